/*
 * Exposes Zalvolio.Data to Lua scripts by building a table of method callbacks and a table of
 * field getter and setter callbacks, then handing both to LuaScriptMgr.RegisterLib under the
 * library name Zalvolio.Data. Most field getters read the instance from stack slot 1, raise a Lua
 * error when no Zalvolio.Data is found there, and push exactly one value. Most setters make the
 * same check and then convert the value in slot 3 into the member's C# type. Method wrappers check
 * the argument count, take the instance with GetNetObjectSelf and pass the remaining slots to the
 * matching Zalvolio.Data method. The static members TeamFrameMode and Inst never read slot 1, so
 * every object sees one shared value, and Register must have run on a Lua state before any script
 * on it uses these names.
 */
using uLuaInterface;
using System;
using Zalvolio;
using PbProtocol;
using Profile;
using LitJson;
using Tencent.iMSDK;

/// <summary>
/// Every member is static: one cached Type and one callback for each exposed method or field. Each
/// callback takes the Lua state and returns how many values it left on the stack for the caller.
/// None of them keeps state between calls, so the same callbacks serve every Zalvolio.Data object a
/// script touches.
/// </summary>
public class Zalvolio_DataWrap
{
    /// <summary>
    /// Cached once so GetClassType can push the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(Zalvolio.Data);

    /// <summary>
    /// Installs the methods and fields on the Lua library named Zalvolio.Data. This must run before any
    /// script touches that name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // The strings are the names scripts use. Each maps to the wrapper of the same name, except
        // New, which maps to _CreateZalvolio_Data. Apart from New and GetClassType, every wrapper
        // here expects the instance in slot 1, so scripts call them with a colon, as in
        // data:Init().
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("ResetWakeupInfo", ResetWakeupInfo),

            new LuaMethod("GetSingleModeTopScore", GetSingleModeTopScore),
            new LuaMethod("SetSingleModeTopScore", SetSingleModeTopScore),
            new LuaMethod("GetBattleSvrConf", GetBattleSvrConf),
            new LuaMethod("SetBattleServer", SetBattleServer),
            new LuaMethod("Init", Init),
            new LuaMethod("Shutdown", Shutdown),
            new LuaMethod("Reset", Reset),
            new LuaMethod("ResetGachaConfigDict", ResetGachaConfigDict),
            new LuaMethod("SetGachaConfigDict", SetGachaConfigDict),
            new LuaMethod("GetGachaConfigInfo", GetGachaConfigInfo),
            new LuaMethod("New", _CreateZalvolio_Data),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each entry binds a Lua field name to its getter and setter. An entry with a null setter
        // is read-only from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Debug", get_Debug, set_Debug),
            new LuaField("MT", get_MT, set_MT),
            new LuaField("IsIMSDK", get_IsIMSDK, set_IsIMSDK),
            new LuaField("IMSDKLoginResult", get_IMSDKLoginResult, set_IMSDKLoginResult),
            new LuaField("IMSDKAuthToken", get_IMSDKAuthToken, set_IMSDKAuthToken),
            new LuaField("IMSDKAuthTokenExpTime", get_IMSDKAuthTokenExpTime, set_IMSDKAuthTokenExpTime),
            new LuaField("serverInfo", get_serverInfo, set_serverInfo),
            new LuaField("Uid", get_Uid, set_Uid),
            new LuaField("OpenId", get_OpenId, set_OpenId),
            new LuaField("NationFlag", get_NationFlag, set_NationFlag),
            new LuaField("WorldId", get_WorldId, set_WorldId),
            new LuaField("sessionId", get_sessionId, set_sessionId),
            new LuaField("NickName", get_NickName, set_NickName),
            new LuaField("Location", get_Location, set_Location),
            new LuaField("IconURL", get_IconURL, set_IconURL),
            new LuaField("BattleNickname", get_BattleNickname, set_BattleNickname),
            new LuaField("IsLogin", get_IsLogin, set_IsLogin),
            new LuaField("isUserLogin", get_isUserLogin, set_isUserLogin),
            new LuaField("Gender", get_Gender, set_Gender),
            new LuaField("GuestRank", get_GuestRank, set_GuestRank),
            new LuaField("GuestInfo", get_GuestInfo, set_GuestInfo),
            new LuaField("IsBinding", get_IsBinding, set_IsBinding),
            new LuaField("NetBufferCacheToggle", get_NetBufferCacheToggle, set_NetBufferCacheToggle),
            new LuaField("ChangeNameTimes", get_ChangeNameTimes, set_ChangeNameTimes),
            new LuaField("ConstData", get_ConstData, set_ConstData),
            new LuaField("DataLogin", get_DataLogin, set_DataLogin),
            new LuaField("LaunchExtParam", get_LaunchExtParam, set_LaunchExtParam),
            new LuaField("LaunchFromGameCenter", get_LaunchFromGameCenter, set_LaunchFromGameCenter),
            new LuaField("wakeupInfo", get_wakeupInfo, set_wakeupInfo),
            new LuaField("GameCenterLaunchType", get_GameCenterLaunchType, set_GameCenterLaunchType),
            new LuaField("QQMemberType", get_QQMemberType, set_QQMemberType),
            new LuaField("welfarePatfaceMinLv", get_welfarePatfaceMinLv, set_welfarePatfaceMinLv),
            new LuaField("welfarePatfaceMinLvExp", get_welfarePatfaceMinLvExp, set_welfarePatfaceMinLvExp),
            new LuaField("osPlatform", get_osPlatform, set_osPlatform),
            new LuaField("SingleModeShowMsg", get_SingleModeShowMsg, set_SingleModeShowMsg),
            new LuaField("SingleModeTex", get_SingleModeTex, set_SingleModeTex),
            new LuaField("PreBattleFromLobby", get_PreBattleFromLobby, set_PreBattleFromLobby),
            new LuaField("SingleModeTopScore", get_SingleModeTopScore, set_SingleModeTopScore),
            new LuaField("SkillEffect", get_SkillEffect, set_SkillEffect),
            new LuaField("Settings", get_Settings, set_Settings),
            new LuaField("BattleNetMode", get_BattleNetMode, set_BattleNetMode),
            new LuaField("clientIp", get_clientIp, set_clientIp),
            new LuaField("firstDnsIp", get_firstDnsIp, set_firstDnsIp),
            new LuaField("dnsIP", get_dnsIP, set_dnsIP),
            new LuaField("battleId", get_battleId, set_battleId),
            new LuaField("idipAreaId", get_idipAreaId, set_idipAreaId),
            new LuaField("IsUseDotSnakeSkin", get_IsUseDotSnakeSkin, set_IsUseDotSnakeSkin),
            new LuaField("LiveEnable", get_LiveEnable, set_LiveEnable),
            new LuaField("LiveUrl", get_LiveUrl, set_LiveUrl),
            new LuaField("BoxFullPopTips", get_BoxFullPopTips, set_BoxFullPopTips),
            new LuaField("RestartInGame", get_RestartInGame, set_RestartInGame),
            new LuaField("TutorialLevel", get_TutorialLevel, set_TutorialLevel),
            new LuaField("TutorialPowerValue", get_TutorialPowerValue, set_TutorialPowerValue),
            new LuaField("PriorityEntryTag", get_PriorityEntryTag, set_PriorityEntryTag),
            new LuaField("PriorityTag", get_PriorityTag, set_PriorityTag),
            new LuaField("FirstTopTag", get_FirstTopTag, set_FirstTopTag),
            new LuaField("MCActTag", get_MCActTag, set_MCActTag),
            new LuaField("SkinUpgradeTag", get_SkinUpgradeTag, set_SkinUpgradeTag),
            new LuaField("MiniGameTag", get_MiniGameTag, set_MiniGameTag),
			new LuaField("PieceExchangeTag", get_PieceExchangeTag, set_PieceExchangeTag),
            new LuaField("framestep_port", get_framestep_port, set_framestep_port),
                        
