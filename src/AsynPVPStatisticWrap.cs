/// <summary>
/// Exposes AsynPVPStatistic to Lua scripts. Register gives LuaScriptMgr a table of method bindings
/// and property accessors under the Lua name AsynPVPStatistic, with SpStaticstic as the base type.
/// Each binding is a static callback that receives the Lua state and reads its arguments from the
/// stack, where index 1 is the instance. It then calls the matching C# member and returns how many
/// values it pushed back. Register must run on a state before scripts can call New or any binding.
/// The only state the callbacks share is the cached Type returned by GetClassType.
/// </summary>
public class AsynPVPStatisticWrap {
    public AsynPVPStatisticWrap() {
    }
    private static System.Type classType = typeof(AsynPVPStatistic);
    public static void Register(System.IntPtr L) {
        // Each LuaMethod pairs a Lua-visible name with its callback. "New" maps to
        // _CreateAsynPVPStatistic, so scripts create instances with AsynPVPStatistic.New().
        LuaMethod[] methods = new LuaMethod[]{new LuaMethod("Init", new uLuaInterface.LuaCSFunction(Init)), new LuaMethod("Start", new uLuaInterface.LuaCSFunction(Start)), new LuaMethod("Step", new uLuaInterface.LuaCSFunction(Step)), new LuaMethod("Reset", new uLuaInterface.LuaCSFunction(Reset)), new LuaMethod("Report", new uLuaInterface.LuaCSFunction(Report)), new LuaMethod("GetBattleTime", new uLuaInterface.LuaCSFunction(GetBattleTime)), new LuaMethod("New", new uLuaInterface.LuaCSFunction(_CreateAsynPVPStatistic)), new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(GetClassType))};
        // BattleMaxTime and hudComponent get a null setter, so they are read-only from Lua. Only
        // TotalDeathConsumeEnergy has an assignment callback.
        LuaField[] fields = new LuaField[]{new LuaField("TotalDeathConsumeEnergy", new uLuaInterface.LuaCSFunction(get_TotalDeathConsumeEnergy), new uLuaInterface.LuaCSFunction(set_TotalDeathConsumeEnergy)), new LuaField("BattleMaxTime", new uLuaInterface.LuaCSFunction(get_BattleMaxTime), null), new LuaField("hudComponent", new uLuaInterface.LuaCSFunction(get_hudComponent), null)};
        // The last argument names SpStaticstic as the base type handed to RegisterLib alongside
        // the method and field tables.
        LuaScriptMgr.RegisterLib(L, "AsynPVPStatistic", typeof(AsynPVPStatistic), methods, fields, typeof(SpStaticstic));
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int _CreateAsynPVPStatistic(System.IntPtr L) {
        // lua_gettop gives the argument count, and New accepts none. A call such as
        // AsynPVPStatistic.New(5) has count 1 and reaches the error below.
        int count = uLuaInterface.LuaDLL.lua_gettop(L);
        if (count == 0) {
            AsynPVPStatistic statistic = new AsynPVPStatistic();
            LuaScriptMgr.PushObject(L, statistic);
            // One result: the newly pushed instance.
            return 1;
        }
        uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: AsynPVPStatistic.New");
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int GetClassType(System.IntPtr L) {
        // One result: the cached Type object from classType.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int get_TotalDeathConsumeEnergy(System.IntPtr L) {
        // Index 1 holds the object being indexed. If GetLuaObject yields a non-null object of
        // another type, the C# cast throws InvalidCastException instead of producing null.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)luaObject;
        if (statistic == null) {
            uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
            // A table at index 1 means the member was looked up on a Lua table rather than a
            // wrapped object, so the message reports an unknown member. Any other type is reported
            // as indexing a nil value.
            if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE) {
                uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TotalDeathConsumeEnergy");
            } else {
                uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TotalDeathConsumeEnergy on a nil value");
            }
        }
        LuaScriptMgr.Push(L, statistic.TotalDeathConsumeEnergy);
        return 1;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int get_BattleMaxTime(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)luaObject;
        if (statistic == null) {
            uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE) {
                uLuaInterface.LuaDLL.luaL_error(L, "unknown member name BattleMaxTime");
            } else {
                uLuaInterface.LuaDLL.luaL_error(L, "attempt to index BattleMaxTime on a nil value");
            }
        }
        LuaScriptMgr.Push(L, statistic.BattleMaxTime);
        return 1;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int get_hudComponent(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)luaObject;
        if (statistic == null) {
            uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE) {
                uLuaInterface.LuaDLL.luaL_error(L, "unknown member name hudComponent");
            } else {
                uLuaInterface.LuaDLL.luaL_error(L, "attempt to index hudComponent on a nil value");
            }
        }
        LuaScriptMgr.Push(L, statistic.hudComponent);
        return 1;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int set_TotalDeathConsumeEnergy(System.IntPtr L) {
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)luaObject;
        if (statistic == null) {
            uLuaInterface.LuaTypes luaType = uLuaInterface.LuaDLL.lua_type(L, 1);
            if (luaType == uLuaInterface.LuaTypes.LUA_TTABLE) {
                uLuaInterface.LuaDLL.luaL_error(L, "unknown member name TotalDeathConsumeEnergy");
            } else {
                uLuaInterface.LuaDLL.luaL_error(L, "attempt to index TotalDeathConsumeEnergy on a nil value");
            }
        }
        // An assignment arrives on the stack as (object, key, value), so the new value is at index
        // 3 and the key at index 2. GetNumber's double is narrowed to float: 12.75 stays exact,
        // while 0.1 becomes the nearest float.
        statistic.TotalDeathConsumeEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
        // Zero results, because an assignment pushes nothing back to Lua.
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int Init(System.IntPtr L) {
        // Exactly one argument, the instance, is required, so scripts must use colon syntax, e.g.
        // stat:Init(). With stat.Init() the count is 0 and CheckArgsCount rejects the call.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObjectSelf reads index 1 as the instance and is passed the type name
        // AsynPVPStatistic it expects there.
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        statistic.Init();
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int Start(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        statistic.Start();
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int Step(System.IntPtr L) {
        // Two arguments are required: the instance and the elapsed time, as in stat:Step(0.016).
        LuaScriptMgr.CheckArgsCount(L, 2);
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        // The Lua number is read as a double and narrowed to float before it is handed to Step.
        float deltaTime = (float)LuaScriptMgr.GetNumber(L, 2);
        statistic.Step(deltaTime);
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int Reset(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        statistic.Reset();
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int Report(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        statistic.Report();
        return 0;
    }
    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    private static int GetBattleTime(System.IntPtr L) {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AsynPVPStatistic statistic = (AsynPVPStatistic)LuaScriptMgr.GetNetObjectSelf(L, 1, "AsynPVPStatistic");
        // The int result is pushed as a Lua number, and the return value of 1 tells Lua that one
        // result is on the stack.
        int battleTime = statistic.GetBattleTime();
        LuaScriptMgr.Push(L, battleTime);
        return 1;
    }
}
