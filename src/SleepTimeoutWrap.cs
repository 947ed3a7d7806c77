using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.SleepTimeout to Lua as "UnityEngine.SleepTimeout".
/// </summary>
public class SleepTimeoutWrap
{
	static Type classType = typeof(UnityEngine.SleepTimeout);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SleepTimeout", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
