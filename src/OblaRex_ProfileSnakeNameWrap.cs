/*
 * Binds OblaRex.ProfileSnakeName to Lua. Register builds the table of Lua names and callbacks and
 * passes it to LuaScriptMgr.RegisterLib. After that, each static callback unpacks Lua stack
 * arguments, calls the managed instance and pushes any result back. The int each callback returns
 * is the number of results it left on the Lua stack. Register must run on a Lua state before
 * scripts can reach any of these entries.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileSnakeName to Lua under "OblaRex.ProfileSnakeName". Every method reads its
/// instance from stack slot 1, so scripts call them with colon syntax.
/// </summary>
public class OblaRex_ProfileSnakeNameWrap
{
    public OblaRex_ProfileSnakeNameWrap()
    {
    }

    /// <summary>
    /// Type handed back to Lua by GetClassType; Register passes its own typeof to RegisterLib
    /// rather than this field.
    /// </summary>
    private static System.Type classType = typeof(OblaRex.ProfileSnakeName);

    public static void Register(IntPtr L)
    {
        // Lua-side names are spelled out here, so renaming a C# callback does not change what
        // scripts call; the name New is mapped to the constructor callback.
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("Doload", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap.Doload)),
            new LuaMethod("GetSnakeNameByID", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap.GetSnakeNameByID)),
            new LuaMethod("RandomSnakeName", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap.RandomSnakeName)),
            new LuaMethod("AllSnakeName", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap.AllSnakeName)),
            new LuaMethod("New", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap._CreateOblaRex_ProfileSnakeName)),
            new LuaMethod("GetClassType", new LuaCSFunction(OblaRex_ProfileSnakeNameWrap.GetClassType))
        };
        // An empty field array registers no properties for this type.
        LuaField[] array2 = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileSnakeName", typeof(OblaRex.ProfileSnakeName), array, array2, typeof(object));
    }

    /// <summary>
    /// The attribute lets Mono's ahead-of-time compilation produce a native entry point, so native
    /// Lua can call this static method directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOblaRex_ProfileSnakeName(IntPtr L)
    {
        // New accepts no arguments. OblaRex.ProfileSnakeName.New() leaves 0 values on the stack
        // and succeeds. OblaRex.ProfileSnakeName:New() passes the library table as one argument
        // and reaches the error below.
        int num = LuaDLL.lua_gettop(L);
        if (num == 0)
        {
            OblaRex.ProfileSnakeName obj = new OblaRex.ProfileSnakeName();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileSnakeName.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, OblaRex_ProfileSnakeNameWrap.classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Doload(IntPtr L)
    {
        // The count includes the instance, so obj:Doload() passes with 1 and any extra argument
        // fails; nothing is pushed, hence the 0 result count.
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeName profileSnakeName = (OblaRex.ProfileSnakeName)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeName");
        profileSnakeName.Doload();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSnakeNameByID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        OblaRex.ProfileSnakeName profileSnakeName = (OblaRex.ProfileSnakeName)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeName");
        // The Lua number is cast to int, which drops any fraction toward zero: 3.9 becomes 3 and
        // -1.5 becomes -1.
        int pNNameID = (int)LuaScriptMgr.GetNumber(L, 2);
        string snakeNameByID = profileSnakeName.GetSnakeNameByID(pNNameID);
        LuaScriptMgr.Push(L, snakeNameByID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RandomSnakeName(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeName profileSnakeName = (OblaRex.ProfileSnakeName)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeName");
        string s = profileSnakeName.RandomSnakeName();
        LuaScriptMgr.Push(L, s);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AllSnakeName(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeName profileSnakeName = (OblaRex.ProfileSnakeName)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeName");
        // The list goes back through PushObject, as New pushes its instance, rather than through
        // the Push used for the strings above.
        List<string> obj = profileSnakeName.AllSnakeName();
        LuaScriptMgr.PushObject(L, obj);
        return 1;
    }
}
