using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UILineInfo to Lua as "UnityEngine.UILineInfo".
/// </summary>
public class UILineInfoWrap
{
	static Type classType = typeof(UnityEngine.UILineInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UILineInfo", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
