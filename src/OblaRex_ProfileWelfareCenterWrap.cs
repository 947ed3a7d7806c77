/*
 * Registers OblaRex.ProfileWelfareCenter with Lua so scripts can create one with New, trigger
 * DoLoad and read the current list of OblaRex.ActiveItem entries. Register builds the method table
 * with no fields. Each instance callback checks its argument count, pulls the instance from the
 * stack and calls through.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileWelfareCenter to Lua with a no-argument constructor and two instance
/// methods.
/// </summary>
public class OblaRex_ProfileWelfareCenterWrap
{
    public OblaRex_ProfileWelfareCenterWrap()
    {
    }

    private static System.Type classType = typeof(OblaRex.ProfileWelfareCenter);

    public static void Register(IntPtr L)
    {
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("DoLoad", new LuaCSFunction(OblaRex_ProfileWelfareCenterWrap.DoLoad)),
            new LuaMethod("GetCurActiveList", new LuaCSFunction(OblaRex_ProfileWelfareCenterWrap.GetCurActiveList)),
            new LuaMethod("New", new LuaCSFunction(OblaRex_ProfileWelfareCenterWrap._CreateOblaRex_ProfileWelfareCenter)),
            new LuaMethod("GetClassType", new LuaCSFunction(OblaRex_ProfileWelfareCenterWrap.GetClassType))
        };
        // No properties are registered, so only the four methods above are reachable.
        LuaField[] array2 = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileWelfareCenter", typeof(OblaRex.ProfileWelfareCenter), array, array2, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOblaRex_ProfileWelfareCenter(IntPtr L)
    {
        // New refuses any argument, so a colon call such as OblaRex.ProfileWelfareCenter:New()
        // raises the error below.
        int num = LuaDLL.lua_gettop(L);
        if (num == 0)
        {
            OblaRex.ProfileWelfareCenter obj = new OblaRex.ProfileWelfareCenter();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileWelfareCenter.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, OblaRex_ProfileWelfareCenterWrap.classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int DoLoad(IntPtr L)
    {
        // Only the instance is accepted; DoLoad pushes nothing, hence the 0 result count.
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileWelfareCenter profileWelfareCenter = (OblaRex.ProfileWelfareCenter)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileWelfareCenter");
        profileWelfareCenter.DoLoad();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCurActiveList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileWelfareCenter profileWelfareCenter = (OblaRex.ProfileWelfareCenter)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileWelfareCenter");
        List<OblaRex.ActiveItem> obj = profileWelfareCenter.GetCurActiveList();
        // The ActiveItem list is pushed as a single value with PushObject, giving exactly one
        // result however many items it holds.
        LuaScriptMgr.PushObject(L, obj);
        return 1;
    }
}
