using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioSource to Lua as "UnityEngine.AudioSource", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class AudioSourceWrap
{
	static Type classType = typeof(UnityEngine.AudioSource);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AudioSource", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
