using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.AnimationBlendMode value to a Lua field of the same name under "UnityEngine.AnimationBlendMode".
/// </summary>
public class AnimationBlendModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Blend", GetBlend),
		new LuaMethod("Additive", GetAdditive),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationBlendMode", typeof(UnityEngine.AnimationBlendMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBlend(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdditive(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
