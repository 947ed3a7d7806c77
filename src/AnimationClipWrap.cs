using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimationClip to Lua as "UnityEngine.AnimationClip", with UnityEngine.Object as its registered base.
/// </summary>
public class AnimationClipWrap
{
	static Type classType = typeof(UnityEngine.AnimationClip);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AnimationClip", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