            new LuaField("TeamFrameMode", get_TeamFrameMode, set_TeamFrameMode),
            new LuaField("lockstep_runmode", get_lockstep_runmode, set_lockstep_runmode),
            new LuaField("battleMode", get_battleMode, set_battleMode),
            new LuaField("ChatConnectable", get_ChatConnectable, set_ChatConnectable),
            new LuaField("Inst", get_Inst, set_Inst),
            new LuaField("serverName", get_serverName, null),
            new LuaField("UidFix64", get_UidFix64, null),
            new LuaField("Platform", get_Platform, set_Platform),
            new LuaField("ServerTime", get_ServerTime, set_ServerTime),
            new LuaField("SingleNickName", get_SingleNickName, null),
            new LuaField("SingleModeTopScoreKey", get_SingleModeTopScoreKey, null),
        };

        // The last argument makes object the base type of the registered library.
        LuaScriptMgr.RegisterLib(L, "Zalvolio.Data", typeof(Zalvolio.Data), regs, fields, typeof(object));
    }

    /// <summary>
    /// Backs Zalvolio.Data.New(). Like every callback in this class, it carries the
    /// MonoPInvokeCallback attribute, which marks a static method that native Lua code calls back
    /// into. Builds compiled ahead of time need the attribute to generate a native entry point for
    /// the method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalvolio_Data(IntPtr L)
    {
        // New accepts no arguments at all. Calling it with a colon, as Zalvolio.Data:New(), puts the
        // class table in slot 1, so the count is 1 and the call is rejected.
        int count = LuaDLL.lua_gettop(L);

        // Zero slots means a dot call with no arguments, as in local d = Zalvolio.Data.New().
        // Passing anything, even an explicit nil as in New(nil), makes the count 1 and falls
        // through to the error below.
        if (count == 0)
        {
            // Each call builds a separate object. It is not stored in Inst, so scripts that need
            // the shared session must go through Inst instead.
            Zalvolio.Data obj = new Zalvolio.Data();
            // The wrapper keeps no reference of its own to the new object; it only hands the
            // object to Lua.
            LuaScriptMgr.PushObject(L, obj);
            // The new object is the single result the script receives.
            return 1;
        }

        // luaL_error raises a Lua error back into the calling script; the return value below only
        // exists to complete the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.Data.New");
        return 0;
    }

    /// <summary>
    /// Put C# type to lua stack
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type of Zalvolio.Data. No instance is involved, so slot 1 is not read.
        LuaScriptMgr.Push(L, classType);
        // Returns one value, the cached Type, whatever arguments were passed.
        return 1;
    }

    /// <summary>
    /// Runs for reads such as local on = data.Debug. Most getters below follow this same shape:
    /// fetch slot 1, cast it, raise a Lua error when no instance is there, then push exactly one
    /// value. get_TeamFrameMode and get_Inst are the exceptions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Debug(IntPtr L)
    {
        // Slot 1 holds whatever was indexed and slot 2 holds the key. The key is not needed
        // because every field has its own getter.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        // A C# object of some other type in slot 1 fails this cast with InvalidCastException
        // rather than a Lua error. Null passes the cast and is handled below.
        Zalvolio.Data obj = (Zalvolio.Data)o;

        // GetLuaObject gives null when slot 1 holds no C# object. The message depends on what is
        // there: a table, such as the class table itself, reports an unknown member, and anything
        // else, including nil, reports indexing nil.
        if (obj == null)
        {
            // lua_type is consulted only after GetLuaObject has given null. It therefore picks
            // which message is raised, never whether one is raised.
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Debug");
            }
            else
            {
                // luaL_error does not return to this method. The obj.Debug read below therefore
                // runs only when obj is not null, and the same holds for every getter and setter
                // that uses this guard.
                LuaDLL.luaL_error(L, "attempt to index Debug on a nil value");
            }
        }

        // Debug is a bool and arrives in Lua as a boolean.
        LuaScriptMgr.Push(L, obj.Debug);
        // The count must match the one Push above. If it were 0, the index expression in the
        // script would yield nothing, even though a value had been pushed.
        return 1;
    }

    /// <summary>
    /// Same pattern as get_Debug, applied to the MT member. It pairs with set_MT, which reads the
    /// new value from slot 3 with GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MT(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MT");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MT on a nil value");
            }
        }

        // MT is a bool, so Lua receives a boolean.
        LuaScriptMgr.Push(L, obj.MT);
        return 1;
    }

    /// <summary>
    /// Runs for data.IsIMSDK. If slot 1 holds no Zalvolio.Data, the error branches below stop the
    /// call before the member is read, so the script gets an error rather than a nil result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsIMSDK(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsIMSDK");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsIMSDK on a nil value");
            }
        }

        // IsIMSDK goes out as a Lua boolean.
        LuaScriptMgr.Push(L, obj.IsIMSDK);
        return 1;
    }

    /// <summary>
    /// Runs for data.IMSDKLoginResult. It pairs with set_IMSDKLoginResult, which reads slot 3
    /// against typeof(IMLoginResult). No test is made on the member itself before it is handed to
    /// PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IMSDKLoginResult(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKLoginResult");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKLoginResult on a nil value");
            }
        }

        // The login result is an object, so it is pushed with PushObject rather than Push.
        LuaScriptMgr.PushObject(L, obj.IMSDKLoginResult);
        return 1;
    }

    /// <summary>
    /// Runs for data.IMSDKAuthToken. The value is pushed as held, and neither this getter nor its
    /// setter trims or validates the text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IMSDKAuthToken(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKAuthToken");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKAuthToken on a nil value");
            }
        }

        // The auth token is a string.
        LuaScriptMgr.Push(L, obj.IMSDKAuthToken);
        return 1;
    }

    /// <summary>
    /// Runs for data.IMSDKAuthTokenExpTime. set_IMSDKAuthTokenExpTime truncates through a ulong
    /// cast, so a script that writes 3600.6 reads back 3600 here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IMSDKAuthTokenExpTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKAuthTokenExpTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKAuthTokenExpTime on a nil value");
            }
        }

        // The expiry is a ulong; its setter fills it from a Lua double.
        LuaScriptMgr.Push(L, obj.IMSDKAuthTokenExpTime);
        return 1;
    }

    /// <summary>
    /// Runs for data.serverInfo, with the key spelled exactly as registered; data.ServerInfo
    /// matches no entry. set_serverInfo swaps the whole member in a single assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_serverInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name serverInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index serverInfo on a nil value");
            }
        }

        // serverInfo is an object and goes out through PushObject.
        LuaScriptMgr.PushObject(L, obj.serverInfo);
        return 1;
    }

    /// <summary>
    /// Runs for data.Uid. A Uid written from Lua as 42.9 goes through set_Uid's ulong cast, is
    /// stored as 42, and is read back here as 42.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Uid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Uid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Uid on a nil value");
            }
        }

        // Uid is a ulong that the setter fills from a Lua double.
        LuaScriptMgr.Push(L, obj.Uid);
        return 1;
    }

    /// <summary>
    /// Runs for data.OpenId, a read-write string. Its setter takes the value from slot 3 with
    /// GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OpenId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
            }
        }

        // OpenId is a string.
        LuaScriptMgr.Push(L, obj.OpenId);
        return 1;
    }

    /// <summary>
    /// Runs for data.NationFlag. Writes truncate toward zero, so after data.NationFlag = 3.6 this
    /// getter pushes 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NationFlag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NationFlag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NationFlag on a nil value");
            }
        }

        // NationFlag is an int.
        LuaScriptMgr.Push(L, obj.NationFlag);
        return 1;
    }

    /// <summary>
    /// Runs for data.WorldId. Unlike Uid, sessionId and battleId, WorldId is a string on both
    /// sides. A Lua comparison against the number 1 is therefore never equal, while a comparison
    /// against the string "1" can be.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_WorldId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WorldId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WorldId on a nil value");
            }
        }

        // WorldId is a string, matching its setter.
        LuaScriptMgr.Push(L, obj.WorldId);
        return 1;
    }

    /// <summary>
    /// Runs for data.sessionId. It shares the ulong path of Uid and battleId, so a value written as
    /// 7.99 reads back as 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sessionId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name sessionId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index sessionId on a nil value");
            }
        }

        // sessionId is a ulong that the setter fills from a double.
        LuaScriptMgr.Push(L, obj.sessionId);
        return 1;
    }

    /// <summary>
    /// Runs for data.NickName. It is separate from BattleNickname and from the read-only
    /// SingleNickName. Each has its own getter, and no getter here reads another's member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NickName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
            }
        }

        // NickName is a string.
        LuaScriptMgr.Push(L, obj.NickName);
        return 1;
    }

    /// <summary>
    /// Runs for data.Location. It pairs with set_Location, and both carry the value as a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Location(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Location");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Location on a nil value");
            }
        }

        // Location is a string.
        LuaScriptMgr.Push(L, obj.Location);
        return 1;
    }

    /// <summary>
    /// Runs for data.IconURL. The string is pushed unchanged, and this wrapper never fetches or
    /// checks the link.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IconURL(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IconURL");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IconURL on a nil value");
            }
        }

        // IconURL is a string.
        LuaScriptMgr.Push(L, obj.IconURL);
        return 1;
    }

    /// <summary>
    /// Runs for data.BattleNickname. This getter and set_BattleNickname are the only paths in this
    /// file for that member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BattleNickname(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleNickname");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleNickname on a nil value");
            }
        }

        // BattleNickname is a string.
        LuaScriptMgr.Push(L, obj.BattleNickname);
        return 1;
    }

    /// <summary>
    /// Runs for data.IsLogin. IsLogin and isUserLogin differ only in the case of the first letter,
    /// and Lua keys are case-sensitive, so data.islogin matches neither field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsLogin on a nil value");
            }
        }

        // IsLogin goes out as a boolean.
        LuaScriptMgr.Push(L, obj.IsLogin);
        return 1;
    }

    /// <summary>
    /// Runs for data.isUserLogin. The lower-case first letter is part of the key, so
    /// data.IsUserLogin is a different, unregistered name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isUserLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isUserLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isUserLogin on a nil value");
            }
        }

        // isUserLogin goes out as a boolean, independent of IsLogin.
        LuaScriptMgr.Push(L, obj.isUserLogin);
        return 1;
    }

    /// <summary>
    /// Runs for data.Gender, held as an int. set_Gender truncates a Lua number such as 1.0 or 1.9
    /// to 1 before it reaches this member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Gender(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Gender");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
            }
        }

        // Gender is an int.
        LuaScriptMgr.Push(L, obj.Gender);
        return 1;
    }

    /// <summary>
    /// Runs for data.GuestRank. Both wrappers carry it as a string, so a script that needs
    /// arithmetic on it must convert it first, for example with tonumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GuestRank(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuestRank");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuestRank on a nil value");
            }
        }

        // GuestRank is a string.
        LuaScriptMgr.Push(L, obj.GuestRank);
        return 1;
    }

    /// <summary>
    /// Runs for data.GuestInfo. It pairs with set_GuestInfo, which reads slot 3 against
    /// typeof(OpenAuth) and casts the result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GuestInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuestInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuestInfo on a nil value");
            }
        }

        // GuestInfo is an OpenAuth object, so it uses PushObject.
        LuaScriptMgr.PushObject(L, obj.GuestInfo);
        return 1;
    }

    /// <summary>
    /// Runs for data.IsBinding, a flag that this file writes only through GetBoolean in
    /// set_IsBinding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsBinding(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsBinding");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsBinding on a nil value");
            }
        }

        // IsBinding goes out as a boolean.
        LuaScriptMgr.Push(L, obj.IsBinding);
        return 1;
    }

    /// <summary>
    /// Runs for data.NetBufferCacheToggle. The wrapper does not react to the flag; it only reports
    /// the member's current value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NetBufferCacheToggle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NetBufferCacheToggle");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NetBufferCacheToggle on a nil value");
            }
        }

        // NetBufferCacheToggle goes out as a boolean.
        LuaScriptMgr.Push(L, obj.NetBufferCacheToggle);
        return 1;
    }

    /// <summary>
    /// Runs for data.ChangeNameTimes. A count written as 2.5 is stored as 2 by set_ChangeNameTimes
    /// and read back as 2 here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChangeNameTimes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ChangeNameTimes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ChangeNameTimes on a nil value");
            }
        }

        // ChangeNameTimes is an int.
        LuaScriptMgr.Push(L, obj.ChangeNameTimes);
        return 1;
    }

    /// <summary>
    /// Runs for data.ConstData. The member and its type share the name ConstData, and the setter
    /// casts slot 3 to that type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ConstData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ConstData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ConstData on a nil value");
            }
        }

        // ConstData is an object and uses PushObject.
        LuaScriptMgr.PushObject(L, obj.ConstData);
        return 1;
    }

    /// <summary>
    /// Runs for data.DataLogin, typed LoginData. set_DataLogin is its only writer in this file.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DataLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DataLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DataLogin on a nil value");
            }
        }

        // DataLogin is a LoginData object and uses PushObject.
        LuaScriptMgr.PushObject(L, obj.DataLogin);
        return 1;
    }

    /// <summary>
    /// Runs for data.LaunchExtParam. It is pushed as a string, and this getter does no parsing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LaunchExtParam(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LaunchExtParam");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LaunchExtParam on a nil value");
            }
        }

        // LaunchExtParam is a string.
        LuaScriptMgr.Push(L, obj.LaunchExtParam);
        return 1;
    }

    /// <summary>
    /// Runs for data.LaunchFromGameCenter, a boolean flag. It is kept apart from the ulong
    /// GameCenterLaunchType, and each has its own pair of wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LaunchFromGameCenter(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LaunchFromGameCenter");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LaunchFromGameCenter on a nil value");
            }
        }

        // LaunchFromGameCenter goes out as a boolean.
        LuaScriptMgr.Push(L, obj.LaunchFromGameCenter);
        return 1;
    }

    /// <summary>
    /// Runs for data.wakeupInfo. The registered method ResetWakeupInfo also acts on the instance,
    /// so after data:ResetWakeupInfo() this getter reports whatever that C# method left in the
    /// member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wakeupInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name wakeupInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index wakeupInfo on a nil value");
            }
        }

        // wakeupInfo is a string.
        LuaScriptMgr.Push(L, obj.wakeupInfo);
        return 1;
    }

    /// <summary>
    /// Runs for data.GameCenterLaunchType. Values written from Lua pass through a double and a
    /// ulong cast, so 2.5 is stored as 2 and read back as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GameCenterLaunchType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GameCenterLaunchType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GameCenterLaunchType on a nil value");
            }
        }

        // GameCenterLaunchType is a ulong.
        LuaScriptMgr.Push(L, obj.GameCenterLaunchType);
        return 1;
    }

    /// <summary>
    /// Runs for data.QQMemberType, an int that set_QQMemberType fills by truncating the Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QQMemberType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name QQMemberType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index QQMemberType on a nil value");
            }
        }

        // QQMemberType is an int.
        LuaScriptMgr.Push(L, obj.QQMemberType);
        return 1;
    }

    /// <summary>
    /// Runs for data.welfarePatfaceMinLv. It and welfarePatfaceMinLvExp are two separate int
    /// members with independent wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_welfarePatfaceMinLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name welfarePatfaceMinLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index welfarePatfaceMinLv on a nil value");
            }
        }

        // welfarePatfaceMinLv is an int.
        LuaScriptMgr.Push(L, obj.welfarePatfaceMinLv);
        return 1;
    }

    /// <summary>
    /// Runs for data.welfarePatfaceMinLvExp. Writing 150.7 through the setter stores 150, which is
    /// what this getter then pushes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_welfarePatfaceMinLvExp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name welfarePatfaceMinLvExp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index welfarePatfaceMinLvExp on a nil value");
            }
        }

        // welfarePatfaceMinLvExp is an int.
        LuaScriptMgr.Push(L, obj.welfarePatfaceMinLvExp);
        return 1;
    }

    /// <summary>
    /// Runs for data.osPlatform. Keep it distinct from data.Platform: the two keys reach different
    /// members that have different types and different setter conversions.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_osPlatform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name osPlatform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index osPlatform on a nil value");
            }
        }

        // osPlatform is an int, unlike Platform.
        LuaScriptMgr.Push(L, obj.osPlatform);
        return 1;
    }

    /// <summary>
    /// Runs for data.SingleModeShowMsg, pushed as a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SingleModeShowMsg(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeShowMsg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeShowMsg on a nil value");
            }
        }

        // SingleModeShowMsg is a string.
        LuaScriptMgr.Push(L, obj.SingleModeShowMsg);
        return 1;
    }

    /// <summary>
    /// Runs for data.SingleModeTex. Both of its wrappers carry it as a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SingleModeTex(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeTex on a nil value");
            }
        }

        // SingleModeTex is a string.
        LuaScriptMgr.Push(L, obj.SingleModeTex);
        return 1;
    }

    /// <summary>
    /// Runs for data.PreBattleFromLobby, a boolean written in this file only through
    /// set_PreBattleFromLobby.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PreBattleFromLobby(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PreBattleFromLobby");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PreBattleFromLobby on a nil value");
            }
        }

        // PreBattleFromLobby goes out as a boolean.
        LuaScriptMgr.Push(L, obj.PreBattleFromLobby);
        return 1;
    }

    /// <summary>
    /// Runs for data.SingleModeTopScore. Scripts have two routes to the score: this getter and
    /// setter pair, and the methods GetSingleModeTopScore and SetSingleModeTopScore, which run
    /// Zalvolio.Data's own code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SingleModeTopScore(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeTopScore");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeTopScore on a nil value");
            }
        }

        // Reads the field directly; the GetSingleModeTopScore method is a separate call.
        LuaScriptMgr.Push(L, obj.SingleModeTopScore);
        return 1;
    }

    /// <summary>
    /// Runs for data.SkillEffect. set_SkillEffect replaces the whole Zalvolio.SkillEffectData
    /// member in a single assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SkillEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkillEffect");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkillEffect on a nil value");
            }
        }

        // SkillEffect is a Zalvolio.SkillEffectData object and uses PushObject.
        LuaScriptMgr.PushObject(L, obj.SkillEffect);
        return 1;
    }

    /// <summary>
    /// Runs for data.Settings, typed LocalSetting. No check is made on the object before it is
    /// pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Settings(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Settings");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Settings on a nil value");
            }
        }

        // Settings is a LocalSetting object and uses PushObject.
        LuaScriptMgr.PushObject(L, obj.Settings);
        return 1;
    }

    /// <summary>
    /// Runs for data.BattleNetMode. Reads go out through Push, while set_BattleNetMode takes values
    /// in through GetNetObject, so reading and writing use different conversion routes.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BattleNetMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleNetMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleNetMode on a nil value");
            }
        }

        // BattleNetMode is a TNetMode. Its setter reads it back through GetNetObject.
        LuaScriptMgr.Push(L, obj.BattleNetMode);
        return 1;
    }

    /// <summary>
    /// Runs for data.clientIp, carried as a string on both read and write. No address parsing
    /// happens here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_clientIp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name clientIp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index clientIp on a nil value");
            }
        }

        // clientIp is a string.
        LuaScriptMgr.Push(L, obj.clientIp);
        return 1;
    }

    /// <summary>
    /// Runs for data.firstDnsIp. It and dnsIP are separate members, and neither member's setter
    /// calls the other's.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_firstDnsIp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name firstDnsIp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index firstDnsIp on a nil value");
            }
        }

        // firstDnsIp is a string.
        LuaScriptMgr.Push(L, obj.firstDnsIp);
        return 1;
    }

    /// <summary>
    /// Runs for data.dnsIP. Its capitalisation differs from firstDnsIp, and Lua keys must match
    /// exactly, so data.dnsIp reaches neither member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dnsIP(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name dnsIP");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index dnsIP on a nil value");
            }
        }

        // dnsIP is a string.
        LuaScriptMgr.Push(L, obj.dnsIP);
        return 1;
    }

    /// <summary>
    /// Runs for data.battleId. As with Uid, the value was stored through a ulong cast, so 305.5
    /// written earlier reads back as 305.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name battleId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index battleId on a nil value");
            }
        }

        // battleId is a ulong that the setter fills from a double.
        LuaScriptMgr.Push(L, obj.battleId);
        return 1;
    }

    /// <summary>
    /// Runs for data.idipAreaId, an int filled by truncation in set_idipAreaId.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_idipAreaId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name idipAreaId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index idipAreaId on a nil value");
            }
        }

        // idipAreaId is an int.
        LuaScriptMgr.Push(L, obj.idipAreaId);
        return 1;
    }

    /// <summary>
    /// Runs for data.IsUseDotSnakeSkin, a boolean written only through set_IsUseDotSnakeSkin in
    /// this file.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsUseDotSnakeSkin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsUseDotSnakeSkin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsUseDotSnakeSkin on a nil value");
            }
        }

        // IsUseDotSnakeSkin goes out as a boolean.
        LuaScriptMgr.Push(L, obj.IsUseDotSnakeSkin);
        return 1;
    }

    /// <summary>
    /// Runs for data.LiveEnable. It is kept apart from LiveUrl; each has its own pair of wrappers,
    /// and neither reads the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LiveEnable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LiveEnable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LiveEnable on a nil value");
            }
        }

        // LiveEnable goes out as a boolean.
        LuaScriptMgr.Push(L, obj.LiveEnable);
        return 1;
    }

    /// <summary>
    /// Runs for data.LiveUrl, pushed as a string. Nothing here checks LiveEnable before returning
    /// the value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LiveUrl(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LiveUrl");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LiveUrl on a nil value");
            }
        }

        // LiveUrl is a string.
        LuaScriptMgr.Push(L, obj.LiveUrl);
        return 1;
    }

    /// <summary>
    /// Runs for data.BoxFullPopTips, a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BoxFullPopTips(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BoxFullPopTips");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BoxFullPopTips on a nil value");
            }
        }

        // BoxFullPopTips goes out as a boolean.
        LuaScriptMgr.Push(L, obj.BoxFullPopTips);
        return 1;
    }

    /// <summary>
    /// Runs for data.RestartInGame. The getter only reports the current flag and never changes it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RestartInGame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RestartInGame");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RestartInGame on a nil value");
            }
        }

        // RestartInGame goes out as a boolean.
        LuaScriptMgr.Push(L, obj.RestartInGame);
        return 1;
    }

    /// <summary>
    /// Runs for data.TutorialLevel, an int. TutorialPowerValue is the int array next to it, with
    /// its own wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TutorialLevel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TutorialLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TutorialLevel on a nil value");
            }
        }

        // TutorialLevel is an int.
        LuaScriptMgr.Push(L, obj.TutorialLevel);
        return 1;
    }

    /// <summary>
    /// Runs for data.TutorialPowerValue. It is the only member in this file that is pushed with
    /// PushArray and written with GetArrayNumber, which makes it the pattern to follow for any
    /// other array-typed member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TutorialPowerValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TutorialPowerValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TutorialPowerValue on a nil value");
            }
        }

        // TutorialPowerValue is an int array, so it goes out with PushArray rather than Push.
        LuaScriptMgr.PushArray(L, obj.TutorialPowerValue);
        return 1;
    }

    /// <summary>
    /// Runs for data.PriorityEntryTag, an int with its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PriorityEntryTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityEntryTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityEntryTag on a nil value");
            }
        }

        // PriorityEntryTag is an int.
        LuaScriptMgr.Push(L, obj.PriorityEntryTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.PriorityTag, an int distinct from PriorityEntryTag. A script must use the
    /// exact key, because the two names differ only by the word Entry.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PriorityTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityTag on a nil value");
            }
        }

        // PriorityTag is an int.
        LuaScriptMgr.Push(L, obj.PriorityTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.FirstTopTag, one of the int tag members, each of which has its own getter and
    /// setter pair.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FirstTopTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FirstTopTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FirstTopTag on a nil value");
            }
        }

        // FirstTopTag is an int.
        LuaScriptMgr.Push(L, obj.FirstTopTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.MCActTag, another int tag member with the same truncating setter as its
    /// neighbours.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MCActTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MCActTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MCActTag on a nil value");
            }
        }

        // MCActTag is an int.
        LuaScriptMgr.Push(L, obj.MCActTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.SkinUpgradeTag, an int tag member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SkinUpgradeTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkinUpgradeTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkinUpgradeTag on a nil value");
            }
        }

        // SkinUpgradeTag is an int.
        LuaScriptMgr.Push(L, obj.SkinUpgradeTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.MiniGameTag, an int tag member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MiniGameTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MiniGameTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MiniGameTag on a nil value");
            }
        }

        // MiniGameTag is an int.
        LuaScriptMgr.Push(L, obj.MiniGameTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.PieceExchangeTag, an int tag member. Its Register entry is indented
    /// differently from the others but is registered in the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PieceExchangeTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PieceExchangeTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PieceExchangeTag on a nil value");
            }
        }

        // PieceExchangeTag is an int.
        LuaScriptMgr.Push(L, obj.PieceExchangeTag);
        return 1;
    }

    /// <summary>
    /// Runs for data.framestep_port. set_framestep_port truncates to int, so a script that writes
    /// 8000.5 reads 8000 here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_framestep_port(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name framestep_port");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index framestep_port on a nil value");
            }
        }

        // framestep_port is an int.
        LuaScriptMgr.Push(L, obj.framestep_port);
        return 1;
    }

    /// <summary>
    /// Runs for data.TeamFrameMode. Because it never inspects slot 1, it cannot end in the
    /// unknown-member or nil-value errors that its neighbours raise.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamFrameMode(IntPtr L)
    {
        // TeamFrameMode is static on Zalvolio.Data, so slot 1 is never read and no null check is
        // needed. The same value comes back whether it is read through an instance or through the
        // class table.
        LuaScriptMgr.Push(L, Zalvolio.Data.TeamFrameMode);
        return 1;
    }

    /// <summary>
    /// Runs for data.lockstep_runmode, an int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lockstep_runmode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lockstep_runmode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lockstep_runmode on a nil value");
            }
        }

        // lockstep_runmode is an int.
        LuaScriptMgr.Push(L, obj.lockstep_runmode);
        return 1;
    }

    /// <summary>
    /// Runs for data.battleMode, an int. In this file it has no link to BattleNetMode, which has
    /// its own type and wrappers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_battleMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name battleMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index battleMode on a nil value");
            }
        }

        // battleMode is an int.
        LuaScriptMgr.Push(L, obj.battleMode);
        return 1;
    }

    /// <summary>
    /// Runs for data.ChatConnectable, a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ChatConnectable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ChatConnectable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ChatConnectable on a nil value");
            }
        }

        // ChatConnectable goes out as a boolean.
        LuaScriptMgr.Push(L, obj.ChatConnectable);
        return 1;
    }

    /// <summary>
    /// Pairs with set_Inst: whatever object that setter last stored is what this getter pushes. New
    /// never updates it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Inst(IntPtr L)
    {
        // Inst is static, so this works without an instance in slot 1 and always returns the one
        // shared object.
        LuaScriptMgr.PushObject(L, Zalvolio.Data.Inst);
        return 1;
    }

    /// <summary>
    /// Runs for data.serverName. Register gives this entry no setter, so this getter is the only
    /// wrapper for the member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_serverName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name serverName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index serverName on a nil value");
            }
        }

        // serverName has no setter registered, so Lua can only read it.
        LuaScriptMgr.Push(L, obj.serverName);
        return 1;
    }

    /// <summary>
    /// Runs for data.UidFix64. It is a read-only member separate from Uid; this wrapper pushes it
    /// with Push and never touches Uid.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_UidFix64(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name UidFix64");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index UidFix64 on a nil value");
            }
        }

        // UidFix64 is registered without a setter and is read-only from Lua.
        LuaScriptMgr.Push(L, obj.UidFix64);
        return 1;
    }

    /// <summary>
    /// Runs for data.Platform. osPlatform is the other platform member, and it is typed int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Platform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Platform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
            }
        }

        // Platform is an Apollo.ApolloPlatform value. Its setter takes it through GetNetObject.
        LuaScriptMgr.Push(L, obj.Platform);
        return 1;
    }

    /// <summary>
    /// Runs for data.ServerTime. A value written as 86400.5 was stored by set_ServerTime as 86400
    /// and comes back as 86400 here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ServerTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ServerTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ServerTime on a nil value");
            }
        }

        // ServerTime is a long that the setter fills from a Lua double.
        LuaScriptMgr.Push(L, obj.ServerTime);
        return 1;
    }

    /// <summary>
    /// Runs for data.SingleNickName. Unlike NickName and BattleNickname, it has no setter entry in
    /// Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SingleNickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleNickName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleNickName on a nil value");
            }
        }

        // SingleNickName is read-only from Lua because no setter is registered.
        LuaScriptMgr.Push(L, obj.SingleNickName);
        return 1;
    }

    /// <summary>
    /// Runs for data.SingleModeTopScoreKey, which is read-only from Lua. It sits beside
    /// SingleModeTopScore, which scripts can write.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SingleModeTopScoreKey(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeTopScoreKey");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeTopScoreKey on a nil value");
            }
        }

        // SingleModeTopScoreKey is read-only from Lua because no setter is registered.
        LuaScriptMgr.Push(L, obj.SingleModeTopScoreKey);
        return 1;
    }

    /// <summary>
    /// Runs for assignments such as data.Debug = true. Most setters below repeat this instance
    /// check before converting slot 3; set_TeamFrameMode and set_Inst are the ones that skip it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Debug(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        // This is the same guard as in the getters, and its messages name the member even though
        // the operation is a write.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Debug");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Debug on a nil value");
            }
        }

        // Lua's __newindex metamethod passes the object, the key and the new value, so slot 2
        // holds the field name and slot 3 the value. Every setter here reads slot 3 and pushes
        // nothing back, hence return 0.
        obj.Debug = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.MT = value, reading the value from slot 3 with GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MT(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MT");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MT on a nil value");
            }
        }

        // MT is taken from slot 3 as a boolean.
        obj.MT = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IsIMSDK = value. If slot 1 holds no Zalvolio.Data, the luaL_error calls end the
    /// call before the assignment line, so nothing is written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsIMSDK(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsIMSDK");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsIMSDK on a nil value");
            }
        }

        // IsIMSDK is taken as a boolean from slot 3.
        obj.IsIMSDK = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IMSDKLoginResult = result. GetNetObject reads slot 3 against
    /// typeof(IMLoginResult), and its result is then cast to that type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IMSDKLoginResult(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKLoginResult");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKLoginResult on a nil value");
            }
        }

        // Slot 3 must hold an IMLoginResult object; GetNetObject reads it against that type.
        obj.IMSDKLoginResult = (IMLoginResult)LuaScriptMgr.GetNetObject(L, 3, typeof(IMLoginResult));
        return 0;
    }

    /// <summary>
    /// Handles data.IMSDKAuthToken = token. This setter writes only the token;
    /// IMSDKAuthTokenExpTime has its own setter, which a script calls separately.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IMSDKAuthToken(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKAuthToken");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKAuthToken on a nil value");
            }
        }

        // The token is taken from slot 3 as a string.
        obj.IMSDKAuthToken = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IMSDKAuthTokenExpTime = t. Scripts should pass a non-negative whole number,
    /// because the value is cast straight to ulong without a range test.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IMSDKAuthTokenExpTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IMSDKAuthTokenExpTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IMSDKAuthTokenExpTime on a nil value");
            }
        }

        // The expiry time is read as a double and truncated to ulong. A value of 1.9 stores 1, and
        // integers past 2^53 are rounded.
        obj.IMSDKAuthTokenExpTime = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.serverInfo = info, using the same key casing as the getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_serverInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name serverInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index serverInfo on a nil value");
            }
        }

        // Slot 3 is read as a ServerInfo object, replacing the whole reference rather than single
        // members.
        obj.serverInfo = (ServerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(ServerInfo));
        return 0;
    }

    /// <summary>
    /// Handles data.Uid = n. Slot 1 is checked first, so a write on anything other than an instance
    /// raises an error before slot 3 is read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Uid(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Uid");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Uid on a nil value");
            }
        }

        // Lua numbers are doubles, so a Uid above 2^53 (9007199254740992) is already rounded
        // before this cast. For example, 9007199254740993 arrives as 9007199254740992. Any
        // fractional part is dropped: 12.7 becomes 12.
        obj.Uid = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.OpenId = s, reading slot 3 with GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OpenId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name OpenId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
            }
        }

        // OpenId is stored as a string taken from slot 3.
        obj.OpenId = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.NationFlag = n. Scripts should keep the value within int range, because the
    /// cast applies no range test.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NationFlag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NationFlag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NationFlag on a nil value");
            }
        }

        // NationFlag is an int, so a fractional value is cut toward zero: 2.8 stores 2 and -2.8
        // stores -2.
        obj.NationFlag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.WorldId = s. The setter uses GetString and the getter uses Push, the usual pair
    /// for string members in this file.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_WorldId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name WorldId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index WorldId on a nil value");
            }
        }

        // WorldId is stored as a string, not a number, so scripts must pass text here.
        obj.WorldId = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.sessionId = n. For example, 12345.75 arrives as that double and is stored as
    /// 12345.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sessionId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name sessionId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index sessionId on a nil value");
            }
        }

        // Same double-to-ulong path as Uid: integers beyond 2^53 are not exact, and a fraction is
        // truncated.
        obj.sessionId = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.NickName = s. It does not write BattleNickname or SingleNickName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NickName(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NickName");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
            }
        }

        // NickName is taken as a string from slot 3.
        obj.NickName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.Location = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Location(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Location");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Location on a nil value");
            }
        }

        // Location is stored as a string.
        obj.Location = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IconURL = s. The text is stored without any check on its form.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IconURL(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IconURL");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IconURL on a nil value");
            }
        }

        // IconURL is stored as a string.
        obj.IconURL = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.BattleNickname = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BattleNickname(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleNickname");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleNickname on a nil value");
            }
        }

        // BattleNickname is stored as a string.
        obj.BattleNickname = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IsLogin = flag, read from slot 3 with GetBoolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsLogin on a nil value");
            }
        }

        // IsLogin takes a boolean from slot 3.
        obj.IsLogin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.isUserLogin = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isUserLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name isUserLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index isUserLogin on a nil value");
            }
        }

        // isUserLogin is a separate flag from IsLogin. Each one has its own setter, and neither
        // setter writes the other.
        obj.isUserLogin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.Gender = n. For example, 1.9 is stored as 1 and -1.9 as -1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Gender(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Gender");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
            }
        }

        // Gender is an int; a fractional value is truncated toward zero.
        obj.Gender = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.GuestRank = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuestRank(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuestRank");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuestRank on a nil value");
            }
        }

        // GuestRank is stored as a string, not a number.
        obj.GuestRank = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.GuestInfo = auth. Slot 3 is read against typeof(OpenAuth), and the result is
    /// cast to OpenAuth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GuestInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GuestInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GuestInfo on a nil value");
            }
        }

        // Slot 3 is read as an OpenAuth object.
        obj.GuestInfo = (OpenAuth)LuaScriptMgr.GetNetObject(L, 3, typeof(OpenAuth));
        return 0;
    }

    /// <summary>
    /// Handles data.IsBinding = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsBinding(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsBinding");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsBinding on a nil value");
            }
        }

        // IsBinding takes a boolean.
        obj.IsBinding = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.NetBufferCacheToggle = flag. The wrapper only stores the flag and triggers
    /// nothing else.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NetBufferCacheToggle(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name NetBufferCacheToggle");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index NetBufferCacheToggle on a nil value");
            }
        }

        // NetBufferCacheToggle takes a boolean.
        obj.NetBufferCacheToggle = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.ChangeNameTimes = n. The truncated number is stored as it is, without a range
    /// test in this wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChangeNameTimes(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ChangeNameTimes");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ChangeNameTimes on a nil value");
            }
        }

        // ChangeNameTimes is an int; 1.5 stores 1.
        obj.ChangeNameTimes = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.ConstData = c, reading slot 3 against typeof(ConstData).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ConstData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ConstData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ConstData on a nil value");
            }
        }

        // Slot 3 is read as a ConstData object, replacing the whole reference.
        obj.ConstData = (ConstData)LuaScriptMgr.GetNetObject(L, 3, typeof(ConstData));
        return 0;
    }

    /// <summary>
    /// Handles data.DataLogin = d. Slot 3 is read against typeof(LoginData), and the whole member
    /// is replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DataLogin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DataLogin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DataLogin on a nil value");
            }
        }

        // Slot 3 is read as a LoginData object.
        obj.DataLogin = (LoginData)LuaScriptMgr.GetNetObject(L, 3, typeof(LoginData));
        return 0;
    }

    /// <summary>
    /// Handles data.LaunchExtParam = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LaunchExtParam(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LaunchExtParam");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LaunchExtParam on a nil value");
            }
        }

        // LaunchExtParam is stored as a string.
        obj.LaunchExtParam = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.LaunchFromGameCenter = flag. GameCenterLaunchType is written only by its own
    /// setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LaunchFromGameCenter(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LaunchFromGameCenter");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LaunchFromGameCenter on a nil value");
            }
        }

        // LaunchFromGameCenter takes a boolean.
        obj.LaunchFromGameCenter = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.wakeupInfo = s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wakeupInfo(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name wakeupInfo");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index wakeupInfo on a nil value");
            }
        }

        // wakeupInfo is stored as a string. The ResetWakeupInfo method is a separate call that
        // this setter does not invoke.
        obj.wakeupInfo = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.GameCenterLaunchType = n. For example, 4.8 is stored as 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_GameCenterLaunchType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name GameCenterLaunchType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index GameCenterLaunchType on a nil value");
            }
        }

        // GameCenterLaunchType is stored as ulong through a double, so only whole numbers up to
        // 2^53 round-trip exactly.
        obj.GameCenterLaunchType = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.QQMemberType = n. For example, 2.99 is stored as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_QQMemberType(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name QQMemberType");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index QQMemberType on a nil value");
            }
        }

        // QQMemberType is an int; a fraction is truncated.
        obj.QQMemberType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.welfarePatfaceMinLv = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_welfarePatfaceMinLv(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name welfarePatfaceMinLv");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index welfarePatfaceMinLv on a nil value");
            }
        }

        // The minimum level is an int; 10.9 stores 10.
        obj.welfarePatfaceMinLv = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.welfarePatfaceMinLvExp = n. Truncation goes toward zero, so -3.5 is stored as
    /// -3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_welfarePatfaceMinLvExp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name welfarePatfaceMinLvExp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index welfarePatfaceMinLvExp on a nil value");
            }
        }

        // The minimum level experience is an int and is truncated the same way.
        obj.welfarePatfaceMinLvExp = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.osPlatform = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_osPlatform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name osPlatform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index osPlatform on a nil value");
            }
        }

        // osPlatform is an int, which is distinct from the Platform field, whose type is
        // Apollo.ApolloPlatform.
        obj.osPlatform = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.SingleModeShowMsg = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SingleModeShowMsg(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeShowMsg");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeShowMsg on a nil value");
            }
        }

        // SingleModeShowMsg is stored as a string.
        obj.SingleModeShowMsg = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.SingleModeTex = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SingleModeTex(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeTex");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeTex on a nil value");
            }
        }

        // SingleModeTex is stored as a string.
        obj.SingleModeTex = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.PreBattleFromLobby = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PreBattleFromLobby(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PreBattleFromLobby");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PreBattleFromLobby on a nil value");
            }
        }

        // PreBattleFromLobby takes a boolean.
        obj.PreBattleFromLobby = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.SingleModeTopScore = n. For example, 250.4 is stored as 250, the same
    /// truncation that SetSingleModeTopScore applies to its argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SingleModeTopScore(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SingleModeTopScore");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SingleModeTopScore on a nil value");
            }
        }

        // This writes the field directly. The registered SetSingleModeTopScore method is a
        // separate entry point and is not called from here.
        obj.SingleModeTopScore = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.SkillEffect = e. The result of GetNetObject is cast to
    /// Zalvolio.SkillEffectData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SkillEffect(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkillEffect");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkillEffect on a nil value");
            }
        }

        // Slot 3 is read as a Zalvolio.SkillEffectData object.
        obj.SkillEffect = (Zalvolio.SkillEffectData)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.SkillEffectData));
        return 0;
    }

    /// <summary>
    /// Handles data.Settings = s for a LocalSetting.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Settings(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Settings");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Settings on a nil value");
            }
        }

        // Slot 3 is read as a LocalSetting object, replacing the whole settings reference.
        obj.Settings = (LocalSetting)LuaScriptMgr.GetNetObject(L, 3, typeof(LocalSetting));
        return 0;
    }

    /// <summary>
    /// Handles data.BattleNetMode = mode. The result of GetNetObject is cast to TNetMode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BattleNetMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BattleNetMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BattleNetMode on a nil value");
            }
        }

        // Slot 3 is read through GetNetObject as a TNetMode, not converted from a plain number.
        obj.BattleNetMode = (TNetMode)LuaScriptMgr.GetNetObject(L, 3, typeof(TNetMode));
        return 0;
    }

    /// <summary>
    /// Handles data.clientIp = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_clientIp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name clientIp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index clientIp on a nil value");
            }
        }

        // clientIp is stored as a string.
        obj.clientIp = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.firstDnsIp = s. This setter does not write dnsIP.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_firstDnsIp(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name firstDnsIp");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index firstDnsIp on a nil value");
            }
        }

        // firstDnsIp is stored as a string, separately from dnsIP.
        obj.firstDnsIp = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.dnsIP = s. This setter does not write firstDnsIp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dnsIP(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name dnsIP");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index dnsIP on a nil value");
            }
        }

        // dnsIP is stored as a string.
        obj.dnsIP = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.battleId = n. For example, 305.5 is stored as 305.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name battleId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index battleId on a nil value");
            }
        }

        // battleId goes through a double like Uid, so an id above 2^53 comes out rounded to a
        // neighbouring even value.
        obj.battleId = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.idipAreaId = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_idipAreaId(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name idipAreaId");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index idipAreaId on a nil value");
            }
        }

        // idipAreaId is an int; a fraction is truncated.
        obj.idipAreaId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.IsUseDotSnakeSkin = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsUseDotSnakeSkin(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name IsUseDotSnakeSkin");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index IsUseDotSnakeSkin on a nil value");
            }
        }

        // IsUseDotSnakeSkin takes a boolean.
        obj.IsUseDotSnakeSkin = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.LiveEnable = flag. LiveUrl is left to its own setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LiveEnable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LiveEnable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LiveEnable on a nil value");
            }
        }

        // LiveEnable takes a boolean.
        obj.LiveEnable = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.LiveUrl = s through GetString.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LiveUrl(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name LiveUrl");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index LiveUrl on a nil value");
            }
        }

        // LiveUrl is stored as a string.
        obj.LiveUrl = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.BoxFullPopTips = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BoxFullPopTips(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name BoxFullPopTips");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index BoxFullPopTips on a nil value");
            }
        }

        // BoxFullPopTips takes a boolean.
        obj.BoxFullPopTips = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.RestartInGame = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RestartInGame(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RestartInGame");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RestartInGame on a nil value");
            }
        }

        // RestartInGame takes a boolean.
        obj.RestartInGame = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.TutorialLevel = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TutorialLevel(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TutorialLevel");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TutorialLevel on a nil value");
            }
        }

        // TutorialLevel is an int; 3.5 stores 3.
        obj.TutorialLevel = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.TutorialPowerValue = arr. For example, a value whose elements are 10, 20 and 30
    /// leaves the member as an int array of those three numbers.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TutorialPowerValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name TutorialPowerValue");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index TutorialPowerValue on a nil value");
            }
        }

        // The value in slot 3 is read as an array of ints. Its elements are numbers, and the
        // result replaces the whole array.
        obj.TutorialPowerValue = LuaScriptMgr.GetArrayNumber<int>(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.PriorityEntryTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PriorityEntryTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityEntryTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityEntryTag on a nil value");
            }
        }

        // PriorityEntryTag is an int; a fraction is dropped.
        obj.PriorityEntryTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.PriorityTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PriorityTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PriorityTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PriorityTag on a nil value");
            }
        }

        // PriorityTag is an int, kept apart from PriorityEntryTag.
        obj.PriorityTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.FirstTopTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_FirstTopTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FirstTopTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FirstTopTag on a nil value");
            }
        }

        // FirstTopTag is an int; a fraction is truncated.
        obj.FirstTopTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.MCActTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MCActTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MCActTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MCActTag on a nil value");
            }
        }

        // MCActTag is an int; a fraction is truncated.
        obj.MCActTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.SkinUpgradeTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SkinUpgradeTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkinUpgradeTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkinUpgradeTag on a nil value");
            }
        }

        // SkinUpgradeTag is an int; a fraction is truncated.
        obj.SkinUpgradeTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.MiniGameTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MiniGameTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MiniGameTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MiniGameTag on a nil value");
            }
        }

        // MiniGameTag is an int; a fraction is truncated.
        obj.MiniGameTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.PieceExchangeTag = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PieceExchangeTag(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name PieceExchangeTag");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index PieceExchangeTag on a nil value");
            }
        }

        // PieceExchangeTag is an int; a fraction is truncated.
        obj.PieceExchangeTag = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.framestep_port = n.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_framestep_port(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name framestep_port");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index framestep_port on a nil value");
            }
        }

        // The port is an int, so 7001.9 stores 7001. The range is not checked here.
        obj.framestep_port = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.TeamFrameMode = flag. Unlike the instance setters, it has no path that raises
    /// the unknown-member or nil-value error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TeamFrameMode(IntPtr L)
    {
        // This writes the static flag and ignores slot 1. An assignment through any one instance
        // therefore changes what every instance reports.
        Zalvolio.Data.TeamFrameMode = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.lockstep_runmode = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lockstep_runmode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name lockstep_runmode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index lockstep_runmode on a nil value");
            }
        }

        // lockstep_runmode is an int; a fraction is truncated.
        obj.lockstep_runmode = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.battleMode = n, truncated to int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleMode(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name battleMode");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index battleMode on a nil value");
            }
        }

        // battleMode is an int; a fraction is truncated.
        obj.battleMode = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles data.ChatConnectable = flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ChatConnectable(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ChatConnectable");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ChatConnectable on a nil value");
            }
        }

        // ChatConnectable takes a boolean.
        obj.ChatConnectable = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Handles writes such as someData.Inst = Zalvolio.Data.New(). After that write, get_Inst hands
    /// the newly created object to every later reader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Inst(IntPtr L)
    {
        // Replaces the shared instance for every later read of Zalvolio.Data.Inst, from Lua and from
        // C# alike. Slot 1 is not checked here; only slot 3 is read, as a Zalvolio.Data.
        Zalvolio.Data.Inst = (Zalvolio.Data)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.Data));
        return 0;
    }

    /// <summary>
    /// Handles data.Platform = p. The result of GetNetObject is cast to Apollo.ApolloPlatform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Platform(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name Platform");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
            }
        }

        // Slot 3 is read through GetNetObject as an Apollo.ApolloPlatform value.
        obj.Platform = (Apollo.ApolloPlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(Apollo.ApolloPlatform));
        return 0;
    }

    /// <summary>
    /// Handles data.ServerTime = t. It is the only setter here that casts to long, so negative
    /// whole numbers such as -60 are stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ServerTime(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ServerTime");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ServerTime on a nil value");
            }
        }

        // ServerTime is a long taken from a double. The fraction is cut toward zero, so 1500.9
        // becomes 1500.
        obj.ServerTime = (long)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Backs data:ResetWakeupInfo(). The call is forwarded to the C# method, and no values are
    /// returned to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetWakeupInfo(IntPtr L)
    {
        // The count includes the instance, so scripts must use a colon, obj:ResetWakeupInfo(). A
        // dot call with no arguments has count 0 and is rejected.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetNetObjectSelf reads slot 1 as the instance and names Zalvolio.Data for its error message.
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // The C# call runs only after GetNetObjectSelf has produced the instance from slot 1.
        obj.ResetWakeupInfo();
        return 0;
    }

    /// <summary>
    /// Backs data:GetSingleModeTopScore(). The call is forwarded to Zalvolio.Data on the instance
    /// in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSingleModeTopScore(IntPtr L)
    {
        // Only the instance is allowed: data:GetSingleModeTopScore() passes the check, while
        // data:GetSingleModeTopScore(1) has count 2 and fails it.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Nothing is pushed, so a Lua caller gets no result from this call. The SingleModeTopScore
        // field is the readable value.
        obj.GetSingleModeTopScore();
        return 0;
    }

    /// <summary>
    /// Backs data:SetSingleModeTopScore(score). For example, data:SetSingleModeTopScore(120) leaves
    /// two slots, the instance and 120, which passes the count check and passes 120 on.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSingleModeTopScore(IntPtr L)
    {
        // Two slots are required: the instance and the score.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // The score is truncated toward zero, so 99.9 is passed as 99.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.SetSingleModeTopScore(arg0);
        return 0;
    }

    /// <summary>
    /// Backs data:GetBattleSvrConf(). Among the instance method wrappers, only this one, Init and
    /// GetGachaConfigInfo return a value to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBattleSvrConf(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // BattleServerConf is a type nested in Zalvolio.Data. It is handed to Lua through PushObject,
        // like the other object-typed results.
        Zalvolio.Data.BattleServerConf o = obj.GetBattleSvrConf();
        // No null test is made on the returned configuration before it is pushed.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Backs data:SetBattleServer(a, b, n). Three arguments after the instance give a count of 4;
    /// leaving one out fails the check before any argument is read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetBattleServer(IntPtr L)
    {
        // Four slots are required, the instance followed by two strings and an int, in that order.
        LuaScriptMgr.CheckArgsCount(L, 4);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // These two arguments are read with GetLuaString, while the field setters use GetString.
        // The two should not be assumed to be interchangeable when editing.
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        // The third value is truncated to int, so 8080.5 becomes 8080.
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        // Arguments are passed in stack order: slot 2 first, then slot 3, then the truncated value
        // from slot 4.
        obj.SetBattleServer(arg0, arg1, arg2);
        return 0;
    }

    /// <summary>
    /// Backs data:Init() and gives the script the bool that Zalvolio.Data.Init returns, so a script
    /// can branch on it, as in if not data:Init() then ... end.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Init's bool result is the only value returned to Lua, hence return 1.
        bool o = obj.Init();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Backs data:Shutdown() and returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Only the instance is accepted; any extra argument fails the count check.
        obj.Shutdown();
        return 0;
    }

    /// <summary>
    /// Backs data:Reset(). It is a separate call from ResetWakeupInfo and ResetGachaConfigDict, and
    /// this wrapper calls neither of them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Reset takes only the instance; what it clears is decided by Zalvolio.Data.
        obj.Reset();
        return 0;
    }

    /// <summary>
    /// Backs data:ResetGachaConfigDict() and returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetGachaConfigDict(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Takes only the instance. It pairs with SetGachaConfigDict, which adds entries one
        // CSGachaConfInfo at a time.
        obj.ResetGachaConfigDict();
        return 0;
    }

    /// <summary>
    /// Backs data:SetGachaConfigDict(info) and requires exactly the instance plus one argument, so
    /// the count must be 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGachaConfigDict(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // Slot 2 must hold a CSGachaConfInfo object; a plain Lua table is read through
        // GetNetObject against that type.
        CSGachaConfInfo arg0 = (CSGachaConfInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(CSGachaConfInfo));
        obj.SetGachaConfigDict(arg0);
        return 0;
    }

    /// <summary>
    /// Backs data:GetGachaConfigInfo(id). With the instance and 12.2 on the stack, the count is 2,
    /// the key becomes 12, and the lookup result is the single return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetGachaConfigInfo(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.Data obj = (Zalvolio.Data)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Data");
        // The lookup key is truncated to int before the call, so 3.7 looks up entry 3.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // No null check is made on the lookup result before it is pushed.
        CSGachaConfInfo o = obj.GetGachaConfigInfo(arg0);
        // The looked-up CSGachaConfInfo is returned to Lua as an object, so return 1.
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
}
