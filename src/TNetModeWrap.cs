/*
 * Exposes the TNetMode enum (TCP, UDP, RUDP) to Lua under the name TNetMode. It uses the same
 * scheme as TConnectStateWrap: a table maps names to callbacks, and each callback pushes one value
 * and returns 1.
 */
using System;
using uLuaInterface;

public class TNetModeWrap
{
	public TNetModeWrap()
	{
	}

	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("TCP", new LuaCSFunction(GetTCP)),
		new LuaMethod("UDP", new LuaCSFunction(GetUDP)),
		new LuaMethod("RUDP", new LuaCSFunction(GetRUDP)),
		new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TNetMode", typeof(TNetMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTCP(IntPtr L)
	{
		LuaScriptMgr.Push(L, TNetMode.TCP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUDP(IntPtr L)
	{
		LuaScriptMgr.Push(L, TNetMode.UDP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRUDP(IntPtr L)
	{
		LuaScriptMgr.Push(L, TNetMode.RUDP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Slot 1 is the first Lua argument. It is truncated to int and cast without a range check,
		// so an integer such as 7 still yields a TNetMode even though it matches no member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TNetMode o = (TNetMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TNetMode arg0 = (TNetMode)(int)o;
		int res = (int)arg0;
		LuaScriptMgr.Push(L, res);
		return 1;
	}
}
