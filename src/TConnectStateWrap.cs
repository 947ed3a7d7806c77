/*
 * Exposes the TConnectState enum to Lua as a library named TConnectState. Register hands the enums
 * table to LuaScriptMgr.RegisterLib, and each entry names a callback that pushes one enum value
 * onto the Lua stack. IntToEnum and IntValue convert between Lua numbers and the enum.
 */
using System;
using uLuaInterface;

public class TConnectStateWrap
{
	public TConnectStateWrap()
	{
	}

	/// <summary>
	/// Each entry pairs the name Lua scripts use with the callback that answers it.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("NotInit", new LuaCSFunction(GetNotInit)),
		new LuaMethod("NotConnect", new LuaCSFunction(GetNotConnect)),
		new LuaMethod("Connecting", new LuaCSFunction(GetConnecting)),
		new LuaMethod("Connected", new LuaCSFunction(GetConnected)),
		new LuaMethod("Closed", new LuaCSFunction(GetClosed)),
		new LuaMethod("Error", new LuaCSFunction(GetError)),
		new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TConnectState", typeof(TConnectState), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNotInit(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.NotInit);
		// Returning 1 tells Lua that one value, the pushed enum, is the result; every getter here
		// follows this pattern.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNotConnect(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.NotConnect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetConnecting(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.Connecting);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetConnected(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.Connected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClosed(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.Closed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetError(IntPtr L)
	{
		LuaScriptMgr.Push(L, TConnectState.Error);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double that the cast truncates, so 2.7 becomes 2. The enum cast
		// checks no range, so any integer becomes a TConnectState.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TConnectState o = (TConnectState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntValue(IntPtr L)
	{
		// Reads the argument in slot 1 and pushes its underlying integer, the reverse of
		// IntToEnum.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		TConnectState arg0 = (TConnectState)(int)o;
		int res = (int)arg0;
		LuaScriptMgr.Push(L, res);
		return 1;
	}
}
