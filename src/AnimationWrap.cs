using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Animation to Lua as "UnityEngine.Animation", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class AnimationWrap
{
	static Type classType = typeof(UnityEngine.Animation);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Animation", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
