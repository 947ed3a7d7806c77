/*
 * Makes the OblaRex.FinishState enum readable from Lua: Register installs a fixed table of
 * callbacks under the name OblaRex.FinishState, each named getter pushes one enum member, and
 * IntToEnum turns a Lua number back into the enum.
 */
using System;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Exposes each OblaRex.FinishState member as a named function, plus IntToEnum for lookup by number.
/// </summary>
public class OblaRex_FinishStateWrap
{
	public OblaRex_FinishStateWrap() {}
	/// <summary>
	/// The string in each entry is the name scripts use to reach that callback; the array is
	/// static, so every Lua state registered with it shares the same entries.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("NoOpen",            GetNoOpen),
		new LuaMethod("NotFinished",            GetNotFinished),
		new LuaMethod("Finished",            GetFinished),
		new LuaMethod("AlreadyGet",            GetAlreadyGet),
		new LuaMethod("TimeNotYet",            GetTimeNotYet),
		new LuaMethod("TimePassed",            GetTimePassed),
		new LuaMethod("Max",            GetMax),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OblaRex.FinishState", typeof(OblaRex.FinishState), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNoOpen(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.NoOpen);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNotFinished(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.NotFinished);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFinished(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.Finished);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlreadyGet(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.AlreadyGet);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimeNotYet(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.TimeNotYet);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimePassed(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.TimePassed);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMax(IntPtr L)
	{
		LuaScriptMgr.Push(L, OblaRex.FinishState.Max);
		return 1;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 when slot 1 is not a number or numeric string, and the int cast
		// drops any fraction, so 2.7 becomes 2 and a missing argument becomes 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum checks nothing, so a value outside the declared members still
		// yields a FinishState.
		OblaRex.FinishState o = (OblaRex.FinishState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		// The boxed value from slot 1 is unboxed straight to FinishState and then converted to its
		// underlying int.
		OblaRex.FinishState e = (OblaRex.FinishState)LuaScriptMgr.GetLuaObject(L, 1);
		int o = (int)e;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
