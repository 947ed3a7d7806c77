using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimationState to Lua as "UnityEngine.AnimationState".
/// </summary>
public class AnimationStateWrap
{
	static Type classType = typeof(UnityEngine.AnimationState);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationState", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
