using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Animator to Lua as "UnityEngine.Animator", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class AnimatorWrap
{
	static Type classType = typeof(UnityEngine.Animator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Animator", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
