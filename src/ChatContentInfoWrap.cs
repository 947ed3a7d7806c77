/*
 * Makes ChatContentInfo constructible and its five fields readable and writable from Lua under the
 * name "ChatContentInfo". Register pairs each field name with a getter and a setter. Every
 * accessor takes the object from stack slot 1, and when that slot holds no ChatContentInfo it
 * raises a Lua error whose text depends on the slot's Lua type. Getters push one value; setters
 * read the new value from slot 3 and convert it to the field's C# type.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class ChatContentInfoWrap
{
	/// <summary>
	/// Type object returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(ChatContentInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaCSFunction(_CreateChatContentInfo)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Every field has both a getter and a setter, so Lua can read and assign all five.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("msgID", new LuaCSFunction(get_msgID), new LuaCSFunction(set_msgID)),
			new LuaField("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id)),
			new LuaField("time", new LuaCSFunction(get_time), new LuaCSFunction(set_time)),
			new LuaField("content", new LuaCSFunction(get_content), new LuaCSFunction(set_content)),
			new LuaField("msgType", new LuaCSFunction(get_msgType), new LuaCSFunction(set_msgType)),
		};

		LuaScriptMgr.RegisterLib(L, "ChatContentInfo", typeof(ChatContentInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChatContentInfo(IntPtr L)
	{
		// New takes no arguments; any argument count other than zero leads to the error branch
		// below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ChatContentInfo obj = new ChatContentInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChatContentInfo.New");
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
    static int get_msgID(IntPtr L)
    {
        // The object being indexed sits in slot 1; a value that does not map to a C# object gives
        // null here.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            // The Lua type of slot 1 chooses the message: a plain Lua table gets "unknown member
            // name", anything else gets "attempt to index ... on a nil value".
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name msgID");
            else
                LuaDLL.luaL_error(L, "attempt to index msgID on a nil value");
        }

        // Pushes msgID as the single return value.
        LuaScriptMgr.Push(L, obj.msgID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name id");
            else
                LuaDLL.luaL_error(L, "attempt to index id on a nil value");
        }

        // id is pushed through the same Push call as the numeric fields; the overload chosen
        // depends on the field's C# type.
        LuaScriptMgr.Push(L, obj.id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_time(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name time");
            else
                LuaDLL.luaL_error(L, "attempt to index time on a nil value");
        }

        LuaScriptMgr.Push(L, obj.time);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_content(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name content");
            else
                LuaDLL.luaL_error(L, "attempt to index content on a nil value");
        }

        // Pushes the content text as the one result.
        LuaScriptMgr.Push(L, obj.content);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_msgType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name msgType");
            else
                LuaDLL.luaL_error(L, "attempt to index msgType on a nil value");
        }

        // Pushes the integer msgType as the single return value.
        LuaScriptMgr.Push(L, obj.msgType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_msgID(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name msgID");
            else
                LuaDLL.luaL_error(L, "attempt to index msgID on a nil value");
        }

        // Slot 3 holds the assigned value, after the object in slot 1 and the key in slot 2; the
        // Lua number is cast to ulong, so a fraction is cut off, e.g. 42.7 becomes 42.
        obj.msgID = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name id");
            else
                LuaDLL.luaL_error(L, "attempt to index id on a nil value");
        }

        // id is stored as a string buffer read from slot 3, unlike content, which is read as a
        // plain string.
        obj.id = LuaScriptMgr.GetStringBuffer(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_time(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name time");
            else
                LuaDLL.luaL_error(L, "attempt to index time on a nil value");
        }

        // The number is truncated to a long; for example 1.5 is stored as 1.
        obj.time = (long)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_content(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name content");
            else
                LuaDLL.luaL_error(L, "attempt to index content on a nil value");
        }

        // content is read with GetString, the plain-string reader, not the buffer reader used for
        // id.
        obj.content = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_msgType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ChatContentInfo obj = (ChatContentInfo)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name msgType");
            else
                LuaDLL.luaL_error(L, "attempt to index msgType on a nil value");
        }

        // The Lua number is cast to int, dropping any fraction before the field is assigned.
        obj.msgType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

}
