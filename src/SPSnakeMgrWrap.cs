/*
 * Exposes SPSnakeMgr to Lua scripts: Register binds Lua-visible method and property names to
 * static callbacks, and each callback reads its arguments from the Lua stack, calls the managed
 * object and pushes any result back. Instance calls expect the SPSnakeMgr object at stack index 1,
 * followed by the arguments. Property getters and the single setter check that slot for null
 * before touching the object. Register must run on a Lua state before scripts can use the
 * SPSnakeMgr table.
 */
using System;
using uLuaInterface;
using UnityEngine;

public class SPSnakeMgrWrap
{
    /// <summary>
    /// Pushed as-is by GetClassType so Lua code can get the managed Type object.
    /// </summary>
    static Type classType = typeof(SPSnakeMgr);

    public static void Register(IntPtr L)
    {
        // Method table. "New" maps to the constructor callback; all other names match the managed
        // members they forward to.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Init", Init),
            new LuaMethod("SpawnEnter", SpawnEnter),
            new LuaMethod("Step", Step),
            new LuaMethod("Reset", Reset),
            new LuaMethod("Clear", Clear),
            new LuaMethod("FreshSpeed", FreshSpeed),
            new LuaMethod("FindSnakeByID", FindSnakeByID),
            new LuaMethod("RebornPlayer", RebornPlayer),
            new LuaMethod("RebornPlayerProtected", RebornPlayerProtected),
            new LuaMethod("GetSafePos", GetSafePos),
            new LuaMethod("OnDrawGizmos", OnDrawGizmos),
            new LuaMethod("New", _CreateSPSnakeMgr),
            new LuaMethod("GetClassType", GetClassType),
		};

        // Property table. Only MyRevengeTarget has a setter; a null setter leaves the other five
        // read-only from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("MyRevengeTarget", get_MyRevengeTarget, set_MyRevengeTarget),
            new LuaField("AllSnakes", get_AllSnakes, null),
            new LuaField("SnakeSpawner", get_SnakeSpawner, null),
            new LuaField("AIMgr", get_AIMgr, null),
            new LuaField("MainSnake", get_MainSnake, null),
            new LuaField("Data", get_Data, null),
		};

        // Registers the class under the global name "SPSnakeMgr", with System.Object as its base
        // type.
        LuaScriptMgr.RegisterLib(L, "SPSnakeMgr", typeof(SPSnakeMgr), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateSPSnakeMgr(IntPtr L)
    {
        // lua_gettop gives how many arguments Lua passed; the constructor takes none.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            SPSnakeMgr obj = new SPSnakeMgr();
            // Pushes the new object as userdata and returns 1 as the number of results.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // Any argument, even nil, takes this path. luaL_error raises a Lua error, so the
            // caller gets an error rather than a result.
            LuaDLL.luaL_error(L, "invalid arguments to method: SPSnakeMgr.New");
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
    static int get_MyRevengeTarget(IntPtr L)
    {
        // For property access, index 1 holds the indexed value and index 2 the key.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        // A null object means index 1 was not an SPSnakeMgr instance. A table there means the name
        // was read from the class table, not from an instance, so the message reports an unknown
        // member; anything else is reported as indexing a nil value.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MyRevengeTarget");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MyRevengeTarget on a nil value");
            }
        }

        // Pushes whatever MyRevengeTarget holds, including null.
        LuaScriptMgr.PushObject(L, obj.MyRevengeTarget);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AllSnakes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name AllSnakes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AllSnakes on a nil value");
            }
        }

        // Pushes the collection object itself as userdata, not a Lua table built from its items.
        LuaScriptMgr.PushObject(L, obj.AllSnakes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SnakeSpawner(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SnakeSpawner");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SnakeSpawner on a nil value");
            }
        }

        // Same null check and error choice as get_MyRevengeTarget.
        LuaScriptMgr.PushObject(L, obj.SnakeSpawner);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AIMgr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name AIMgr");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index AIMgr on a nil value");
            }
        }

        // Same null check and error choice as get_MyRevengeTarget.
        LuaScriptMgr.PushObject(L, obj.AIMgr);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MainSnake(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MainSnake");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MainSnake on a nil value");
            }
        }

        // Same null check and error choice as get_MyRevengeTarget.
        LuaScriptMgr.PushObject(L, obj.MainSnake);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Data(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Data");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
            }
        }

        // Same null check and error choice as get_MyRevengeTarget.
        LuaScriptMgr.PushObject(L, obj.Data);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MyRevengeTarget(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)o;
        // Same table/nil distinction as the getters, so assigning through the class table also
        // reports an unknown member.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MyRevengeTarget");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MyRevengeTarget on a nil value");
            }

        }
        // An assignment passes (object, key, value), so the new value is read from index 3 and
        // converted to ISPSnake. Returning 0 pushes no results.
        obj.MyRevengeTarget = (ISPSnake)LuaScriptMgr.GetNetObject(L, 3, typeof(ISPSnake));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // The count includes the object itself, so a call with no arguments counts as 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        obj.Init();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SpawnEnter(IntPtr L)
    {
        // Two slots on the stack: the object and a boolean flag.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.SpawnEnter(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Step(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        // GetNumber returns a double, which is narrowed to float before being passed to Step.
        System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
        obj.Step(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        obj.Reset();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        obj.Clear();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FreshSpeed(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        // The argument must be a managed PbProtocol.HardLevelConf object from the Lua side, not a
        // plain Lua table.
        PbProtocol.HardLevelConf arg0 = (PbProtocol.HardLevelConf)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.HardLevelConf));
        obj.FreshSpeed(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FindSnakeByID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        // The ID arrives as a Lua number (a double) and is cast to ulong, so it is exact only up
        // to 2^53. For example, 9007199254740993 would arrive as 9007199254740992.
        System.UInt64 arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
        SPSnake o = obj.FindSnakeByID(arg0);
        // The found snake is pushed as the single result; a null return reaches Lua as whatever
        // PushObject produces for null.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RebornPlayer(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        // Like SpawnEnter, takes the object plus one boolean.
        System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.RebornPlayer(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RebornPlayerProtected(IntPtr L)
    {
        // Takes no arguments beyond the object.
        LuaScriptMgr.CheckArgsCount(L, 1);
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        obj.RebornPlayerProtected();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSafePos(IntPtr L)
    {
        // GetSafePos is static, so there is no object on the stack and index 1 holds the Vector2
        // argument. Lua calls it as SPSnakeMgr.GetSafePos(v), not with the method-call colon.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
        Vector2 o = SPSnakeMgr.GetSafePos(arg0);
        // The Vector2 result is pushed through the value-type Push overload rather than
        // PushObject.
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnDrawGizmos(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Forwards the editor gizmo hook; it takes no arguments beyond the object.
        SPSnakeMgr obj = (SPSnakeMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SPSnakeMgr");
        obj.OnDrawGizmos();
        return 0;
    }
}
