/*
 * Exposes the protocol record AccountInfo to Lua scripts. Register builds a table of method
 * callbacks and a table of field callbacks and hands both to LuaScriptMgr.RegisterLib under the
 * name Protocol.AccountInfo. Each callback reads its arguments from the Lua stack, with the
 * instance in slot 1, calls the matching member of AccountInfo, pushes its results and returns how
 * many values it pushed. Instance field accessors check slot 1 through GetTarget, while static
 * members and constants are read without an instance. The serialization calls pick an overload by
 * argument count and return each ref argument's final value as an extra result, since Lua has no
 * by-reference parameters.
 */
using System;
using uLuaInterface;
using tsf4g_tdr_csharp;
using Protocol;

/// <summary>
/// Holds only static callbacks. Each exposed member of AccountInfo gets one static function here,
/// and its int return value tells the Lua runtime how many results were pushed onto the stack.
/// </summary>
public class Protocol_AccountInfoWrap
{
    /// <summary>
    /// Cached Type object for AccountInfo, which GetClassType returns to Lua unchanged.
    /// </summary>
    private static Type classType = typeof(AccountInfo);

    /// <summary>
    /// Must run against a Lua state before any script can use Protocol.AccountInfo. It only builds
    /// tables of delegates and registers them, and does no work on instances.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Maps script-visible method names to callbacks. New is the constructor entry, and
        // GetClassType returns the cached Type rather than anything read from an instance.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("construct", new LuaCSFunction(construct)),
            new LuaMethod("pack", new LuaCSFunction(pack)),
            new LuaMethod("unpack", new LuaCSFunction(unpack)),
            new LuaMethod("load", new LuaCSFunction(load)),
            new LuaMethod("visualize", new LuaCSFunction(visualize)),
            new LuaMethod("getSizeInfo", new LuaCSFunction(getSizeInfo)),
            new LuaMethod("getClassId", new LuaCSFunction(getClassId)),
            new LuaMethod("New", new LuaCSFunction(_CreateProtocol_AccountInfo)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter with a setter. Entries with a null setter are read-only from
        // Lua: CLASS_ID, BASEVERSION, CURRVERSION, the VERSION_ values and the LENGTH_ values.
        // usereflection has both accessors, but it works on a static member of AccountInfo, not on
        // an instance.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("CLASS_ID", new LuaCSFunction(get_CLASS_ID), null),
            new LuaField("szNickName", new LuaCSFunction(get_szNickName), new LuaCSFunction(set_szNickName)),
            new LuaField("szPicURL", new LuaCSFunction(get_szPicURL), new LuaCSFunction(set_szPicURL)),
            new LuaField("szOpenId", new LuaCSFunction(get_szOpenId), new LuaCSFunction(set_szOpenId)),
            new LuaField("szInBattleName", new LuaCSFunction(get_szInBattleName), new LuaCSFunction(set_szInBattleName)),
            new LuaField("chGender", new LuaCSFunction(get_chGender), new LuaCSFunction(set_chGender)),
            new LuaField("iZoneType", new LuaCSFunction(get_iZoneType), new LuaCSFunction(set_iZoneType)),
            new LuaField("iChangeNameTimes", new LuaCSFunction(get_iChangeNameTimes), new LuaCSFunction(set_iChangeNameTimes)),
            new LuaField("szLocation", new LuaCSFunction(get_szLocation), new LuaCSFunction(set_szLocation)),
            new LuaField("chReseverd", new LuaCSFunction(get_chReseverd), new LuaCSFunction(set_chReseverd)),
            new LuaField("szForceGuide", new LuaCSFunction(get_szForceGuide), new LuaCSFunction(set_szForceGuide)),
            new LuaField("iPveHiScore", new LuaCSFunction(get_iPveHiScore), new LuaCSFunction(set_iPveHiScore)),
            new LuaField("ullGameCenterLoginTime", new LuaCSFunction(get_ullGameCenterLoginTime), new LuaCSFunction(set_ullGameCenterLoginTime)),
            new LuaField("iQQMember", new LuaCSFunction(get_iQQMember), new LuaCSFunction(set_iQQMember)),
            new LuaField("chRegisterFlag", new LuaCSFunction(get_chRegisterFlag), new LuaCSFunction(set_chRegisterFlag)),
            new LuaField("chNotShowInPicWall", new LuaCSFunction(get_chNotShowInPicWall), new LuaCSFunction(set_chNotShowInPicWall)),
            new LuaField("stPriorityDBData", new LuaCSFunction(get_stPriorityDBData), new LuaCSFunction(set_stPriorityDBData)),
            new LuaField("chLocationEdited", new LuaCSFunction(get_chLocationEdited), new LuaCSFunction(set_chLocationEdited)),
            new LuaField("usereflection", new LuaCSFunction(get_usereflection), new LuaCSFunction(set_usereflection)),
            new LuaField("BASEVERSION", new LuaCSFunction(get_BASEVERSION), null),
            new LuaField("CURRVERSION", new LuaCSFunction(get_CURRVERSION), null),
            new LuaField("VERSION_chNotShowInPicWall", new LuaCSFunction(get_VERSION_chNotShowInPicWall), null),
            new LuaField("VERSION_stPriorityDBData", new LuaCSFunction(get_VERSION_stPriorityDBData), null),
            new LuaField("VERSION_chLocationEdited", new LuaCSFunction(get_VERSION_chLocationEdited), null),
            new LuaField("LENGTH_szNickName", new LuaCSFunction(get_LENGTH_szNickName), null),
            new LuaField("LENGTH_szPicURL", new LuaCSFunction(get_LENGTH_szPicURL), null),
            new LuaField("LENGTH_szOpenId", new LuaCSFunction(get_LENGTH_szOpenId), null),
            new LuaField("LENGTH_szInBattleName", new LuaCSFunction(get_LENGTH_szInBattleName), null),
            new LuaField("LENGTH_szLocation", new LuaCSFunction(get_LENGTH_szLocation), null),
            new LuaField("LENGTH_szForceGuide", new LuaCSFunction(get_LENGTH_szForceGuide), null),
        };

