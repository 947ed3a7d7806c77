/*
 * Publishes the SharePlatform enum to Lua as a library. Each named entry pushes one fixed member,
 * and IntToEnum converts a number into the enum.
 */
using UnityEngine;
using System;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Exposes the Zalvolio.SharePlatform enum to Lua. Each named entry returns one member, so scripts
/// can compare against these instead of raw integers.
/// </summary>
public class Zalvolio_SharePlatformWrap
{
    /// <summary>
    /// Built once and read by Register. Each entry maps a Lua-visible name to a callback that
    /// pushes one enum member.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
         new LuaMethod("QQ", GetQQ),
         new LuaMethod("QZone", GetQZone),
         new LuaMethod("Wechat", GetWechat),
         new LuaMethod("Wechatmonent", GetWechatmonent),
         new LuaMethod("Weibo", GetWeibo),
         new LuaMethod("Facebook", GetFacebook),
         new LuaMethod("IntToEnum", IntToEnum),
    };

    public static void Register(IntPtr L)
    {
        // No fields table is passed, unlike the class wrappers.
        LuaScriptMgr.RegisterLib(L, "Zalvolio.SharePlatform", typeof(Zalvolio.SharePlatform), enums);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetQQ(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.QQ);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetQZone(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.QZone);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWechat(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.Wechat);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWechatmonent(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.Wechatmonent);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetWeibo(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.Weibo);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFacebook(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.SharePlatform.Facebook);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // The number is read from slot 1, so the function is called with dot syntax, as
        // SharePlatform.IntToEnum(2). A fractional value is truncated toward zero.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast does not check membership, so an integer with no named member, such as 99,
        // still produces an enum value.
        Zalvolio.SharePlatform o = (Zalvolio.SharePlatform)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.SharePlatform arg0 = (Zalvolio.SharePlatform)(int)o;
        int res = (int)arg0;
        LuaScriptMgr.Push(L, res);
        return 1;
    }
}
