using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Color to Lua as "UnityEngine.Color".
/// </summary>
public class ColorWrap
{
	static Type classType = typeof(UnityEngine.Color);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Color", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
