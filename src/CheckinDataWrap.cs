/*
 * Exposes the CheckinData object to Lua. Lua cannot construct one: New always raises an error, so
 * scripts reach the shared object through the read-only static field Instance. Three instance
 * fields have getters and setters that take the object from slot 1 and, for setters, the value
 * from slot 3. Five instance methods take the object as their first argument and push one result,
 * converting day numbers and protocol objects between Lua and C#.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class CheckinDataWrap
{
	private static Type classType = typeof(CheckinData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("GetItemInfoByDay", new LuaCSFunction(GetItemInfoByDay)),
            new LuaMethod("GetNextWeekItemInfoByDay", new LuaCSFunction(GetNextWeekItemInfoByDay)),
            new LuaMethod("GetItemFromAward", new LuaCSFunction(GetItemFromAward)),
            new LuaMethod("GetItemFromAttrItemList", new LuaCSFunction(GetItemFromAttrItemList)),
            new LuaMethod("GetCombineItemList", new LuaCSFunction(GetCombineItemList)),
			new LuaMethod("New", new LuaCSFunction(_CreateCheckinData)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Instance is the only field here with a null setter, so Lua can read it but has no setter
		// callback for assigning it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CurData", new LuaCSFunction(get_CurData), new LuaCSFunction(set_CurData)),
			new LuaField("NewDataHint", new LuaCSFunction(get_NewDataHint), new LuaCSFunction(set_NewDataHint)),
			new LuaField("AutoOpen", new LuaCSFunction(get_AutoOpen), new LuaCSFunction(set_AutoOpen)),
            new LuaField("Instance", new LuaCSFunction(get_Instance), null),
		};

		LuaScriptMgr.RegisterLib(L, "CheckinData", typeof(CheckinData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCheckinData(IntPtr L)
	{
        // Whatever arguments are passed, New reports this error and returns no values, so Lua code
        // must use the Instance field.
        LuaDLL.luaL_error(L, "CheckinData class does not have a constructor function");
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurData(IntPtr L)
    {
        // Same slot-1 lookup as the other accessors: a missing object produces one of the two
        // error messages depending on whether slot 1 is a Lua table.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurData");
            else
                LuaDLL.luaL_error(L, "attempt to index CurData on a nil value");
        }

        // CurData is pushed with PushObject, while the two boolean fields below use Push.
        LuaScriptMgr.PushObject(L, obj.CurData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NewDataHint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name NewDataHint");
            else
                LuaDLL.luaL_error(L, "attempt to index NewDataHint on a nil value");
        }

        LuaScriptMgr.Push(L, obj.NewDataHint);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AutoOpen(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name AutoOpen");
            else
                LuaDLL.luaL_error(L, "attempt to index AutoOpen on a nil value");
        }

        LuaScriptMgr.Push(L, obj.AutoOpen);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Instance(IntPtr L)
    {
        // Reads nothing from the stack, because the static Instance needs no receiver, and pushes
        // it as the one result.
        LuaScriptMgr.PushObject(L, CheckinData.Instance);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CurData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurData");
            else
                LuaDLL.luaL_error(L, "attempt to index CurData on a nil value");
        }

        // GetNetObject is given the protocol type GSAddupSignNtf for slot 3, and the result is
        // cast to that type before it is assigned.
        obj.CurData = (PbProtocol.GSAddupSignNtf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GSAddupSignNtf));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NewDataHint(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name NewDataHint");
            else
                LuaDLL.luaL_error(L, "attempt to index NewDataHint on a nil value");
        }

        // The value in slot 3 is read as a boolean.
        obj.NewDataHint = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_AutoOpen(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        CheckinData obj = (CheckinData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name AutoOpen");
            else
                LuaDLL.luaL_error(L, "attempt to index AutoOpen on a nil value");
        }

        obj.AutoOpen = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemInfoByDay(IntPtr L)
    {
        // Two arguments: the CheckinData object in slot 1 and a day number in slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        CheckinData obj = (CheckinData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CheckinData");
        // The day is truncated to an int, so 3.9 is looked up as day 3.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        PbProtocol.AddupSignAwards o = obj.GetItemInfoByDay(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNextWeekItemInfoByDay(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        CheckinData obj = (CheckinData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CheckinData");
        // Same argument handling as GetItemInfoByDay; only the called method differs.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        PbProtocol.AddupSignAwards o = obj.GetNextWeekItemInfoByDay(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemFromAward(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        CheckinData obj = (CheckinData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CheckinData");
        // Slot 2 must hold an AddupSignAwards object and slot 3 a number cut to an int; three
        // arguments in total, counting the receiver.
        PbProtocol.AddupSignAwards arg0 = (PbProtocol.AddupSignAwards)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AddupSignAwards));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        PbProtocol.AttrItem o = obj.GetItemFromAward(arg0, arg1);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemFromAttrItemList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        CheckinData obj = (CheckinData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CheckinData");
        // Slot 2 is read as a C# list of AttrItem, as GetNetObject is given that list type, paired
        // with an int from slot 3.
        List<PbProtocol.AttrItem> arg0 = (List<PbProtocol.AttrItem>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<PbProtocol.AttrItem>));
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        PbProtocol.AttrItem o = obj.GetItemFromAttrItemList(arg0, arg1);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCombineItemList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        CheckinData obj = (CheckinData)LuaScriptMgr.GetNetObjectSelf(L, 1, "CheckinData");
        PbProtocol.AddupSignAwards arg0 = (PbProtocol.AddupSignAwards)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AddupSignAwards));
        // The method returns a LuaTable, which is pushed with Push rather than PushObject.
        LuaTable o = obj.GetCombineItemList(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

}
