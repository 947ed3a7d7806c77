/*
 * Exposes LocalNotifyManager to Lua. Register hands a table of method and field callbacks to
 * LuaScriptMgr.RegisterLib under the Lua name LocalNotifyManager, with object as the base type.
 * Each static callback reads its arguments from the Lua stack, calls the matching instance member
 * and pushes any result back. Every callback returns how many values it left on the stack for Lua,
 * 0 or 1. The instance methods expect the object itself at stack slot 1, so Lua calls them with
 * colon syntax, as in mgr:Init().
 */
using System;
using UnityEngine;
using uLuaInterface;

public class LocalNotifyManagerWrap
{
	public LocalNotifyManagerWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so every call pushes this same Type object.
	/// </summary>
	private static Type classType = typeof(LocalNotifyManager);

	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code uses; "New" maps to the constructor
		// callback, not to a LocalNotifyManager member.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("ClearLocalNotifies", ClearLocalNotifies),
			new LuaMethod("RegistLocalRecallNotifies", RegistLocalRecallNotifies),
			new LuaMethod("RegistSeasonEndLocalNotify", RegistSeasonEndLocalNotify),
			new LuaMethod("New", _CreateLocalNotifyManager),
			new LuaMethod("GetClassType", GetClassType),
		};
		// The field pairs a getter with a setter callback, so profileLocalRecallPush is both
		// readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("profileLocalRecallPush", get_profileLocalRecallPush, set_profileLocalRecallPush),
		};

		LuaScriptMgr.RegisterLib(L, "LocalNotifyManager", typeof(LocalNotifyManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLocalNotifyManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only a bare call with no arguments builds an object; LocalNotifyManager.New(x) with any
		// argument raises the Lua error below and pushes nothing.
		if (count == 0)
		{
			LocalNotifyManager obj = new LocalNotifyManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LocalNotifyManager.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_profileLocalRecallPush(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)o;

		// A null result means slot 1 held no LocalNotifyManager; the message tells a plain Lua
		// table apart from nil or any other value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name profileLocalRecallPush");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index profileLocalRecallPush on a nil value");
			}
		}

		// PushObject is used because the field holds an OblaRex.ProfileLocalRecallPush object
		// rather than a number or string.
		LuaScriptMgr.PushObject(L, obj.profileLocalRecallPush);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_profileLocalRecallPush(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name profileLocalRecallPush");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index profileLocalRecallPush on a nil value");
			}
		}

		// For a field assignment the stack holds the object at slot 1, the member name at slot 2
		// and the new value at slot 3, so the value is read from slot 3 and converted to
		// OblaRex.ProfileLocalRecallPush.
		obj.profileLocalRecallPush = (OblaRex.ProfileLocalRecallPush)LuaScriptMgr.GetNetObject(L, 3, typeof(OblaRex.ProfileLocalRecallPush));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The only expected stack value is the object itself; Init takes no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		// The bool from Init is pushed back as the call's single Lua result.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearLocalNotifies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		obj.ClearLocalNotifies();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistLocalRecallNotifies(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		obj.RegistLocalRecallNotifies();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistSeasonEndLocalNotify(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalNotifyManager obj = (LocalNotifyManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalNotifyManager");
		obj.RegistSeasonEndLocalNotify();
		return 0;
	}
}
