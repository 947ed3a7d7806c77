/*
 * Connects OblaRex.ProfileSnakeRevive to Lua. Register lists four instance methods plus New and
 * GetClassType, and also one field, ReviveLimitTimes, served by a getter callback. Each method
 * callback checks the argument count and takes the instance from the first slot. It then converts
 * the remaining Lua arguments to int or bool, calls the managed method and pushes at most one
 * result. The revive queries take a revive index, and the ratio query also takes a flag.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileSnakeRevive to Lua. Methods take the instance as their first argument, so
/// scripts use colon syntax.
/// </summary>
public class OblaRex_ProfileSnakeReviveWrap
{
    public OblaRex_ProfileSnakeReviveWrap()
    {
    }

    private static System.Type classType = typeof(OblaRex.ProfileSnakeRevive);

    public static void Register(IntPtr L)
    {
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("DoLoad", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.DoLoad)),
            new LuaMethod("GetMoneyType", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.GetMoneyType)),
            new LuaMethod("GetMoneyCost", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.GetMoneyCost)),
            new LuaMethod("GetRetainLengthRatio", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.GetRetainLengthRatio)),
            new LuaMethod("New", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap._CreateOblaRex_ProfileSnakeRevive)),
            new LuaMethod("GetClassType", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.GetClassType))
        };
        // The null third argument registers no setter, so Lua gets only the get_ReviveLimitTimes
        // reader for this field.
        LuaField[] array2 = new LuaField[]
        {
            new LuaField("ReviveLimitTimes", new LuaCSFunction(OblaRex_ProfileSnakeReviveWrap.get_ReviveLimitTimes), null)
        };
        LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileSnakeRevive", typeof(OblaRex.ProfileSnakeRevive), array, array2, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOblaRex_ProfileSnakeRevive(IntPtr L)
    {
        // Any argument makes New fail, so scripts must call it with a dot rather than a colon.
        int num = LuaDLL.lua_gettop(L);
        if (num == 0)
        {
            OblaRex.ProfileSnakeRevive obj = new OblaRex.ProfileSnakeRevive();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileSnakeRevive.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, OblaRex_ProfileSnakeReviveWrap.classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ReviveLimitTimes(IntPtr L)
    {
        // Unlike the method callbacks, this getter skips the argument-count check and
        // GetNetObjectSelf. It reads slot 1 with GetLuaObject and casts it directly.
        object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
        OblaRex.ProfileSnakeRevive profileSnakeRevive = (OblaRex.ProfileSnakeRevive)luaObject;
        // When no instance is found, the Lua type of slot 1 picks the message: a table gets the
        // unknown-member error, and any other value gets the nil-index error.
        if (profileSnakeRevive == null)
        {
            LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
            if (luaTypes == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ReviveLimitTimes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ReviveLimitTimes on a nil value");
            }
        }
        LuaScriptMgr.Push(L, profileSnakeRevive.ReviveLimitTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DoLoad(IntPtr L)
    {
        // The single counted argument is the instance itself; DoLoad pushes nothing, so 0 results
        // are reported.
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeRevive profileSnakeRevive = (OblaRex.ProfileSnakeRevive)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeRevive");
        profileSnakeRevive.DoLoad();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMoneyType(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        OblaRex.ProfileSnakeRevive profileSnakeRevive = (OblaRex.ProfileSnakeRevive)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeRevive");
        // The int cast drops the fraction of the index, so passing 1.8 asks for revive index 1.
        int reviveIndex = (int)LuaScriptMgr.GetNumber(L, 2);
        int moneyType = profileSnakeRevive.GetMoneyType(reviveIndex);
        LuaScriptMgr.Push(L, moneyType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMoneyCost(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        OblaRex.ProfileSnakeRevive profileSnakeRevive = (OblaRex.ProfileSnakeRevive)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeRevive");
        // Same truncation as GetMoneyType; both take exactly one index after the instance.
        int reviveIndex = (int)LuaScriptMgr.GetNumber(L, 2);
        int moneyCost = profileSnakeRevive.GetMoneyCost(reviveIndex);
        LuaScriptMgr.Push(L, moneyCost);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRetainLengthRatio(IntPtr L)
    {
        // Three slots are required: the instance, the revive index and the boolean.
        // obj:GetRetainLengthRatio(2, true) passes the check, and a call that omits the flag fails
        // it.
        LuaScriptMgr.CheckArgsCount(L, 3);
        OblaRex.ProfileSnakeRevive profileSnakeRevive = (OblaRex.ProfileSnakeRevive)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeRevive");
        int reviveIndex = (int)LuaScriptMgr.GetNumber(L, 2);
        bool isMemberDouble = LuaScriptMgr.GetBoolean(L, 3);
        float retainLengthRatio = profileSnakeRevive.GetRetainLengthRatio(reviveIndex, isMemberDouble);
        LuaScriptMgr.Push(L, retainLengthRatio);
        return 1;
    }
}
