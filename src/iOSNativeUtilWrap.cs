/*
 * Exposes iOSNativeUtil to Lua scripts by registering a library table named "iOSNativeUtil" whose
 * entries are static C# callbacks. Each callback reads its arguments from the Lua stack by
 * position, forwards them to the matching static iOSNativeUtil method, and returns how many values
 * it pushed back. Register must run against a Lua state before scripts can call these functions.
 */
using System;
using uLuaInterface;

public class iOSNativeUtilWrap
{
    public iOSNativeUtilWrap()
    {
    }

    /// <summary>
    /// Cached once so GetClassType can push the Type without calling typeof on every call.
    /// </summary>
    static System.Type classType = typeof(iOSNativeUtil);

    #region Register LuaBinder
    /// <summary>
    /// Maps each Lua-visible name to its callback; "New" and "GetClassType" sit alongside the
    /// forwarded native calls.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        LuaMethod[] funcs = new LuaMethod[] {
			new LuaMethod("OpenAppStore", OpenAppStore),
			new LuaMethod("OpenAppStoreSoftware", OpenAppStoreSoftware),
			new LuaMethod("OpenSystemSetting", OpenSystemSetting),
			new LuaMethod("ShowNativeAlertView", ShowNativeAlertView),
			new LuaMethod("OpenForumWebView", OpenForumWebView),
			new LuaMethod("New", _CreateiOSNativeUtil),
			new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[] {
		};

        // The field list is empty, so only the methods above appear on the table, with
        // System.Object given as the base type.
        LuaScriptMgr.RegisterLib(L, "iOSNativeUtil", typeof(iOSNativeUtil), funcs, fields, typeof(System.Object));
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int _CreateiOSNativeUtil(System.IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Only a call with no arguments builds an instance; any other count raises a Lua error.
        if (count == 0)
        {
            iOSNativeUtil obj = new iOSNativeUtil();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: iOSNativeUtil.New");
        return 0;
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int GetClassType(System.IntPtr L)
    {
        // Returns one value, the iOSNativeUtil Type object.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    #endregion

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int OpenAppStore(IntPtr L)
    {
        // Argument 1 is read as a string and passed through unchanged; nothing is pushed, so 0 is
        // returned.
        LuaScriptMgr.CheckArgsCount(L, 1);
        string url = LuaScriptMgr.GetLuaString(L, 1);
        iOSNativeUtil.OpenAppStore(url);
        return 0;
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int OpenAppStoreSoftware(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string url = LuaScriptMgr.GetLuaString(L, 1);
        iOSNativeUtil.OpenAppStoreSoftware(url);
        return 0;
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int OpenSystemSetting(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        iOSNativeUtil.OpenSystemSetting();
        return 0;
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int ShowNativeAlertView(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 6);
        string title = LuaScriptMgr.GetLuaString(L, 1);
        string message = LuaScriptMgr.GetLuaString(L, 2);
        Action<string> btnDidClickHandler = null;
        LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

        // Argument 3 may be a Lua function or a .NET Action<string> object; both end up as the
        // same handler type.
        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            btnDidClickHandler = (Action<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<string>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // Wraps the Lua function so the native side can call it with one string, pushed as the
            // single argument of a protected call.
            btnDidClickHandler = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        // Stack positions 4 to 6 hold the button titles, in the order ShowNativeAlertView expects
        // them.
        string defaultButtonTitle = LuaScriptMgr.GetLuaString(L, 4);
        string otherButtonTitles = LuaScriptMgr.GetLuaString(L, 5);
        string cancelButtonTitle = LuaScriptMgr.GetLuaString(L, 6);
        iOSNativeUtil.ShowNativeAlertView(title, message, btnDidClickHandler, defaultButtonTitle, otherButtonTitles, cancelButtonTitle);
        return 0;
    }

    [uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
    static int OpenForumWebView(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string url = LuaScriptMgr.GetLuaString(L, 1);
        iOSNativeUtil.OpenForumWebView(url);
        return 0;
    }
}
