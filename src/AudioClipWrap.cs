using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioClip to Lua as "UnityEngine.AudioClip", with UnityEngine.Object as its registered base.
/// </summary>
public class AudioClipWrap
{
	static Type classType = typeof(UnityEngine.AudioClip);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AudioClip", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