        // Registers both tables under the name Protocol.AccountInfo and passes WTdrObject as the
        // base type.
        LuaScriptMgr.RegisterLib(L, "Protocol.AccountInfo", typeof(AccountInfo), methods, fields, typeof(WTdrObject));
    }

    // Fetches the instance at stack slot 1 and raises a Lua error naming the member when it is missing.
    private static AccountInfo GetTarget(IntPtr L, string member)
    {
        // Slot 1 holds the object being indexed, because Lua field access passes the indexed value
        // first. GetLuaObject fetches the C# object behind it.
        object obj = LuaScriptMgr.GetLuaObject(L, 1);
        AccountInfo info = (AccountInfo)obj;

        // A null here means slot 1 did not map to an instance. The Lua type of that slot then
        // decides which message is raised.
        if (info == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            // A table in slot 1 is reported as an unknown member. Any other value, such as nil,
            // gets the nil-index message. For example, reading x.szNickName where x is nil raises
            // attempt to index szNickName on a nil value.
            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        // Callers use the result immediately, so they depend on the luaL_error calls above
        // stopping the call when the instance is null.
        return info;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateProtocol_AccountInfo(IntPtr L)
    {
        // lua_gettop gives the number of arguments passed to New.
        int count = LuaDLL.lua_gettop(L);

        // Only the argument-free form Protocol.AccountInfo.New() is accepted. Calling it with a
        // colon passes the library table as an argument, which makes the count 1 and falls through
        // to the error below.
        if (count == 0)
        {
            AccountInfo obj = new AccountInfo();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any nonzero argument count ends here with a Lua error that names the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CLASS_ID(IntPtr L)
    {
        // Constants and static members like this one skip GetTarget, so they work whether or not
        // slot 1 holds an instance.
        LuaScriptMgr.Push(L, AccountInfo.CLASS_ID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szNickName(IntPtr L)
    {
        // Instance getters share one pattern: validate slot 1 through GetTarget, push the current
        // field value and report one result. The member name passed in only feeds the error
        // message, so it should match the field being read.
        AccountInfo obj = GetTarget(L, "szNickName");
        LuaScriptMgr.Push(L, obj.szNickName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szPicURL(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szPicURL");
        LuaScriptMgr.Push(L, obj.szPicURL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szOpenId(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szOpenId");
        LuaScriptMgr.Push(L, obj.szOpenId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szInBattleName(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szInBattleName");
        LuaScriptMgr.Push(L, obj.szInBattleName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chGender(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chGender");
        // The setter stores this field through an sbyte cast, so values written from Lua stay
        // within -128 to 127.
        LuaScriptMgr.Push(L, obj.chGender);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iZoneType(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iZoneType");
        LuaScriptMgr.Push(L, obj.iZoneType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iChangeNameTimes(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iChangeNameTimes");
        LuaScriptMgr.Push(L, obj.iChangeNameTimes);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szLocation(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szLocation");
        LuaScriptMgr.Push(L, obj.szLocation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chReseverd(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chReseverd");
        LuaScriptMgr.Push(L, obj.chReseverd);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_szForceGuide(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szForceGuide");
        LuaScriptMgr.Push(L, obj.szForceGuide);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iPveHiScore(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iPveHiScore");
        LuaScriptMgr.Push(L, obj.iPveHiScore);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ullGameCenterLoginTime(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "ullGameCenterLoginTime");
        // Lua numbers are floating point, so a login time above 2^53 written through the setter
        // may not come back exactly.
        LuaScriptMgr.Push(L, obj.ullGameCenterLoginTime);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_iQQMember(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iQQMember");
        LuaScriptMgr.Push(L, obj.iQQMember);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chRegisterFlag(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chRegisterFlag");
        LuaScriptMgr.Push(L, obj.chRegisterFlag);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chNotShowInPicWall(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chNotShowInPicWall");
        LuaScriptMgr.Push(L, obj.chNotShowInPicWall);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_stPriorityDBData(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "stPriorityDBData");
        // The nested PriorityDBData is pushed as a C# object with PushObject, unlike the scalar
        // and string fields, which go through Push.
        LuaScriptMgr.PushObject(L, obj.stPriorityDBData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chLocationEdited(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chLocationEdited");
        LuaScriptMgr.Push(L, obj.chLocationEdited);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_usereflection(IntPtr L)
    {
        // usereflection is static, so this getter ignores slot 1 and every instance reports the
        // same value.
        LuaScriptMgr.Push(L, AccountInfo.usereflection);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BASEVERSION(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.BASEVERSION);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CURRVERSION(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.CURRVERSION);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VERSION_chNotShowInPicWall(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.VERSION_chNotShowInPicWall);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VERSION_stPriorityDBData(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.VERSION_stPriorityDBData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VERSION_chLocationEdited(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.VERSION_chLocationEdited);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szNickName(IntPtr L)
    {
        // Like the other LENGTH_ getters below, this returns a static value and never touches slot
        // 1.
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szNickName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szPicURL(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szPicURL);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szOpenId(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szOpenId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szInBattleName(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szInBattleName);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szLocation(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szLocation);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LENGTH_szForceGuide(IntPtr L)
    {
        LuaScriptMgr.Push(L, AccountInfo.LENGTH_szForceGuide);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szNickName(IntPtr L)
    {
        // Setters follow the Lua assignment layout: the instance is in slot 1, the member key in
        // slot 2 and the assigned value in slot 3, so slot 2 is never read. They push nothing and
        // return 0.
        AccountInfo obj = GetTarget(L, "szNickName");
        obj.szNickName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szPicURL(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szPicURL");
        obj.szPicURL = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szOpenId(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szOpenId");
        obj.szOpenId = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szInBattleName(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szInBattleName");
        obj.szInBattleName = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chGender(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chGender");
        // The Lua number is narrowed with a C# cast, which drops the fractional part toward zero.
        // For example, 1.8 becomes 1 and -1.8 becomes -1.
        obj.chGender = (sbyte)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iZoneType(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iZoneType");
        // Uses the same truncating conversion, here to int. For example, 12.9 assigns 12.
        obj.iZoneType = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iChangeNameTimes(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iChangeNameTimes");
        obj.iChangeNameTimes = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szLocation(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szLocation");
        obj.szLocation = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chReseverd(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chReseverd");
        obj.chReseverd = (sbyte)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_szForceGuide(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "szForceGuide");
        obj.szForceGuide = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iPveHiScore(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iPveHiScore");
        obj.iPveHiScore = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ullGameCenterLoginTime(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "ullGameCenterLoginTime");
        // Converted to ulong by a cast, so a fractional value such as 1000.5 is stored as 1000.
        obj.ullGameCenterLoginTime = (ulong)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_iQQMember(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "iQQMember");
        obj.iQQMember = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chRegisterFlag(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chRegisterFlag");
        obj.chRegisterFlag = (sbyte)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chNotShowInPicWall(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chNotShowInPicWall");
        obj.chNotShowInPicWall = (sbyte)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_stPriorityDBData(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "stPriorityDBData");
        // Slot 3 is fetched as a PriorityDBData object and cast. The assignment replaces the whole
        // nested record rather than updating its fields one by one.
        obj.stPriorityDBData = (PriorityDBData)LuaScriptMgr.GetNetObject(L, 3, typeof(PriorityDBData));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chLocationEdited(IntPtr L)
    {
        AccountInfo obj = GetTarget(L, "chLocationEdited");
        obj.chLocationEdited = (sbyte)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_usereflection(IntPtr L)
    {
        // Writes the static member, so the new value applies to all AccountInfo instances. Slot 1
        // is not checked because no instance is needed.
        AccountInfo.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int construct(IntPtr L)
    {
        // construct takes exactly one argument, the instance itself, as in info:construct().
        LuaScriptMgr.CheckArgsCount(L, 1);
        AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
        TdrError.ErrorType result = obj.construct();
        // The error code from construct is the only value returned to the script.
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int pack(IntPtr L)
    {
        // The argument count, including the instance in slot 1, selects the overload. A count of 3
        // means info:pack(writeBuf, cutVer), and 5 means info:pack(bytes, size, usedSize, cutVer).
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            TdrWriteBuf destBuf = (TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(TdrWriteBuf));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
            TdrError.ErrorType result = obj.pack(ref destBuf, cutVer);
            LuaScriptMgr.Push(L, result);
            // destBuf is passed by ref, so its final value is pushed back as a second result, as
            // in local err, buf = info:pack(buf, ver).
            LuaScriptMgr.PushObject(L, destBuf);
            return 2;
        }
        else if (count == 5)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            byte[] buffer = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
            int size = (int)LuaScriptMgr.GetNumber(L, 3);
            // usedSize arrives as a wrapped C# int object rather than a plain Lua number, and is
            // then unboxed.
            int usedSize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 5);
            // Both buffer and usedSize are ref parameters. Their values after the call are
            // returned alongside the error code, giving three results in the order result, buffer,
            // usedSize.
            TdrError.ErrorType result = obj.pack(ref buffer, size, ref usedSize, cutVer);
            LuaScriptMgr.Push(L, result);
            // The buffer goes back to Lua through PushArray.
            LuaScriptMgr.PushArray(L, buffer);
            LuaScriptMgr.Push(L, usedSize);
            return 3;
        }

        // Any count other than 3 or 5 raises this error, for example calling pack with only the
        // version.
        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.pack");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int unpack(IntPtr L)
    {
        // Mirrors pack: 3 arguments take a TdrReadBuf, 5 take a byte array with size and usedSize,
        // and cutVer is always the last argument.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            TdrReadBuf srcBuf = (TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(TdrReadBuf));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
            // srcBuf is received by ref, and Lua can only see its final value through a return, so
            // it is pushed as the second result.
            TdrError.ErrorType result = obj.unpack(ref srcBuf, cutVer);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.PushObject(L, srcBuf);
            return 2;
        }
        else if (count == 5)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            byte[] buffer = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
            int size = (int)LuaScriptMgr.GetNumber(L, 3);
            int usedSize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 5);
            // Same three-result shape as pack: the error code, then the buffer, then the usedSize
            // left by unpack.
            TdrError.ErrorType result = obj.unpack(ref buffer, size, ref usedSize, cutVer);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.PushArray(L, buffer);
            LuaScriptMgr.Push(L, usedSize);
            return 3;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.unpack");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int load(IntPtr L)
    {
        // load accepts the same two argument layouts as unpack and returns results in the same
        // order.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            TdrReadBuf srcBuf = (TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(TdrReadBuf));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
            TdrError.ErrorType result = obj.load(ref srcBuf, cutVer);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.PushObject(L, srcBuf);
            return 2;
        }
        else if (count == 5)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            byte[] buffer = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
            int size = (int)LuaScriptMgr.GetNumber(L, 3);
            int usedSize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
            uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 5);
            TdrError.ErrorType result = obj.load(ref buffer, size, ref usedSize, cutVer);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.PushArray(L, buffer);
            LuaScriptMgr.Push(L, usedSize);
            return 3;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.load");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int visualize(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Both overloads take four arguments, so the count alone cannot choose between them.
        // CheckTypes on slots 1 to 4 tells a TdrVisualBuf target from a string target.
        if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(AccountInfo), typeof(TdrVisualBuf), typeof(int), typeof(char)))
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            // CheckTypes has already confirmed the type of slot 2, so a direct cast of
            // GetLuaObject is used here.
            TdrVisualBuf destBuf = (TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
            int indent = (int)LuaDLL.lua_tonumber(L, 3);
            // The separator arrives as a Lua number holding a character code and is cast through
            // ushort to char. For example, 44 yields a comma.
            char separator = (char)(ushort)LuaDLL.lua_tonumber(L, 4);
            TdrError.ErrorType result = obj.visualize(ref destBuf, indent, separator);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.PushObject(L, destBuf);
            return 2;
        }
        else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(AccountInfo), typeof(string), typeof(int), typeof(char)))
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            string text = (string)LuaScriptMgr.GetLuaObject(L, 2);
            int indent = (int)LuaDLL.lua_tonumber(L, 3);
            char separator = (char)(ushort)LuaDLL.lua_tonumber(L, 4);
            // text is passed by ref, and the string visualize leaves in it is pushed back as the
            // second result.
            TdrError.ErrorType result = obj.visualize(ref text, indent, separator);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.Push(L, text);
            return 2;
        }

        // Four arguments of other types, or any other count, end in this error.
        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.visualize");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int getSizeInfo(IntPtr L)
    {
        // With 3 arguments the size is read from a TdrReadBuf; with 4 it is read from a byte array
        // plus a length.
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            TdrReadBuf srcBuf = (TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(TdrReadBuf));
            // The size slot must hold a wrapped C# uint. Its value after getSizeInfo is pushed as
            // the second result.
            uint size = (uint)LuaScriptMgr.GetNetObject(L, 3, typeof(uint));
            TdrError.ErrorType result = obj.getSizeInfo(srcBuf, ref size);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.Push(L, size);
            return 2;
        }
        else if (count == 4)
        {
            AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
            // Unlike pack and unpack, this branch reads the buffer with GetArrayNumber<byte>
            // rather than fetching a C# byte[] object.
            byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            int length = (int)LuaScriptMgr.GetNumber(L, 3);
            uint size = (uint)LuaScriptMgr.GetNetObject(L, 4, typeof(uint));
            // The call receives buffer, length and a ref size. Only the error code and the final
            // size are returned, not the buffer.
            TdrError.ErrorType result = obj.getSizeInfo(buffer, length, ref size);
            LuaScriptMgr.Push(L, result);
            LuaScriptMgr.Push(L, size);
            return 2;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.AccountInfo.getSizeInfo");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int getClassId(IntPtr L)
    {
        // Exactly one argument, the instance, is allowed.
        LuaScriptMgr.CheckArgsCount(L, 1);
        AccountInfo obj = (AccountInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.AccountInfo");
        // The id comes from the instance method, whereas the CLASS_ID field reads the static
        // constant and needs no instance.
        int classId = obj.getClassId();
        LuaScriptMgr.Push(L, classId);
        return 1;
    }
}
