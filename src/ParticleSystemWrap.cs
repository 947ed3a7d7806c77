using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.ParticleSystem to Lua as "UnityEngine.ParticleSystem", with UnityEngine.Component as its registered base.
/// </summary>
public class ParticleSystemWrap
{
	static Type classType = typeof(UnityEngine.ParticleSystem);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.ParticleSystem", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
