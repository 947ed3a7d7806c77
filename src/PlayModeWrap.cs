using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.PlayMode value to a Lua field of the same name under "UnityEngine.PlayMode".
/// </summary>
public class PlayModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("StopSameLayer", GetStopSameLayer),
		new LuaMethod("StopAll", GetStopAll),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.PlayMode", typeof(UnityEngine.PlayMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStopSameLayer(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.PlayMode.StopSameLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStopAll(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.PlayMode.StopAll);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.PlayMode o = (UnityEngine.PlayMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
