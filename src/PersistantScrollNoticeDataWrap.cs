/*
 * Exposes PersistantScrollNoticeData to Lua scripts. Register builds a method table (New,
 * GetClassType) and a field table whose getter and setter pairs read and write noticeID and
 * hasShowTimes on the wrapped object, then passes both to LuaScriptMgr.RegisterLib with
 * PersistantData as the parent type. Each callback follows the Lua C function convention: it takes
 * the state pointer and returns how many values it left on the Lua stack.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class PersistantScrollNoticeDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePersistantScrollNoticeData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("noticeID", get_noticeID, set_noticeID),
			new LuaField("hasShowTimes", get_hasShowTimes, set_hasShowTimes),
		};

		LuaScriptMgr.RegisterLib(L, "PersistantScrollNoticeData", typeof(PersistantScrollNoticeData), reg, fields, typeof(PersistantData));
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method so it can be handed to native Lua as a function
	/// pointer on ahead-of-time compiled platforms, as every callback below is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePersistantScrollNoticeData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only a call with no arguments; any other count raises a Lua error through
		// luaL_error.
		if (count == 0)
		{
			PersistantScrollNoticeData obj = new PersistantScrollNoticeData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PersistantScrollNoticeData.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_noticeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantScrollNoticeData obj = (PersistantScrollNoticeData)o;

		// When slot 1 yields no object, the error text depends on the Lua value there: a plain
		// table is reported as lacking the member, and anything else as an index on nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeID on a nil value");
			}
		}

		// A getter receives the object in slot 1 and leaves exactly one value, the field, on the
		// stack.
		LuaScriptMgr.Push(L, obj.noticeID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasShowTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantScrollNoticeData obj = (PersistantScrollNoticeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasShowTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasShowTimes on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hasShowTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_noticeID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantScrollNoticeData obj = (PersistantScrollNoticeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name noticeID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index noticeID on a nil value");
			}
		}

		// A setter takes the new value from stack slot 3 and skips the key in slot 2. Lua numbers
		// arrive as doubles, so an ID above 2^53 cannot pass through this cast exactly.
		obj.noticeID = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasShowTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantScrollNoticeData obj = (PersistantScrollNoticeData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasShowTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasShowTimes on a nil value");
			}
		}

		// The cast truncates toward zero, so a Lua value of 2.9 stores 2 and -2.9 stores -2.
		obj.hasShowTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The Type object is cached once in a static field and returned by GetClassType.
	/// </summary>
	static Type classType = typeof(PersistantScrollNoticeData);
}
