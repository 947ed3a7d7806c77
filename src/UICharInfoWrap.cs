using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UICharInfo to Lua as "UnityEngine.UICharInfo".
/// </summary>
public class UICharInfoWrap
{
	static Type classType = typeof(UnityEngine.UICharInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UICharInfo", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
