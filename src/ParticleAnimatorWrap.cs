using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for UnityEngine.ParticleAnimator, the legacy particle system's animator.
/// </summary>
public class ParticleAnimatorWrap
{
	static Type classType = typeof(UnityEngine.ParticleAnimator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateParticleAnimator),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "UnityEngine.ParticleAnimator", typeof(UnityEngine.ParticleAnimator), regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateParticleAnimator(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.ParticleAnimator class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
