/*
 * Exposes the LoginHandler component to Lua, with UnityEngine.MonoBehaviour as its registered base
 * type. Lua cannot create one, because New only raises an error. Scripts therefore work on
 * existing instances, which each callback fetches from slot 1 through GetUnityObjectSelf. The
 * login callbacks convert their Lua arguments to strings, booleans or Apollo.ApolloPlatform values
 * before forwarding them. An __eq entry makes Lua equality follow Unity object comparison.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class LoginHandlerWrap
{
    public LoginHandlerWrap()
    {
    }

    private static Type classType = typeof(LoginHandler);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod("SetAccount", SetAccount),
			new LuaMethod("OnEnterLoginWindow", OnEnterLoginWindow),
			new LuaMethod("TryAutomatically", TryAutomatically),
			new LuaMethod("IMSDKLogin", IMSDKLogin),
			new LuaMethod("Login", Login),
			new LuaMethod("New", _CreateLoginHandler),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
        };
        // No fields are exposed; all interaction goes through the registered methods.
        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "LoginHandler", typeof(LoginHandler), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateLoginHandler(IntPtr L)
    {
        // Always errors, so no LoginHandler can be constructed from Lua.
        LuaDLL.luaL_error(L, "LoginHandler class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAccount(IntPtr L)
    {
        // Three slots: the handler, then two strings passed in order as SetAccount's two
        // parameters.
        LuaScriptMgr.CheckArgsCount(L, 3);
        LoginHandler obj = (LoginHandler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginHandler");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        obj.SetAccount(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnEnterLoginWindow(IntPtr L)
    {
        // OnEnterLoginWindow receives one boolean, read from slot 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        LoginHandler obj = (LoginHandler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginHandler");
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.OnEnterLoginWindow(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TryAutomatically(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        LoginHandler obj = (LoginHandler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginHandler");
        obj.TryAutomatically();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IMSDKLogin(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        LoginHandler obj = (LoginHandler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginHandler");
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        // Slot 2 is a boolean and slot 3 an Apollo.ApolloPlatform object; the count of 3 includes
        // the handler at slot 1.
        Apollo.ApolloPlatform arg1 = (Apollo.ApolloPlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(Apollo.ApolloPlatform));
        obj.IMSDKLogin(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Login(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        LoginHandler obj = (LoginHandler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "LoginHandler");
        // Login takes only the platform, read from slot 2.
        Apollo.ApolloPlatform arg0 = (Apollo.ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(Apollo.ApolloPlatform));
        obj.Login(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both sides were converted with as, so a value that is not a UnityEngine.Object becomes
        // null. The == here is UnityEngine.Object's overloaded operator, so two references to the
        // same handler give true.
        bool o = arg0 == arg1;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
