/*
 * Exposes AdsManager to Lua scripts through uLua. Register builds a table of method bindings and a
 * table of field accessors, then passes both to LuaScriptMgr.RegisterLib under the name
 * "AdsManager". Each binding is a static callback that reads its arguments from the Lua stack,
 * with the AdsManager instance in slot 1 for instance members. It calls the matching AdsManager
 * member, pushes any result and returns the number of values it pushed. Lua function arguments are
 * wrapped in C# delegates that call back into Lua when AdsManager invokes them. Register has to
 * run on a Lua state before scripts can reach any of these names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class AdsManagerWrap
{

    public AdsManagerWrap()
    {
    }

    /// <summary>
    /// Cached Type that GetClassType hands back to Lua, so typeof is evaluated once when the class
    /// is initialised rather than on every call.
    /// </summary>
    private static Type classType = typeof(AdsManager);


    /// <summary>
    /// The strings in both arrays are the keys Lua code uses. Renaming one changes the
    /// script-facing API even when the C# member keeps its name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to a static callback below. "New" maps to the
        // constructor wrapper and "GetClassType" to the Type accessor; neither is an AdsManager
        // member.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetInterstitialAdBattleIndex", GetInterstitialAdBattleIndex),
            new LuaMethod("GetTargetAdMode", GetTargetAdMode),
            new LuaMethod("Init", Init),
            new LuaMethod("Reset", Reset),
            new LuaMethod("Shutdown", Shutdown),
            new LuaMethod("OnNotifyInterstitialConf", OnNotifyInterstitialConf),
            new LuaMethod("OnNotifyProgressiveVideoRewards", OnNotifyProgressiveVideoRewards),
            new LuaMethod("EnableTargeted", EnableTargeted),
            new LuaMethod("IsAdReady", IsAdReady),
            new LuaMethod("IsInterstitialAdReady", IsInterstitialAdReady),
            new LuaMethod("IsProgressVideoRewardedAdReady", IsProgressVideoRewardedAdReady),
            new LuaMethod("IsEndlessAdReady", IsEndlessAdReady),
            new LuaMethod("ShowAd", ShowAd),
            new LuaMethod("ShowInterstitialsAd", ShowInterstitialsAd),
            new LuaMethod("ShowProgressVideoRewardedVideoAd", ShowProgressVideoRewardedVideoAd),
            new LuaMethod("ShowEndlessAd", ShowEndlessAd),
            new LuaMethod("CheckPlayBattleEndAd", CheckPlayBattleEndAd),
			new LuaMethod("New", _CreateAdsManager),
			new LuaMethod("GetClassType", GetClassType),
		};

        // Each entry pairs a getter with a setter. The three placement id entries are registered
        // with a null setter, so these bindings give Lua no way to assign them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("ShowResult_Finished", get_ShowResult_Finished, set_ShowResult_Finished),
            new LuaField("ShowResult_Skipped", get_ShowResult_Skipped, set_ShowResult_Skipped),
            new LuaField("ShowResult_Failed", get_ShowResult_Failed, set_ShowResult_Failed),
            new LuaField("rewardAttrItems", get_rewardAttrItems, set_rewardAttrItems),
            new LuaField("curBattleCount", get_curBattleCount, set_curBattleCount),
            new LuaField("collectedRewardCnt", get_collectedRewardCnt, set_collectedRewardCnt),
            new LuaField("adsTargetStatus", get_adsTargetStatus, set_adsTargetStatus),
            new LuaField("placementId_interstitials", get_placementId_interstitials, null),
            new LuaField("placementIdPrefix_progressVideoRewarded", get_placementIdPrefix_progressVideoRewarded, null),
            new LuaField("placementId_endless", get_placementId_endless, null),
		};

        LuaScriptMgr.RegisterLib(L, "AdsManager", typeof(AdsManager), regs, fields, typeof(object));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as callable from native Lua code. Ahead-of-time
    /// compiled platforms need this because the native-to-managed thunk cannot be generated at run
    /// time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateAdsManager(IntPtr L)
    {
        // lua_gettop gives the argument count, and New accepts none. AdsManager.New() succeeds,
        // but AdsManager:New() passes the table as a first argument, makes the count 1 and raises
        // a Lua error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            AdsManager obj = new AdsManager();
            // The new instance is pushed as an object handle, and returning 1 tells Lua that one
            // result is on the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: AdsManager.New");
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached System.Type for AdsManager as the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// ShowResult_Finished, ShowResult_Skipped and ShowResult_Failed are static on AdsManager.
    /// Their getters therefore never read slot 1, and their setters assign the class-wide value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ShowResult_Finished(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.ShowResult_Finished);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ShowResult_Skipped(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.ShowResult_Skipped);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ShowResult_Failed(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.ShowResult_Failed);
        return 1;
    }

    /// <summary>
    /// Every instance getter follows this pattern. Slot 1 must resolve to an AdsManager. When it
    /// does not, a table in slot 1 is reported as an unknown member, and anything else is reported
    /// as indexing a nil value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rewardAttrItems(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A null passes this cast, which is why the null check below is what catches a missing
        // object. A non-null object of another type throws InvalidCastException here instead.
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rewardAttrItems");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rewardAttrItems on a nil value");
            }
        }

        // The list is pushed with PushObject as an object handle, unlike the integer fields, which
        // go through Push.
        LuaScriptMgr.PushObject(L, obj.rewardAttrItems);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_curBattleCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name curBattleCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index curBattleCount on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.curBattleCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_collectedRewardCnt(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name collectedRewardCnt");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index collectedRewardCnt on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.collectedRewardCnt);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_adsTargetStatus(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adsTargetStatus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adsTargetStatus on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.adsTargetStatus);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_placementId_interstitials(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name placementId_interstitials");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index placementId_interstitials on a nil value");
            }
        }

        // The placement ids have only this getter registered, so from Lua they can be read but not
        // set through this wrapper.
        LuaScriptMgr.Push(L, obj.placementId_interstitials);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_placementIdPrefix_progressVideoRewarded(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name placementIdPrefix_progressVideoRewarded");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index placementIdPrefix_progressVideoRewarded on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.placementIdPrefix_progressVideoRewarded);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_placementId_endless(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name placementId_endless");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index placementId_endless on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.placementId_endless);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ShowResult_Finished(IntPtr L)
    {
        // Setters take the new value from stack slot 3. The Lua number is a double, and the int
        // cast truncates toward zero, so 2.9 stores 2 and -2.9 stores -2.
        AdsManager.ShowResult_Finished = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ShowResult_Skipped(IntPtr L)
    {
        AdsManager.ShowResult_Skipped = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ShowResult_Failed(IntPtr L)
    {
        AdsManager.ShowResult_Failed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rewardAttrItems(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rewardAttrItems");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rewardAttrItems on a nil value");
            }
        }

        // Slot 3 is fetched as a .NET object of type List<PbProtocol.AttrItem> and stored as the
        // instance's reward list.
        obj.rewardAttrItems = (List<PbProtocol.AttrItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<PbProtocol.AttrItem>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_curBattleCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name curBattleCount");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index curBattleCount on a nil value");
            }
        }

        // The same truncation as the static setters applies, so assigning 4.7 from Lua stores 4.
        obj.curBattleCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_collectedRewardCnt(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name collectedRewardCnt");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index collectedRewardCnt on a nil value");
            }
        }

        obj.collectedRewardCnt = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_adsTargetStatus(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager obj = (AdsManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adsTargetStatus");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adsTargetStatus on a nil value");
            }
        }

        // adsTargetStatus is stored as a plain int. No range check happens here, so any number Lua
        // passes is kept after truncation.
        obj.adsTargetStatus = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetInterstitialAdBattleIndex(IntPtr L)
    {
        // These bindings expect only the instance argument, so Lua calls them with colon syntax,
        // as in obj:GetInterstitialAdBattleIndex(). A dot call with no arguments fails the count.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObjectSelf resolves slot 1 to the receiver, and the string names the type expected
        // there.
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        int o = obj.GetInterstitialAdBattleIndex();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTargetAdMode(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // The result is pushed as the enum type that AdsManager_TargetAdModeWrap registers as
        // AdsManager.TargetAdMode.
        AdsManager.TargetAdMode o = obj.GetTargetAdMode();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // Init's success flag goes back to Lua as a boolean result.
        bool o = obj.Init();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        obj.Reset();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        obj.Shutdown();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnNotifyInterstitialConf(IntPtr L)
    {
        // Takes three arguments: the instance, a CSPkg object from slot 2, and slot 3 converted
        // into a byte array by GetArrayNumber. Both are passed on in that order.
        LuaScriptMgr.CheckArgsCount(L, 3);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        PbProtocol.CSPkg arg0 = (PbProtocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSPkg));
        byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
        obj.OnNotifyInterstitialConf(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnNotifyProgressiveVideoRewards(IntPtr L)
    {
        // This binding uses the same argument layout as OnNotifyInterstitialConf.
        LuaScriptMgr.CheckArgsCount(L, 3);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        PbProtocol.CSPkg arg0 = (PbProtocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSPkg));
        byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
        obj.OnNotifyProgressiveVideoRewards(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnableTargeted(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // Slot 2 is read as the boolean flag for EnableTargeted, and nothing is returned to Lua.
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.EnableTargeted(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsAdReady(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // Slot 2 is read as a string and passed as the key that IsAdReady checks.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        bool o = obj.IsAdReady(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsInterstitialAdReady(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        bool o = obj.IsInterstitialAdReady();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsProgressVideoRewardedAdReady(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // The index in slot 2 is truncated to int, so a call with 1.5 asks about index 1.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        bool o = obj.IsProgressVideoRewardedAdReady(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsEndlessAdReady(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        bool o = obj.IsEndlessAdReady();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowAd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        // The callback in slot 3 may be either a .NET Action<int> object or a Lua function, and
        // the type check picks the conversion.
        Action<int> arg1 = null;
        LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

        if (funcType3 != LuaTypes.LUA_TFUNCTION)
        {
            // Any value that is not a Lua function is fetched as an existing .NET delegate of type
            // Action<int>.
            arg1 = (Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<int>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // A Lua function is wrapped in a closure that keeps func and L. Each time AdsManager
            // invokes it with an int, the closure saves the stack top, pushes the int as the
            // single argument, calls the function with PCall and restores the top. This keeps
            // repeated callbacks from leaving values on the Lua stack.
            arg1 = (param0) =>
            {
                int oldTop = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(oldTop, 1);
                func.EndPCall(oldTop);
            };
        }

        // This wrapper returns no values, so a script receives the outcome of showing the ad only
        // through the callback.
        obj.ShowAd(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowInterstitialsAd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // The callback sits in slot 2 here because this method takes no other argument, but it is
        // converted the same way as in ShowAd.
        Action<int> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (Action<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<int>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0) =>
            {
                int oldTop = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(oldTop, 1);
                func.EndPCall(oldTop);
            };
        }

        obj.ShowInterstitialsAd(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowProgressVideoRewardedVideoAd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // The index in slot 2 is truncated to int before the callback in slot 3 is converted.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        Action<int> arg1 = null;
        LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

        if (funcType3 != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<int>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            arg1 = (param0) =>
            {
                int oldTop = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(oldTop, 1);
                func.EndPCall(oldTop);
            };
        }

        obj.ShowProgressVideoRewardedVideoAd(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowEndlessAd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // ShowEndlessAd's callback is converted like ShowInterstitialsAd's, from slot 2.
        Action<int> arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (Action<int>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<int>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = (param0) =>
            {
                int oldTop = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(oldTop, 1);
                func.EndPCall(oldTop);
            };
        }

        obj.ShowEndlessAd(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CheckPlayBattleEndAd(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        AdsManager obj = (AdsManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "AdsManager");
        // CheckPlayBattleEndAd takes a parameterless Action. The Lua function is therefore wrapped
        // to run through func.Call with no arguments, instead of the BeginPCall and PCall sequence
        // used for Action<int> callbacks.
        Action arg0 = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg0 = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg0 = () =>
            {
                func.Call();
            };
        }

        obj.CheckPlayBattleEndAd(arg0);
        return 0;
    }
}
