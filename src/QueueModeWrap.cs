using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.QueueMode value to a Lua field of the same name under "UnityEngine.QueueMode".
/// </summary>
public class QueueModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("CompleteOthers", GetCompleteOthers),
		new LuaMethod("PlayNow", GetPlayNow),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.QueueMode", typeof(UnityEngine.QueueMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCompleteOthers(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.QueueMode.CompleteOthers);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayNow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.QueueMode.PlayNow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.QueueMode o = (UnityEngine.QueueMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
