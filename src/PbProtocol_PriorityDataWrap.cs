/*
 * Binds PriorityData for Lua in the same pattern as PbProtocol_PriorityBonusWrap. Register
 * publishes New and GetClassType, plus a getter and setter pair each for QQMemberInfo, EndTime and
 * OpenZoneType. Getters push the field as a Lua number, and setters read a Lua number from stack
 * slot 3 and cast it to the field's C# type. All six accessors first fetch the object from slot 1
 * and raise a Lua error if none is found, with a different message for a table receiver than for a
 * nil one.
 */
using System;
using uLuaInterface;

public class PbProtocol_PriorityDataWrap
{
    static Type classType = typeof(PbProtocol.PriorityData);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("New", _CreatePbProtocol_PriorityData),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry pairs the name that scripts index with the getter and setter callbacks
        // invoked for that name.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("QQMemberInfo", get_QQMemberInfo, set_QQMemberInfo),
            new LuaField("EndTime", get_EndTime, set_EndTime),
            new LuaField("OpenZoneType", get_OpenZoneType, set_OpenZoneType),
        };

        LuaScriptMgr.RegisterLib(L, "PbProtocol.PriorityData", typeof(PbProtocol.PriorityData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreatePbProtocol_PriorityData(IntPtr L)
    {
        // Only a zero-argument call creates an object, with all three fields at zero; any argument
        // raises the error below.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            PbProtocol.PriorityData obj = new PbProtocol.PriorityData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.PriorityData.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Gives scripts the cached Type object for APIs that need a System.Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QQMemberInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        // obj is null when slot 1 holds no wrapped C# object, for example when the receiver is nil
        // or a plain Lua table.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name QQMemberInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index QQMemberInfo on a nil value");
            }
        }

        // Push sends the int as a Lua number, and returning 1 reports that single result.
        LuaScriptMgr.Push(L, obj.QQMemberInfo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_EndTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name EndTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.EndTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OpenZoneType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenZoneType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenZoneType on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.OpenZoneType);
        return 1;
    }

    /// <summary>
    /// Setters return 0 because they push nothing; the assigned value sits in slot 3, after the
    /// object and the key.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_QQMemberInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name QQMemberInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index QQMemberInfo on a nil value");
            }
        }

        // GetNumber yields a double and the (int) cast truncates toward zero, so 2.9 stores 2 and
        // -2.9 stores -2.
        obj.QQMemberInfo = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EndTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name EndTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
            }
        }

        // The double-to-ulong cast drops any fraction, so 1700.6 stores 1700. Integers above 2^53
        // have already lost precision as Lua doubles before this cast.
        obj.EndTime = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OpenZoneType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.PriorityData obj = (PbProtocol.PriorityData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenZoneType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenZoneType on a nil value");
            }
        }

        // Uses the same truncating cast as QQMemberInfo, so both 3.0 and 3.5 store 3.
        obj.OpenZoneType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }
}
