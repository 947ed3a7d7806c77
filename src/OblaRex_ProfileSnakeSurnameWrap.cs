/*
 * Gives Lua scripts access to OblaRex.ProfileSnakeSurname through six registered entries: a
 * constructor, a type query, a load call, a lookup by numeric ID, a random pick and a full list.
 * Register must be called on a Lua state first. Afterwards each callback converts stack arguments,
 * calls the instance and reports how many results it pushed. Its layout matches the name wrapper
 * entry for entry, with Surname in place of Name.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileSnakeSurname to Lua. Slot 1 holds the instance in every method, as in the
/// name wrapper.
/// </summary>
public class OblaRex_ProfileSnakeSurnameWrap
{
    public OblaRex_ProfileSnakeSurnameWrap()
    {
    }

    /// <summary>
    /// Returned by GetClassType; RegisterLib receives its own typeof in Register rather than this
    /// field.
    /// </summary>
    private static System.Type classType = typeof(OblaRex.ProfileSnakeSurname);

    public static void Register(IntPtr L)
    {
        LuaMethod[] array = new LuaMethod[]
        {
            new LuaMethod("Doload", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap.Doload)),
            new LuaMethod("GetSnakeSurnameByID", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap.GetSnakeSurnameByID)),
            new LuaMethod("RandomSnakeSurname", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap.RandomSnakeSurname)),
            new LuaMethod("AllSnakeSurname", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap.AllSnakeSurname)),
            new LuaMethod("New", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap._CreateOblaRex_ProfileSnakeSurname)),
            new LuaMethod("GetClassType", new LuaCSFunction(OblaRex_ProfileSnakeSurnameWrap.GetClassType))
        };
        // No fields or properties are registered for surnames.
        LuaField[] array2 = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileSnakeSurname", typeof(OblaRex.ProfileSnakeSurname), array, array2, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOblaRex_ProfileSnakeSurname(IntPtr L)
    {
        // Only a zero-argument call creates an instance. Any argument, including the library table
        // a colon call passes, ends in the error below.
        int num = LuaDLL.lua_gettop(L);
        if (num == 0)
        {
            OblaRex.ProfileSnakeSurname obj = new OblaRex.ProfileSnakeSurname();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileSnakeSurname.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, OblaRex_ProfileSnakeSurnameWrap.classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Doload(IntPtr L)
    {
        // One argument, the instance; the load call pushes nothing and so returns 0.
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeSurname profileSnakeSurname = (OblaRex.ProfileSnakeSurname)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeSurname");
        profileSnakeSurname.Doload();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSnakeSurnameByID(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        OblaRex.ProfileSnakeSurname profileSnakeSurname = (OblaRex.ProfileSnakeSurname)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeSurname");
        // The ID is truncated toward zero by the cast, so 7.5 looks up ID 7.
        int num = (int)LuaScriptMgr.GetNumber(L, 2);
        string snakeSurnameByID = profileSnakeSurname.GetSnakeSurnameByID(num);
        LuaScriptMgr.Push(L, snakeSurnameByID);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RandomSnakeSurname(IntPtr L)
    {
        // Takes only the instance and pushes the one string the random pick returns.
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeSurname profileSnakeSurname = (OblaRex.ProfileSnakeSurname)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeSurname");
        string s = profileSnakeSurname.RandomSnakeSurname();
        LuaScriptMgr.Push(L, s);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AllSnakeSurname(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        OblaRex.ProfileSnakeSurname profileSnakeSurname = (OblaRex.ProfileSnakeSurname)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileSnakeSurname");
        // The whole list goes back as one object via PushObject, so the callback returns 1 however
        // many surnames the list holds.
        List<string> obj = profileSnakeSurname.AllSnakeSurname();
        LuaScriptMgr.PushObject(L, obj);
        return 1;
    }
}
