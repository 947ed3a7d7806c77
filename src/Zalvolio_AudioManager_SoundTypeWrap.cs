/*
 * Publishes the SoundType enum to Lua as a library: Efx and Bgm push the matching enum values, and
 * IntToEnum turns a number into one, which SetVolume in the manager wrapper needs.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class Zalvolio_AudioManager_SoundTypeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Efx", GetEfx),
		new LuaMethod("Bgm", GetBgm),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Zalvolio.AudioManager.SoundType", typeof(Zalvolio.AudioManager.SoundType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEfx(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.AudioManager.SoundType.Efx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBgm(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.AudioManager.SoundType.Bgm);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number in slot 1 is truncated to int and cast without a check, so 5 yields a
		// SoundType holding 5 even when no member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Zalvolio.AudioManager.SoundType o = (Zalvolio.AudioManager.SoundType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.AudioManager.SoundType arg0 = (Zalvolio.AudioManager.SoundType)(int)o;
		int arg1 = (int)arg0;
		LuaScriptMgr.Push(L, arg1);
		return 1;
	}
}
