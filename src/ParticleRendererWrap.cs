using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for UnityEngine.ParticleRenderer, the legacy particle system's renderer.
/// </summary>
public class ParticleRendererWrap
{
	static Type classType = typeof(UnityEngine.ParticleRenderer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateParticleRenderer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "UnityEngine.ParticleRenderer", typeof(UnityEngine.ParticleRenderer), regs, fields, typeof(UnityEngine.Renderer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateParticleRenderer(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.ParticleRenderer class does not have a constructor function");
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
