/*
 * Exposes Unity's ScrollRect.MovementType enum to Lua as a library whose functions push one enum
 * value, or convert an integer, onto the Lua stack.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using uLuaInterface;

public class UnityEngine_UI_ScrollRect_MovementTypeWrap
{
    public UnityEngine_UI_ScrollRect_MovementTypeWrap() { }
    
    /// <summary>
    /// Each name becomes a function in the Lua library, paired with the static callback that runs
    /// when Lua calls it.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Unrestricted", GetUnrestricted),
        new LuaMethod("Elastic", GetElastic),
        new LuaMethod("Clamped", GetClamped),
        new LuaMethod("IntToEnum", IntToEnum),
    };
    
    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.ScrollRect.MovementType", typeof(ScrollRect.MovementType), enums);
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUnrestricted(IntPtr L)
    {
        LuaScriptMgr.Push(L, ScrollRect.MovementType.Unrestricted);
        // Returning 1 tells Lua that one value was pushed as the result.
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetElastic(IntPtr L)
    {
        LuaScriptMgr.Push(L, ScrollRect.MovementType.Elastic);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClamped(IntPtr L)
    {
        LuaScriptMgr.Push(L, ScrollRect.MovementType.Clamped);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double, so the cast truncates it: 1.9 becomes 1.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // C# enum casts do not check range, so an integer with no named member still yields a
        // MovementType.
        ScrollRect.MovementType o = (ScrollRect.MovementType)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
    
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntValue(IntPtr L)
    {
        System.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
        ScrollRect.MovementType o = (ScrollRect.MovementType)(int)arg0;
        int res = (int)o;
        LuaScriptMgr.Push(L, res);
        return 1;
    }    
}
