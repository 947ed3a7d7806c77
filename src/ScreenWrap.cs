using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Screen to Lua as "UnityEngine.Screen".
/// </summary>
public class ScreenWrap
{
	static Type classType = typeof(UnityEngine.Screen);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Screen", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
