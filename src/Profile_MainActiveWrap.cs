/*
 * Makes Profile.MainActive usable from Lua: Register installs a library named "Profile.MainActive"
 * with a constructor, a type query and a getter/setter pair for each of its thirteen data members.
 * Every accessor takes the target object from Lua stack position 1. When no object is found there,
 * it raises a Lua error whose wording depends on whether that slot held a table. Getters push the
 * member's current value and report one result. Setters convert the Lua value at position 3 to the
 * member's type, assign it, and report none.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class Profile_MainActiveWrap
{
	public Profile_MainActiveWrap()
	{
	}

	/// <summary>
	/// Computed once when the class is initialised and shared by every GetClassType call on every
	/// Lua state.
	/// </summary>
	static Type classType = typeof(Profile.MainActive);

	public static void Register(IntPtr L)
	{
		// Functions reached on the library itself rather than on an instance: New builds an
		// instance and GetClassType returns the CLR type.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateProfile_MainActive),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one Lua-visible member name to its getter and setter. The string should
		// match the name used in both accessors' error messages, and a member added to
		// Profile.MainActive needs an entry here plus its two accessors.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("id", get_id, set_id),
			new LuaField("activeType", get_activeType, set_activeType),
			new LuaField("beginTime", get_beginTime, set_beginTime),
			new LuaField("endTime", get_endTime, set_endTime),
			new LuaField("title", get_title, set_title),
			new LuaField("desc", get_desc, set_desc),
			new LuaField("acitveTab", get_acitveTab, set_acitveTab),
			new LuaField("icon", get_icon, set_icon),
			new LuaField("cornericon", get_cornericon, set_cornericon),
			new LuaField("activePrefab", get_activePrefab, set_activePrefab),
			new LuaField("picUrl", get_picUrl, set_picUrl),
			new LuaField("jumpType", get_jumpType, set_jumpType),
			new LuaField("jumpArg", get_jumpArg, set_jumpArg),
		};

		LuaScriptMgr.RegisterLib(L, "Profile.MainActive", typeof(Profile.MainActive), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProfile_MainActive(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed, so Profile.MainActive.New() sees 0.
		// New(x), or a colon call such as Profile.MainActive:New() that passes the library table
		// as an argument, sees 1.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is supported; the new object keeps its default member values
		// and is pushed as the single value returned to Lua.
		if (count == 0)
		{
			Profile.MainActive obj = new Profile.MainActive();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any argument count other than zero raises a Lua error that names the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: Profile.MainActive.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, giving Lua code the CLR type of MainActive.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Position 1 holds the object being indexed; GetLuaObject maps it back to the C# instance,
		// and the cast leaves obj null when nothing was found.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		// A null object means the index target was not a MainActive: a Lua table gets the
		// unknown-member message, while anything else, such as nil, gets the nil-index message.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Pushes the int id as a Lua number and returns 1, the count of values pushed.
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activeType");
			else
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
		}

		// activeType is a string member, as its setter shows, so Lua receives a string here rather
		// than a number.
		LuaScriptMgr.Push(L, obj.activeType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beginTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name beginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index beginTime on a nil value");
		}

		// beginTime holds the whole long written by set_beginTime; any fractional part was dropped
		// on assignment.
		LuaScriptMgr.Push(L, obj.beginTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name endTime");
			else
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
		}

		// Same long-valued path as beginTime; the two times are read independently and never
		// compared.
		LuaScriptMgr.Push(L, obj.endTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}

		// title, desc and the remaining members below are string members pushed unchanged.
		LuaScriptMgr.Push(L, obj.title);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name desc");
			else
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
		}

		LuaScriptMgr.Push(L, obj.desc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_acitveTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name acitveTab");
			else
				LuaDLL.luaL_error(L, "attempt to index acitveTab on a nil value");
		}

		// The getter reads the member under the exact name acitveTab, matching its field entry and
		// setter.
		LuaScriptMgr.Push(L, obj.acitveTab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon");
			else
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}

		LuaScriptMgr.Push(L, obj.icon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cornericon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cornericon");
			else
				LuaDLL.luaL_error(L, "attempt to index cornericon on a nil value");
		}

		// cornericon is separate from icon; each has its own getter and setter and its own Lua
		// name.
		LuaScriptMgr.Push(L, obj.cornericon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activePrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index activePrefab on a nil value");
		}

		LuaScriptMgr.Push(L, obj.activePrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_picUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name picUrl");
			else
				LuaDLL.luaL_error(L, "attempt to index picUrl on a nil value");
		}

		// picUrl is pushed as stored; no parsing or validation happens on either side of the
		// bridge.
		LuaScriptMgr.Push(L, obj.picUrl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jumpType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpType");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.jumpType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jumpArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpArg");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpArg on a nil value");
		}

		// Last getter; like every getter it leaves exactly one value on the stack for Lua.
		LuaScriptMgr.Push(L, obj.jumpArg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		// Setters find the object the same way as getters and use the same error messages, so a
		// failed assignment reads like a failed read.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name id");
			else
				LuaDLL.luaL_error(L, "attempt to index id on a nil value");
		}

		// Position 3 carries the assigned value, and position 2 is not read. The int cast
		// truncates toward zero, so obj.id = 3.7 stores 3 and -2.5 stores -2. Returning 0 tells
		// Lua nothing was pushed.
		obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activeType");
			else
				LuaDLL.luaL_error(L, "attempt to index activeType on a nil value");
		}

		// activeType is stored as text, unlike the numeric id, so Lua code comparing it must use
		// strings.
		obj.activeType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beginTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name beginTime");
			else
				LuaDLL.luaL_error(L, "attempt to index beginTime on a nil value");
		}

		// The cast to long drops any fraction, so 1.5 stores 1. Nothing here checks beginTime
		// against endTime.
		obj.beginTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name endTime");
			else
				LuaDLL.luaL_error(L, "attempt to index endTime on a nil value");
		}

		// Written independently of beginTime; the two setters impose no order on each other.
		obj.endTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name title");
			else
				LuaDLL.luaL_error(L, "attempt to index title on a nil value");
		}

		// String setters replace the previous value with whatever GetString returns for position
		// 3.
		obj.title = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_desc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name desc");
			else
				LuaDLL.luaL_error(L, "attempt to index desc on a nil value");
		}

		obj.desc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_acitveTab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name acitveTab");
			else
				LuaDLL.luaL_error(L, "attempt to index acitveTab on a nil value");
		}

		// Stored under the same name acitveTab that get_acitveTab reads back.
		obj.acitveTab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name icon");
			else
				LuaDLL.luaL_error(L, "attempt to index icon on a nil value");
		}

		obj.icon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cornericon(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name cornericon");
			else
				LuaDLL.luaL_error(L, "attempt to index cornericon on a nil value");
		}

		obj.cornericon = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activePrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name activePrefab");
			else
				LuaDLL.luaL_error(L, "attempt to index activePrefab on a nil value");
		}

		// activePrefab is kept only as a string; no asset is loaded when it changes.
		obj.activePrefab = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_picUrl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name picUrl");
			else
				LuaDLL.luaL_error(L, "attempt to index picUrl on a nil value");
		}

		obj.picUrl = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jumpType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpType");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpType on a nil value");
		}

		// jumpType is a string, not a number, so values set from Lua numbers go through GetString.
		obj.jumpType = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jumpArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.MainActive obj = (Profile.MainActive)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name jumpArg");
			else
				LuaDLL.luaL_error(L, "attempt to index jumpArg on a nil value");
		}

		// Last setter; like every setter it returns 0 because it pushes no result.
		obj.jumpArg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
}
