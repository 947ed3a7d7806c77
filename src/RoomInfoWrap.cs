using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for RoomInfo: a chat room as the chat history keeps it.
/// </summary>
public class RoomInfoWrap
{
	static Type classType = typeof(RoomInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRoomInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("name", get_name, set_name),
			new LuaField("roomID", get_roomID, set_roomID),
			new LuaField("post", get_post, set_post),
			new LuaField("silent", get_silent, set_silent),
			new LuaField("lastMsgContent", get_lastMsgContent, set_lastMsgContent),
			new LuaField("newMsgCount", get_newMsgCount, set_newMsgCount),
			new LuaField("lastMsgTime", get_lastMsgTime, set_lastMsgTime),
			new LuaField("owner", get_owner, set_owner),
			new LuaField("roomType", get_roomType, set_roomType),
			new LuaField("members", get_members, set_members),
		};

		LuaScriptMgr.RegisterLib(L, "RoomInfo", typeof(RoomInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRoomInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			RoomInfo obj = new RoomInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RoomInfo.New");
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
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomID on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roomID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomID(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomID");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomID on a nil value");
			}
		}

		obj.roomID = LuaScriptMgr.GetStringBuffer(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_post(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name post");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index post on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.post);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_post(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name post");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index post on a nil value");
			}
		}

		obj.post = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_silent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name silent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index silent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.silent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_silent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name silent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index silent on a nil value");
			}
		}

		obj.silent = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastMsgContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastMsgContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastMsgContent on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lastMsgContent);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastMsgContent(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastMsgContent");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastMsgContent on a nil value");
			}
		}

		obj.lastMsgContent = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newMsgCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newMsgCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newMsgCount on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.newMsgCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newMsgCount(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name newMsgCount");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index newMsgCount on a nil value");
			}
		}

		obj.newMsgCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastMsgTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastMsgTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastMsgTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.lastMsgTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastMsgTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name lastMsgTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index lastMsgTime on a nil value");
			}
		}

		obj.lastMsgTime = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_owner(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name owner");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index owner on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.owner);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_owner(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name owner");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index owner on a nil value");
			}
		}

		obj.owner = LuaScriptMgr.GetStringBuffer(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_roomType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.roomType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_roomType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name roomType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index roomType on a nil value");
			}
		}

		obj.roomType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_members(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name members");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index members on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.members);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_members(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RoomInfo obj = (RoomInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name members");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index members on a nil value");
			}
		}

		obj.members = (List<LuaStringBuffer>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<LuaStringBuffer>));
		return 0;
	}
}
