/*
 * Exposes Zalvolio.RelationManager to Lua scripts through uLua. Register collects method callbacks
 * and field accessor pairs and hands them to LuaScriptMgr.RegisterLib. Each method callback
 * follows one pattern: check the stack count, take the manager from slot 1, convert the other
 * slots to the C# parameter types, call the matching RelationManager member and push back any
 * result. Field accessors handle the instance themselves and raise descriptive Lua errors when
 * slot 1 holds no manager. The cached classType is the only state the callbacks share, and Lua can
 * reach them only after Register has run on that state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;
using Zalvolio;

/// <summary>
/// This class binds Zalvolio.RelationManager for uLua. Every entry point takes the Lua state, reads
/// its arguments from fixed stack slots, and returns how many values it pushed: 1 for a result, 0
/// for none.
/// </summary>
public class Zalvolio_RelationManagerWrap
{
    /// <summary>
    /// Instances hold no state: every callback below is static, and Lua reaches them only through
    /// the tables that Register builds.
    /// </summary>
    public Zalvolio_RelationManagerWrap()
    {
    }


    /// <summary>
    /// Cached once so that GetClassType can push the same Type object on every call without calling
    /// typeof again.
    /// </summary>
    static Type classType = typeof(Zalvolio.RelationManager);

    /// <summary>
    /// Builds the method and field tables and registers them on the given Lua state. Each name
    /// string in the tables is what scripts type, so renaming a string changes the Lua API while
    /// the C# callback stays the same. A RelationManager member added later is visible to Lua only
    /// after it gets an entry here and a callback below.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Pairs each Lua-visible name with its static callback. New is mapped to
        // _CreateZalvolio_RelationManager, so scripts build managers with
        // Zalvolio.RelationManager.New(). GetClassType hands back the C# Type itself.
        LuaMethod[] regs = new LuaMethod[]
		{			
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("ClearData", ClearData),
			new LuaMethod("AddAllFollowID", AddAllFollowID),
			new LuaMethod("RemoveAllFollowID", RemoveAllFollowID),
			new LuaMethod("IsFollow", IsFollow),
			new LuaMethod("UpdateOnlineState", UpdateOnlineState),
			new LuaMethod("GetNewFansCount", GetNewFansCount),
			new LuaMethod("SetNewFansCount", SetNewFansCount),
			new LuaMethod("AddNewFansCount", AddNewFansCount),
			new LuaMethod("GetNewEnemyCount", GetNewEnemyCount),
			new LuaMethod("SetNewEnemyCount", SetNewEnemyCount),
			new LuaMethod("AddBattleEndFollow", AddBattleEndFollow),
			new LuaMethod("GetBattleEndFollow", GetBattleEndFollow),
			new LuaMethod("UpdateBattleEndFollow", UpdateBattleEndFollow),
			new LuaMethod("GetBattleEndPlatform", GetBattleEndPlatform),
			new LuaMethod("GetMaxPageCount", GetMaxPageCount),
			new LuaMethod("GetFollowSortOptions", GetFollowSortOptions),
			new LuaMethod("CancelFollow", CancelFollow),
			new LuaMethod("GetCurTimeFollowCount", GetCurTimeFollowCount),
			new LuaMethod("GetCurTimeFollowEachCount", GetCurTimeFollowEachCount),
			new LuaMethod("GetCurOnlineFollowCount", GetCurOnlineFollowCount),
			new LuaMethod("GetCurOnlineFollowEachCount", GetCurOnlineFollowEachCount),
			new LuaMethod("GetTimeFollowInfo", GetTimeFollowInfo),
			new LuaMethod("GetTimeFollowEachInfo", GetTimeFollowEachInfo),
			new LuaMethod("GetOnlineFollowInfo", GetOnlineFollowInfo),
			new LuaMethod("GetOnlineFollowEachInfo", GetOnlineFollowEachInfo),
			new LuaMethod("GetLastFollowTime", GetLastFollowTime),
			new LuaMethod("GetLastFollowEachTime", GetLastFollowEachTime),
			new LuaMethod("GetLastFollowOnline", GetLastFollowOnline),
			new LuaMethod("GetLastFollowEachOnline", GetLastFollowEachOnline),
			new LuaMethod("AddTimeFollowInfo", AddTimeFollowInfo),
			new LuaMethod("AddTimeFollowEachInfo", AddTimeFollowEachInfo),
			new LuaMethod("AddOnlineFollowInfo", AddOnlineFollowInfo),
			new LuaMethod("AddOnlineFollowEachInfo", AddOnlineFollowEachInfo),
			new LuaMethod("GetFansSortOptions", GetFansSortOptions),
			new LuaMethod("GetCurTimeFansCount", GetCurTimeFansCount),
			new LuaMethod("GetTimeFansInfo", GetTimeFansInfo),
			new LuaMethod("GetLastFansTime", GetLastFansTime),
			new LuaMethod("AddTimeFansInfo", AddTimeFansInfo),
			new LuaMethod("GetCurCountFansCount", GetCurCountFansCount),
			new LuaMethod("GetCountFansInfo", GetCountFansInfo),
			new LuaMethod("GetLastFansCount", GetLastFansCount),
			new LuaMethod("AddCountFansInfo", AddCountFansInfo),
			new LuaMethod("GetCurTimeEnemyCount", GetCurTimeEnemyCount),
			new LuaMethod("GetTimeEnemyInfo", GetTimeEnemyInfo),
			new LuaMethod("GetLastEnemyTime", GetLastEnemyTime),
			new LuaMethod("GetCurKillEnemyCount", GetCurKillEnemyCount),
			new LuaMethod("GetKillEnemyInfo", GetKillEnemyInfo),
			new LuaMethod("GetLastEnemyKill", GetLastEnemyKill),
			new LuaMethod("GetCurOnlineCount", GetCurOnlineCount),
			new LuaMethod("GetOnlineInfo", GetOnlineInfo),
			new LuaMethod("RemoveOnlineInfo", RemoveOnlineInfo),
			new LuaMethod("AddOnlineInfo", AddOnlineInfo),
			new LuaMethod("ClearOnlineInfo", ClearOnlineInfo),
			new LuaMethod("New", _CreateZalvolio_RelationManager),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Each field pairs a getter and a setter. Every setter below reads the assigned value from
        // stack slot 3, so a field added here needs accessors that follow the same slot layout.
        LuaField[] fields = new LuaField[]
		{
			new LuaField("MAX_PAGE_ITEM_COUNT", get_MAX_PAGE_ITEM_COUNT, set_MAX_PAGE_ITEM_COUNT),
			new LuaField("FollowCount", get_FollowCount, set_FollowCount),
			new LuaField("FansCount", get_FansCount, set_FansCount),
			new LuaField("EnemyCount", get_EnemyCount, set_EnemyCount),
			new LuaField("FollowEachCount", get_FollowEachCount, set_FollowEachCount),
		};

        // This registers under the dotted name Zalvolio.RelationManager with System.Object as the
        // base type, so scripts reach the class through that full name.
        LuaScriptMgr.RegisterLib(L, "Zalvolio.RelationManager", typeof(Zalvolio.RelationManager), regs, fields, typeof(System.Object));
    }

    /// <summary>
    /// Backs Lua's New. It accepts only an empty argument list and pushes one new manager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalvolio_RelationManager(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which here is the number of
        // arguments the script passed to New.
        int count = LuaDLL.lua_gettop(L);

        // A call with no arguments is the only accepted form. New(5), or New called with a colon
        // so that the class table lands in slot 1, gives a count of 1 and falls to the error
        // branch.
        if (count == 0)
        {
            Zalvolio.RelationManager obj = new Zalvolio.RelationManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            // The message names the full dotted method, so a script author can find the bad call
            // from the Lua error text alone.
            LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.RelationManager.New");
        }

        return 0;
    }

    /// <summary>
    /// Pushes the cached System.Type so that Lua code can hand the class type to other C# APIs that
    /// expect one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// MAX_PAGE_ITEM_COUNT is static on RelationManager, so this getter reads no instance from the
    /// stack. Reading it through any manager, or through the class table, gives the same value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MAX_PAGE_ITEM_COUNT(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.RelationManager.MAX_PAGE_ITEM_COUNT);
        return 1;
    }

    /// <summary>
    /// Field read for FollowCount. Slot 1 holds whatever the script indexed, and GetLuaObject maps
    /// it to its C# object. The cast to RelationManager follows, so a wrapped object of a different
    /// class fails at the cast, not at the null check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FollowCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        // A null result means slot 1 did not map to a manager, and the branch below picks one of
        // two error messages.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the script indexed something like the class table rather
            // than an instance. That is reported as an unknown member, while nil or any other
            // value gets the nil-index message.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FollowCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FollowCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.FollowCount);
        return 1;
    }

    /// <summary>
    /// Same lookup and error split as get_FollowCount, applied to FansCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FansCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FansCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FansCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.FansCount);
        return 1;
    }

    /// <summary>
    /// Same lookup and error split as get_FollowCount, applied to EnemyCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_EnemyCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name EnemyCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index EnemyCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.EnemyCount);
        return 1;
    }

    /// <summary>
    /// Same lookup and error split as get_FollowCount, applied to FollowEachCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FollowEachCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FollowEachCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FollowEachCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.FollowEachCount);
        return 1;
    }

    /// <summary>
    /// The static setter reads only slot 3, the assigned value. Slot 1 is ignored, so assigning
    /// through one manager changes the limit that every manager reads. The cast drops any fraction:
    /// 12.8 stores 12, and -3.5 stores -3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MAX_PAGE_ITEM_COUNT(IntPtr L)
    {
        Zalvolio.RelationManager.MAX_PAGE_ITEM_COUNT = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Instance field write. Slot 1 is the manager, slot 2 is not read, and slot 3 is the value.
    /// The null handling is the same as in the getters, so assigning on nil or on the class table
    /// raises the matching Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FollowCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FollowCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FollowCount on a nil value");
            }
        }

        // A Lua value of 4.9 becomes 4 through the int cast. No range check is done here, so
        // clamping is left to RelationManager.
        obj.FollowCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Same slot layout and error handling as set_FollowCount, writing FansCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FansCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FansCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FansCount on a nil value");
            }
        }

        obj.FansCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Same slot layout and error handling as set_FollowCount, writing EnemyCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EnemyCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name EnemyCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index EnemyCount on a nil value");
            }
        }

        obj.EnemyCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Same slot layout and error handling as set_FollowCount, writing FollowEachCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FollowEachCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FollowEachCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FollowEachCount on a nil value");
            }
        }

        obj.FollowEachCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// The count of 1 is self alone, so scripts call mgr:Init(). A dot call with no arguments
    /// leaves the stack empty and fails the count check. The bool result from RelationManager is
    /// pushed back as the single return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Every method callback counts self as one of its arguments: 1 means no real parameters,
        // and 2 means self plus one.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        bool o = obj.Init();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Takes only self and calls Shutdown. It pushes nothing, so the Lua call evaluates to no
    /// values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        obj.Shutdown();
        return 0;
    }

    /// <summary>
    /// Same self-only shape as Shutdown. What Reset clears is decided inside RelationManager, not
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        obj.Reset();
        return 0;
    }

    /// <summary>
    /// Self-only call to ClearData that returns no values to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearData(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        obj.ClearData();
        return 0;
    }

    /// <summary>
    /// Slot 2 is a player ID that arrives as a Lua number and is cast to UInt64, so a value such as
    /// 1001.0 reaches C# as 1001. A dot call, mgr.AddAllFollowID(id), puts only the ID on the
    /// stack, gives a count of 1 and does not match the required 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddAllFollowID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        obj.AddAllFollowID(arg0);
        return 0;
    }

    /// <summary>
    /// Same ID conversion as AddAllFollowID, passed to RemoveAllFollowID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveAllFollowID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        obj.RemoveAllFollowID(arg0);
        return 0;
    }

    /// <summary>
    /// Converts the ID in slot 2 the same way and pushes the bool answer as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsFollow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.IsFollow(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Argument order matters: slot 2 is converted to the UInt64 ID and slot 3 to an int, so
    /// swapping them in Lua passes the state value as the ID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateOnlineState(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.UpdateOnlineState(arg0,arg1);
        return 0;
    }

    /// <summary>
    /// Pushes the int that RelationManager returns. This is a method, separate from the FansCount
    /// field accessors above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNewFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetNewFansCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// The value is truncated to int and passed through unchanged. Any validation is up to
    /// RelationManager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetNewFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.SetNewFansCount(arg0);
        return 0;
    }

    /// <summary>
    /// Same int conversion as SetNewFansCount but calls AddNewFansCount. The two differ only in
    /// which manager method receives the value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddNewFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.AddNewFansCount(arg0);
        return 0;
    }

    /// <summary>
    /// Self-only getter that pushes one int result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetNewEnemyCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetNewEnemyCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Truncates slot 2 to int before handing it to SetNewEnemyCount.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetNewEnemyCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.SetNewEnemyCount(arg0);
        return 0;
    }

    /// <summary>
    /// Slot 2 must hold a wrapped PbProtocol.SnakeSimpleBase. GetNetObject is given that type, so
    /// the conversion is checked against it rather than being a plain cast of whatever is there.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddBattleEndFollow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.SnakeSimpleBase arg0 = (PbProtocol.SnakeSimpleBase)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SnakeSimpleBase));
        obj.AddBattleEndFollow(arg0);
        return 0;
    }

    /// <summary>
    /// Looks up by a UInt64 ID from slot 2 and pushes the int that RelationManager returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBattleEndFollow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        int o = obj.GetBattleEndFollow(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Slot 2 is the UInt64 ID and slot 3 the int value, in that order, matching
    /// UpdateBattleEndFollow's parameter order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateBattleEndFollow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        obj.UpdateBattleEndFollow(arg0,arg1);
        return 0;
    }

    /// <summary>
    /// Same ID-in, int-out shape as GetBattleEndFollow, calling GetBattleEndPlatform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBattleEndPlatform(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        int o = obj.GetBattleEndPlatform(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Both parameters are truncated to int in slot order, 2 then 3, before the call, and the int
    /// result is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMaxPageCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        int o = obj.GetMaxPageCount(arg0,arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// The List&lt;string&gt; goes back as one object through PushObject. No copying into a Lua
    /// table happens here, so scripts get the list object that RelationManager returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFollowSortOptions(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        System.Collections.Generic.List<System.String> o = obj.GetFollowSortOptions();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Converts the ID like the other ID-taking calls and pushes nothing back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CancelFollow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 arg0 = (UInt64)LuaScriptMgr.GetNumber(L, 2);
        obj.CancelFollow(arg0);
        return 0;
    }

    /// <summary>
    /// Self-only int getter, like the other GetCur... callbacks below. Each forwards the count that
    /// its RelationManager method returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurTimeFollowCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurTimeFollowCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurTimeFollowEachCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurTimeFollowEachCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurOnlineFollowCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurOnlineFollowCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurOnlineFollowEachCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurOnlineFollowEachCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// The int in slot 2 is truncated before the lookup, so 2.7 asks for entry 2. The
    /// FollowPlayerInfo result is pushed as an object, and whatever RelationManager returns for an
    /// index outside its data is passed to Lua as is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTimeFollowInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FollowPlayerInfo o = obj.GetTimeFollowInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Same index-to-FollowPlayerInfo shape as GetTimeFollowInfo, calling GetTimeFollowEachInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTimeFollowEachInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FollowPlayerInfo o = obj.GetTimeFollowEachInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Same index-to-FollowPlayerInfo shape, calling GetOnlineFollowInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOnlineFollowInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FollowPlayerInfo o = obj.GetOnlineFollowInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Same index-to-FollowPlayerInfo shape, calling GetOnlineFollowEachInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOnlineFollowEachInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FollowPlayerInfo o = obj.GetOnlineFollowEachInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// The result is UInt64, so it goes through the UInt64 overload of Push rather than the int one
    /// used by most getters here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFollowTime(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 o = obj.GetLastFollowTime();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFollowEachTime(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 o = obj.GetLastFollowEachTime();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Unlike GetLastFollowTime, this returns an int, so the int overload of Push is used.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFollowOnline(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetLastFollowOnline();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFollowEachOnline(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetLastFollowEachOnline();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Slot 2 must be a wrapped PbProtocol.FollowElement. The same element type feeds every
    /// Add...FollowInfo and Add...FansInfo callback below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddTimeFollowInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddTimeFollowInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Same FollowElement conversion as AddTimeFollowInfo, handed to AddTimeFollowEachInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddTimeFollowEachInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddTimeFollowEachInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Same FollowElement conversion, handed to AddOnlineFollowInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddOnlineFollowInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddOnlineFollowInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Same FollowElement conversion, handed to AddOnlineFollowEachInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddOnlineFollowEachInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddOnlineFollowEachInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Same as GetFollowSortOptions but for fans: one List&lt;string&gt; pushed as an object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFansSortOptions(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        System.Collections.Generic.List<System.String> o = obj.GetFansSortOptions();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurTimeFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurTimeFansCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Index in slot 2, truncated to int, and the FansPlayerInfo result is pushed as an object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTimeFansInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FansPlayerInfo o = obj.GetTimeFansInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// The UInt64 result goes through the UInt64 Push overload, as in GetLastFollowTime.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFansTime(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 o = obj.GetLastFansTime();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Takes a FollowElement, not a fans-specific type, so fan entries are built from the same
    /// message type as follow entries.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddTimeFansInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddTimeFansInfo(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurCountFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurCountFansCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Same index lookup as GetTimeFansInfo, but it reads through GetCountFansInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCountFansInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.FansPlayerInfo o = obj.GetCountFansInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastFansCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetLastFansCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Same FollowElement conversion as AddTimeFansInfo, handed to AddCountFansInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddCountFansInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.FollowElement arg0 = (PbProtocol.FollowElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.FollowElement));
        obj.AddCountFansInfo(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurTimeEnemyCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurTimeEnemyCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Index lookup that returns an EnemyPlayerInfo object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTimeEnemyInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.EnemyPlayerInfo o = obj.GetTimeEnemyInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// UInt64 result, pushed with the UInt64 overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastEnemyTime(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        UInt64 o = obj.GetLastEnemyTime();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurKillEnemyCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurKillEnemyCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Index lookup returning EnemyPlayerInfo, read through GetKillEnemyInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetKillEnemyInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.EnemyPlayerInfo o = obj.GetKillEnemyInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLastEnemyKill(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetLastEnemyKill();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCurOnlineCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int o = obj.GetCurOnlineCount();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Index lookup that returns an OnlinePlayerInfo object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetOnlineInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Zalvolio.OnlinePlayerInfo o = obj.GetOnlineInfo(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// The argument is converted to int, not UInt64 as in the ID-based calls above. A player ID
    /// passed here is truncated to int instead of being treated as a UInt64 ID.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveOnlineInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.RemoveOnlineInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Slot 2 must be a wrapped PbProtocol.WatchElement. This is the only callback here that takes
    /// that type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddOnlineInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        PbProtocol.WatchElement arg0 = (PbProtocol.WatchElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.WatchElement));
        obj.AddOnlineInfo(arg0);
        return 0;
    }

    /// <summary>
    /// Self-only call to ClearOnlineInfo with no values returned to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearOnlineInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.RelationManager obj = (Zalvolio.RelationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.RelationManager");
        obj.ClearOnlineInfo();
        return 0;
    }
}
