/*
 * Exposes the static chat-storage calls of ChatContentHandler to Lua as a table named
 * "ChatContentHandler". Register must run once per Lua state before scripts use that table; it
 * pairs each Lua name with a callback here. Every callback follows the same path: check the
 * argument count, read arguments from fixed Lua stack slots starting at 1, call the matching
 * static method, and return how many values it pushed. Because the targets are static, no callback
 * reads a self object from the stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class ChatContentHandlerWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType, so scripts can get the C# type without a
	/// lookup.
	/// </summary>
	private static Type classType = typeof(ChatContentHandler);

	public static void Register(IntPtr L)
	{
		// Lua scripts must call these exact names, including "DeleteHistroy"; each string is bound
		// to the callback beside it, and the string, not the C# name, is what Lua sees.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetRoomInfo", new LuaCSFunction(SetRoomInfo)),
			new LuaMethod("RemoveRoom", new LuaCSFunction(RemoveRoom)),
			new LuaMethod("DeleteHistroy", new LuaCSFunction(DeleteHistroy)),
			new LuaMethod("SaveRoom", new LuaCSFunction(SaveRoom)),
			new LuaMethod("RenameRoom", new LuaCSFunction(RenameRoom)),
			new LuaMethod("ClearContent", new LuaCSFunction(ClearContent)),
			new LuaMethod("SaveContent", new LuaCSFunction(SaveContent)),
			new LuaMethod("GetRooms", new LuaCSFunction(GetRooms)),
			new LuaMethod("LoadContent", new LuaCSFunction(LoadContent)),
			new LuaMethod("New", new LuaCSFunction(_CreateChatContentHandler)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// No fields are exposed, so the Lua table holds only the methods above.
		LuaField[] fields = new LuaField[]
		{
		};

		// The last argument, typeof(object), is the base type given for the library.
		LuaScriptMgr.RegisterLib(L, "ChatContentHandler", typeof(ChatContentHandler), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChatContentHandler(IntPtr L)
	{
		// Counts the arguments on the Lua stack to choose between constructing and reporting an
		// error.
		int count = LuaDLL.lua_gettop(L);

		// Only a call with zero arguments builds an object; for example New(1) has count 1 and
		// takes the error branch.
		if (count == 0)
		{
			ChatContentHandler obj = new ChatContentHandler();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ChatContentHandler.New");
			// Returns 0 to report that no values were pushed.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The 1 returned tells Lua one value, the Type, was pushed.
		return 1;
	}


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRoomInfo(IntPtr L)
    {
        // Expects exactly three arguments: two string buffers in slots 1 and 2 and a RoomInfo in
        // slot 3.
        LuaScriptMgr.CheckArgsCount(L, 3);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        // GetNetObject is given typeof(RoomInfo) as the type expected in slot 3, and the result is
        // cast to RoomInfo.
        RoomInfo arg2 = (RoomInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(RoomInfo));
        ChatContentHandler.SetRoomInfo(arg0, arg1, arg2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveRoom(IntPtr L)
    {
        // Takes two string buffers and returns nothing to Lua; DeleteHistroy and ClearContent
        // below read their arguments the same way.
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        ChatContentHandler.RemoveRoom(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DeleteHistroy(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        ChatContentHandler.DeleteHistroy(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SaveRoom(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        RoomInfo arg1 = (RoomInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(RoomInfo));
        ChatContentHandler.SaveRoom(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RenameRoom(IntPtr L)
    {
        // Slots 1 and 2 are read as string buffers, but slot 3 is read as a plain Lua string for
        // the third argument.
        LuaScriptMgr.CheckArgsCount(L, 3);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        string arg2 = LuaScriptMgr.GetLuaString(L, 3);
        ChatContentHandler.RenameRoom(arg0, arg1, arg2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearContent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        ChatContentHandler.ClearContent(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SaveContent(IntPtr L)
    {
        // Needs exactly seven arguments: three string buffers, a string, then three numbers.
        LuaScriptMgr.CheckArgsCount(L, 7);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        LuaStringBuffer arg2 = LuaScriptMgr.GetStringBuffer(L, 3);
        string arg3 = LuaScriptMgr.GetLuaString(L, 4);
        // Lua numbers arrive as doubles, and the C# casts drop any fraction toward zero; for
        // example 12.9 in slot 5 becomes 12, and slots 6 and 7 are cut the same way into uint and
        // int.
        long arg4 = (long)LuaScriptMgr.GetNumber(L, 5);
        uint arg5 = (uint)LuaScriptMgr.GetNumber(L, 6);
        int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
        ChatContentHandler.SaveContent(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRooms(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        // The list returned by the static call is pushed as a single value, so this callback
        // returns 1.
        List<RoomInfo> o = ChatContentHandler.GetRooms(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadContent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
        LuaStringBuffer arg1 = LuaScriptMgr.GetStringBuffer(L, 2);
        // Takes the same two string buffers as RemoveRoom and pushes the returned list of
        // ChatContentInfo as the one result.
        List<ChatContentInfo> o = ChatContentHandler.LoadContent(arg0, arg1);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

}
