using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Behaviour to Lua as "UnityEngine.Behaviour", with UnityEngine.Component as its registered base.
/// </summary>
public class BehaviourWrap
{
	static Type classType = typeof(UnityEngine.Behaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Behaviour", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
