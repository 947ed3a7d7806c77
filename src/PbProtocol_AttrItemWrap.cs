/*
 * Exposes PbProtocol.AvatarFrameData... no, wait, this is the first file. See below.
 */
using System;
using uLuaInterface;

public class PbProtocol_AttrItemWrap
{
    public PbProtocol_AttrItemWrap()
    {
    }

    /// <summary>
    /// Computed once, so GetClassType pushes this stored Type on every call.
    /// </summary>
    private static System.Type classType = typeof(PbProtocol.AttrItem);

    /// <summary>
    /// Must run against the Lua state before scripts use PbProtocol.AttrItem. The last argument
    /// gives object as the base type.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[] {
            new LuaMethod("New", _CreatePbProtocol_AttrItem),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry binds a Lua property name to its get_ and set_ callbacks below, so a new
        // property needs both callbacks.
        LuaField[] fields = new LuaField[] {
            new LuaField("Type", get_Type, set_Type),
            new LuaField("Key", get_Key, set_Key),
            new LuaField("Data", get_Data, set_Data),
        };

        LuaScriptMgr.RegisterLib(L, "PbProtocol.AttrItem", typeof(PbProtocol.AttrItem), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreatePbProtocol_AttrItem(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Only a call with no arguments constructs. New() pushes a fresh AttrItem, while New(x) or
        // any other argument count falls through to the Lua error.
        if (count == 0)
        {
            PbProtocol.AttrItem obj = new PbProtocol.AttrItem();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.AttrItem.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Type(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        // A null target is reported by the Lua type of slot 1: a plain table gives "unknown member
        // name", anything else gives "indexing a nil value". The read of target.Type below relies
        // on luaL_error raising a Lua error first.
        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Type");
            else
                LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
        }

        LuaScriptMgr.Push(L, target.Type);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Key(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Key");
            else
                LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
        }

        LuaScriptMgr.Push(L, target.Key);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Data(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Data");
            else
                LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
        }

        // Data is an object, so it goes through PushObject rather than the Push used for the
        // numeric fields.
        LuaScriptMgr.PushObject(L, target.Data);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Type(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Type");
            else
                LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
        }

        // Slot 3 holds the assigned value (slot 1 is the object, slot 2 the key). The cast to int
        // drops any fraction, so 3.7 stores 3.
        target.Type = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Key(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Key");
            else
                LuaDLL.luaL_error(L, "attempt to index Key on a nil value");
        }

        // This reads the same slot-3 number as set_Type, but casts it to UInt64 to match Key.
        target.Key = (UInt64)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Data(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AttrItem target = (PbProtocol.AttrItem)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Data");
            else
                LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
        }

        // The typeof(AttrData) argument tells GetNetObject which type to fetch from slot 3 before
        // the cast.
        target.Data = (PbProtocol.AttrData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AttrData));
        return 0;
    }
}
