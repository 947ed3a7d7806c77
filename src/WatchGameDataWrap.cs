/*
 * Exposes WatchGameData to Lua scripts. Register hands a table of callable methods and a table of
 * field accessors to LuaScriptMgr.RegisterLib under the global name "WatchGameData". Each callback
 * reads its arguments from the Lua stack at L, calls into a WatchGameData instance, pushes any
 * result and returns how many values it pushed. Field accessors take the instance from slot 1,
 * while methods first check the argument count and then fetch self. The only shared state is the
 * static classType.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class WatchGameDataWrap
{
	/// <summary>
	/// Must run on a Lua state before any script can call WatchGameData.New or touch its fields,
	/// since these names exist only after RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible names map to the static callbacks below. "New" is the constructor and
		// "GetClassType" returns the CLR type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFollowData", GetFollowData),
			new LuaMethod("GetFollowStatus", GetFollowStatus),
			new LuaMethod("AddFollowData", AddFollowData),
			new LuaMethod("ResetWatchGameData", ResetWatchGameData),
			new LuaMethod("New", _CreateWatchGameData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter, so all four are readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("WatchingPlayerUID", get_WatchingPlayerUID, set_WatchingPlayerUID),
			new LuaField("InWatchGameStatus", get_InWatchGameStatus, set_InWatchGameStatus),
			new LuaField("InWatchPlayerDead", get_InWatchPlayerDead, set_InWatchPlayerDead),
			new LuaField("CanJoinWatchGame", get_CanJoinWatchGame, set_CanJoinWatchGame),
		};

		// The final typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "WatchGameData", typeof(WatchGameData), regs, fields, typeof(object));
	}
	/// <summary>
	/// Cached once and pushed by GetClassType, so that call does no reflection.
	/// </summary>
	static Type classType = typeof(WatchGameData);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWatchGameData(IntPtr L)
	{
		// Any argument at all counts against New, so WatchGameData.New() succeeds and
		// WatchGameData.New(1) takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			WatchGameData obj = new WatchGameData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: WatchGameData.New");
			// Zero means nothing was pushed back to Lua.
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WatchingPlayerUID(IntPtr L)
	{
		// Slot 1 holds the object being indexed. The cast yields null when GetLuaObject returns
		// null.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			// The Lua type of slot 1 chooses the message. A table receiver is treated as an
			// unknown member, while anything else is reported as indexing nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name WatchingPlayerUID");
			else
				LuaDLL.luaL_error(L, "attempt to index WatchingPlayerUID on a nil value");
		}

		// Returns 1 because exactly one value, the field, is pushed.
		LuaScriptMgr.Push(L, obj.WatchingPlayerUID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InWatchGameStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InWatchGameStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index InWatchGameStatus on a nil value");
		}

		LuaScriptMgr.Push(L, obj.InWatchGameStatus);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InWatchPlayerDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InWatchPlayerDead");
			else
				LuaDLL.luaL_error(L, "attempt to index InWatchPlayerDead on a nil value");
		}

		LuaScriptMgr.Push(L, obj.InWatchPlayerDead);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CanJoinWatchGame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CanJoinWatchGame");
			else
				LuaDLL.luaL_error(L, "attempt to index CanJoinWatchGame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.CanJoinWatchGame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WatchingPlayerUID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name WatchingPlayerUID");
			else
				LuaDLL.luaL_error(L, "attempt to index WatchingPlayerUID on a nil value");
		}

		// Slot 3 holds the assigned value and is cast to ulong. The setter returns 0 since an
		// assignment yields nothing to Lua.
		obj.WatchingPlayerUID = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InWatchGameStatus(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InWatchGameStatus");
			else
				LuaDLL.luaL_error(L, "attempt to index InWatchGameStatus on a nil value");
		}

		// Boolean setters read slot 3 through GetBoolean instead of GetNumber.
		obj.InWatchGameStatus = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InWatchPlayerDead(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InWatchPlayerDead");
			else
				LuaDLL.luaL_error(L, "attempt to index InWatchPlayerDead on a nil value");
		}

		obj.InWatchPlayerDead = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CanJoinWatchGame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WatchGameData obj = (WatchGameData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CanJoinWatchGame");
			else
				LuaDLL.luaL_error(L, "attempt to index CanJoinWatchGame on a nil value");
		}

		obj.CanJoinWatchGame = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFollowData(IntPtr L)
	{
		// Two stack values are expected: self at slot 1 and the id at slot 2, as in
		// data:GetFollowData(id).
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The name string is passed so that a wrong or missing self can be reported against
		// WatchGameData.
		WatchGameData obj = (WatchGameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "WatchGameData");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		WatchGameData.FollowDataInWG o = obj.GetFollowData(arg0);
		// PushObject hands the FollowDataInWG result to Lua as an object, where GetFollowStatus
		// pushes a plain int.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFollowStatus(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		WatchGameData obj = (WatchGameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "WatchGameData");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetFollowStatus(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddFollowData(IntPtr L)
	{
		// Three values are expected: self, an id at slot 2 and an int at slot 3.
		LuaScriptMgr.CheckArgsCount(L, 3);
		WatchGameData obj = (WatchGameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "WatchGameData");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		// The Lua number is cast to int before it is passed on.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddFollowData(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetWatchGameData(IntPtr L)
	{
		// Only self is expected, so data:ResetWatchGameData() passes while any extra argument
		// fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WatchGameData obj = (WatchGameData)LuaScriptMgr.GetNetObjectSelf(L, 1, "WatchGameData");
		obj.ResetWatchGameData();
		return 0;
	}
}
