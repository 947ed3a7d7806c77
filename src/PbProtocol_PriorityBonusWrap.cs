/*
 * Exposes PriorityBonus to Lua through the uLua binding layer. Register passes RegisterLib a
 * method table (New, GetClassType) and a field table of getter and setter callbacks that Lua
 * invokes on member access, all under the name PbProtocol.PriorityBonus with object as the base
 * type. Each callback receives the raw Lua state, reads its arguments from the stack and returns
 * how many results it pushed. Accessors fetch the target from stack slot 1 and raise a Lua error
 * when that slot yields no object.
 */
using System;
using uLuaInterface;

public class PbProtocol_PriorityBonusWrap
{
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    static Type classType = typeof(PbProtocol.PriorityBonus);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreatePbProtocol_PriorityBonus),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("PriorityData", get_PriorityData, set_PriorityData),
            new LuaField("ArrBonus", get_ArrBonus, set_ArrBonus),
        };

        LuaScriptMgr.RegisterLib(L, "PbProtocol.PriorityBonus", typeof(PbProtocol.PriorityBonus), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePbProtocol_PriorityBonus(IntPtr L)
    {
        // New takes no constructor arguments, so any stack content takes the error path. A call
        // written with a colon passes the table and therefore fails.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            PbProtocol.PriorityBonus obj = new PbProtocol.PriorityBonus();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.PriorityBonus.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PriorityData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonus obj = (PbProtocol.PriorityBonus)o;

        if (obj == null)
        {
            // The error message depends on slot 1: a plain table means the key is not a field of
            // this class, and anything else means the receiver was nil.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityData on a nil value");
            }
        }

        // Returning 1 tells Lua that exactly one value, the field's current object, was pushed.
        LuaScriptMgr.PushObject(L, obj.PriorityData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ArrBonus(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonus obj = (PbProtocol.PriorityBonus)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ArrBonus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ArrBonus on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.ArrBonus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PriorityData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonus obj = (PbProtocol.PriorityBonus)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityData on a nil value");
            }
        }

        // Slot 3 holds the assigned value and slot 2 the field name. GetNetObject converts the
        // value to PriorityData before the store, and the setter returns 0 because it pushes
        // nothing.
        obj.PriorityData = (PbProtocol.PriorityData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.PriorityData));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ArrBonus(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityBonus obj = (PbProtocol.PriorityBonus)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ArrBonus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ArrBonus on a nil value");
            }
        }

        obj.ArrBonus = (PbProtocol.AttrItemArray)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AttrItemArray));
        return 0;
    }
}
