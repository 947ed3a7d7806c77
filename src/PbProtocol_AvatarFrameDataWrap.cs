/*
 * Exposes PbProtocol.AvatarFrameData to Lua in the same way as the AttrItem wrapper. Register
 * supplies New, GetClassType, and the Id and ExpireTime properties to RegisterLib. Each callback
 * finds its target in slot 1. Getters push the value and return 1. Setters take the value from
 * slot 3 and return 0.
 */
using System;
using uLuaInterface;

public class PbProtocol_AvatarFrameDataWrap
{
    public PbProtocol_AvatarFrameDataWrap()
    {
    }

    /// <summary>
    /// Evaluated once and pushed unchanged by every GetClassType call.
    /// </summary>
    private static System.Type classType = typeof(PbProtocol.AvatarFrameData);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[] {
            new LuaMethod("New", _CreatePbProtocol_AvatarFrameData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each property name here must match a get_ and set_ callback pair below.
        LuaField[] fields = new LuaField[] {
            new LuaField("Id", get_Id, set_Id),
            new LuaField("ExpireTime", get_ExpireTime, set_ExpireTime),
        };

        LuaScriptMgr.RegisterLib(L, "PbProtocol.AvatarFrameData", typeof(PbProtocol.AvatarFrameData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreatePbProtocol_AvatarFrameData(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Any argument count other than zero reaches the error, so New(5) fails instead of setting
        // Id.
        if (count == 0)
        {
            PbProtocol.AvatarFrameData obj = new PbProtocol.AvatarFrameData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.AvatarFrameData.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Id(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AvatarFrameData target = (PbProtocol.AvatarFrameData)obj;

        // When slot 1 does not yield an AvatarFrameData, a table reports an unknown member and any
        // other value reports indexing nil. Reading target.Id relies on luaL_error raising before
        // that line.
        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Id");
            else
                LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
        }

        LuaScriptMgr.Push(L, target.Id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ExpireTime(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AvatarFrameData target = (PbProtocol.AvatarFrameData)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name ExpireTime");
            else
                LuaDLL.luaL_error(L, "attempt to index ExpireTime on a nil value");
        }

        LuaScriptMgr.Push(L, target.ExpireTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Id(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AvatarFrameData target = (PbProtocol.AvatarFrameData)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name Id");
            else
                LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
        }

        // The int cast truncates, so assigning 12.9 from Lua stores 12.
        target.Id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ExpireTime(IntPtr L)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.AvatarFrameData target = (PbProtocol.AvatarFrameData)obj;

        if (target == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name ExpireTime");
            else
                LuaDLL.luaL_error(L, "attempt to index ExpireTime on a nil value");
        }

        // ExpireTime is cast to UInt64, unlike Id, which is cast to int, so each cast matches its
        // property type.
        target.ExpireTime = (UInt64)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
