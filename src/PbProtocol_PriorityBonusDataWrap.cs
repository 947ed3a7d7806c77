/*
 * Gives Lua access to a PbProtocol.PriorityBonusData object through a New constructor, a
 * GetClassType lookup and two fields, Count and PriorityBonus. The accessors follow a shared
 * pattern: the object comes from stack slot 1 and a null result raises a Lua error. Getters return
 * one value, and the single setter reads slot 3 and returns 0.
 */
using System;
using uLuaInterface;

public class PbProtocol_PriorityBonusDataWrap
{
    static Type classType = typeof(PbProtocol.PriorityBonusData);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreatePbProtocol_PriorityBonusData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // PriorityBonus is registered with a null setter, so Lua can read it but has no callback
        // to assign it. Count has both a getter and a setter.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Count", get_Count, set_Count),
            new LuaField("PriorityBonus", get_PriorityBonus, null),
        };

        LuaScriptMgr.RegisterLib(L, "PbProtocol.PriorityBonusData", typeof(PbProtocol.PriorityBonusData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePbProtocol_PriorityBonusData(IntPtr L)
    {
        // Any argument makes New fail. For example, PriorityBonusData.New(5) raises the
        // invalid-arguments error instead of setting Count.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            PbProtocol.PriorityBonusData obj = new PbProtocol.PriorityBonusData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.PriorityBonusData.New");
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
    static int get_Count(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonusData obj = (PbProtocol.PriorityBonusData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Count");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.Count);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PriorityBonus(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonusData obj = (PbProtocol.PriorityBonusData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityBonus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityBonus on a nil value");
            }
        }

        // PriorityBonus is pushed with PushObject, as nested objects are in the other wrappers,
        // while Count goes through the scalar Push overload.
        LuaScriptMgr.PushObject(L, obj.PriorityBonus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Count(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonusData obj = (PbProtocol.PriorityBonusData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Count");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
            }
        }

        // The explicit Int32 cast narrows the number read from slot 3 to Count's type. The value
        // is assigned without any bounds check in this method.
        obj.Count = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
