using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Light to Lua as "UnityEngine.Light", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class LightWrap
{
	static Type classType = typeof(UnityEngine.Light);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Light", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
