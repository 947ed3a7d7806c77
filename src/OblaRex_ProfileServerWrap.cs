/*
 * Binds OblaRex.ProfileServer to Lua by registering method callbacks and field accessors under
 * "OblaRex.ProfileServer". Method callbacks check the argument count, fetch the instance from
 * stack index 1, and convert the remaining positional arguments to int, string, bool or
 * Profile.ServerInfo before calling the C# member. Results are pushed with Push for strings and
 * ints, and with PushObject for ServerInfo and lists. Fields with a null setter can only be read
 * from Lua. The two PlayerPrefKey fields are static, so their getters need no instance. The
 * instance-field accessors raise a Lua error when index 1 holds no ProfileServer.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileServer to Lua. Each callback returns how many values it pushed on the Lua
/// stack.
/// </summary>
public class OblaRex_ProfileServerWrap
{
	/// <summary>
	/// Cached Type pushed by GetClassType.
	/// </summary>
	static Type classType = typeof(OblaRex.ProfileServer);

	public static void Register(IntPtr L)
	{
		// Each name is what Lua scripts call. The name "New" maps to the constructor wrapper
		// rather than a ProfileServer method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DoLoad", DoLoad),
			new LuaMethod("DoLoadTmgp", DoLoadTmgp),
			new LuaMethod("GetServerInfoByName", GetServerInfoByName),
			new LuaMethod("GetSelectedServerIndex", GetSelectedServerIndex),
			new LuaMethod("SelectServerByIndex", SelectServerByIndex),
			new LuaMethod("GetLastLoginSucceedServerName", GetLastLoginSucceedServerName),
			new LuaMethod("SetLastLoginSucceedServerName", SetLastLoginSucceedServerName),
			new LuaMethod("GetCurrentServerInfo", GetCurrentServerInfo),
			new LuaMethod("GetServerOptions", GetServerOptions),
			new LuaMethod("SetBattleServerPort", SetBattleServerPort),
			new LuaMethod("GetBattleServerPort", GetBattleServerPort),
			new LuaMethod("SetAndSwitchJumpServer", SetAndSwitchJumpServer),
			new LuaMethod("New", _CreateOblaRex_ProfileServer),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Of these six entries, only selectServerEnabled and selectedServerName have setters.
		// Assigning to the other four from Lua has no setter to call.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PlayerPrefKey_SelectedServerName", get_PlayerPrefKey_SelectedServerName, null),
			new LuaField("PlayerPrefKey_LastLoginSucceedServerName", get_PlayerPrefKey_LastLoginSucceedServerName, null),			
			new LuaField("selectServerEnabled", get_selectServerEnabled, set_selectServerEnabled),
			new LuaField("currentServerName", get_currentServerName, null),
			new LuaField("selectedServerName", get_selectedServerName, set_selectedServerName),
			new LuaField("IsDebugServer", get_IsDebugServer, null),
		};

		// Must run before scripts touch OblaRex.ProfileServer, because the callbacks below are
		// private and reachable only through this call.
		LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileServer", typeof(OblaRex.ProfileServer), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateOblaRex_ProfileServer(IntPtr L)
	{
		// Only an empty stack constructs. Passing any argument, or using colon syntax on the class
		// table, gives a count above zero and raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OblaRex.ProfileServer obj = new OblaRex.ProfileServer();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileServer.New");
			return 0;
		}        
	}

    /// <summary>
    /// Pushes the System.Type of OblaRex.ProfileServer, not an instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerPrefKey_SelectedServerName(IntPtr L)
	{
		// Static value, so no object is read from the stack.
		LuaScriptMgr.Push(L, OblaRex.ProfileServer.PlayerPrefKey_SelectedServerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerPrefKey_LastLoginSucceedServerName(IntPtr L)
	{
		// Static too, and read-only from Lua because its field entry has a null setter.
		LuaScriptMgr.Push(L, OblaRex.ProfileServer.PlayerPrefKey_LastLoginSucceedServerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectServerEnabled(IntPtr L)
	{
		// Index 1 is the object being indexed. A null result means no ProfileServer was found
		// there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table at index 1 reports a missing member. Any other type reports indexing a
			// nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectServerEnabled");
			else
				LuaDLL.luaL_error(L, "attempt to index selectServerEnabled on a nil value");
		}

		// Pushes the bool field of the instance found at index 1.
		LuaScriptMgr.Push(L, obj.selectServerEnabled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentServerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name currentServerName");
			else
				LuaDLL.luaL_error(L, "attempt to index currentServerName on a nil value");
		}

		// currentServerName is registered without a setter, so Lua can read it but not assign it.
		LuaScriptMgr.Push(L, obj.currentServerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selectedServerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectedServerName");
			else
				LuaDLL.luaL_error(L, "attempt to index selectedServerName on a nil value");
		}

		// Read side of selectedServerName, which Lua can also assign through
		// set_selectedServerName.
		LuaScriptMgr.Push(L, obj.selectedServerName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDebugServer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsDebugServer");
			else
				LuaDLL.luaL_error(L, "attempt to index IsDebugServer on a nil value");
		}

		// Pushes the instance's IsDebugServer value. The field is registered without a setter.
		LuaScriptMgr.Push(L, obj.IsDebugServer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectServerEnabled(IntPtr L)
	{
		// Same instance check as the getters, performed before any write.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectServerEnabled");
			else
				LuaDLL.luaL_error(L, "attempt to index selectServerEnabled on a nil value");
		}

		// The new value comes from index 3 and is converted by GetBoolean.
		obj.selectServerEnabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selectedServerName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name selectedServerName");
			else
				LuaDLL.luaL_error(L, "attempt to index selectedServerName on a nil value");
		}

		// Replaces selectedServerName with the string at index 3.
		obj.selectedServerName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoLoad(IntPtr L)
	{
		// Only the instance is expected. Any extra argument fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		obj.DoLoad();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoLoadTmgp(IntPtr L)
	{
		// DoLoadTmgp has the same shape as DoLoad and forwards to a separate C# loader.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		obj.DoLoadTmgp();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerInfoByName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The server name is read from index 2 as a Lua string.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The ServerInfo returned for that name is pushed as an object.
		Profile.ServerInfo o = obj.GetServerInfoByName(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectedServerIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The index is pushed as an integer.
		int o = obj.GetSelectedServerIndex();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectServerByIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The index argument is narrowed with an int cast, so a fractional Lua number loses its
		// fraction.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SelectServerByIndex(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastLoginSucceedServerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// Pushes the stored name as a string.
		string o = obj.GetLastLoginSucceedServerName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLastLoginSucceedServerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The name at index 2 is handed straight to the C# setter.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetLastLoginSucceedServerName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentServerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// Takes no arguments beyond the instance and pushes the ServerInfo as an object.
		Profile.ServerInfo o = obj.GetCurrentServerInfo();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerOptions(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The list is pushed through PushObject, so Lua receives the list object itself.
		List<string> o = obj.GetServerOptions();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBattleServerPort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// The port is read as a number and cast to int before being stored.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetBattleServerPort(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBattleServerPort(IntPtr L)
	{
		// Needs two slots because this getter takes a string key at index 2, while
		// SetBattleServerPort takes an int there.
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The int port returned for that string is pushed back to Lua.
		int o = obj.GetBattleServerPort(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAndSwitchJumpServer(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileServer obj = (OblaRex.ProfileServer)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileServer");
		// Index 2 must convert to Profile.ServerInfo. A value such as one returned by
		// GetServerInfoByName can be passed straight back in.
		Profile.ServerInfo arg0 = (Profile.ServerInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Profile.ServerInfo));
		obj.SetAndSwitchJumpServer(arg0);
		return 0;
	}
}
