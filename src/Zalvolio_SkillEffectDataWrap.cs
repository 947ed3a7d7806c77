/*
 * Binds Zalvolio.SkillEffectData to Lua. Register publishes three instance methods, a
 * parameterless New and GetClassType, plus read and write access to the DicSkillEffectConf
 * dictionary. Method callbacks fetch the receiver from slot 1 with GetNetObjectSelf and convert
 * slot 2 when there is one. The field accessors use GetLuaObject and raise a Lua error when slot 1
 * holds no instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.SkillEffectData to Lua with the same slot layout as the other wrappers: self at
/// slot 1 and arguments from slot 2.
/// </summary>
public class Zalvolio_SkillEffectDataWrap
{
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("OnNty", new LuaCSFunction(OnNty)),
            new LuaMethod("Reset", new LuaCSFunction(Reset)),
            new LuaMethod("GetSkillEffect", new LuaCSFunction(GetSkillEffect)),
            new LuaMethod("New", _CreateZalvolio_SkillEffectData),
            new LuaMethod("GetClassType", GetClassType),
		};
        LuaField[] fields = new LuaField[]
		{
            new LuaField("DicSkillEffectConf", get_DicSkillEffectConf, set_DicSkillEffectConf),
		};

        // The field table and the object base type are passed along with the methods, as for
        // ServerConfigManager.
        LuaScriptMgr.RegisterLib(L, "Zalvolio.SkillEffectData", typeof(Zalvolio.SkillEffectData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalvolio_SkillEffectData(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // New accepts no arguments. SkillEffectData.New() succeeds, while SkillEffectData:New()
        // makes count 1 and reaches the error below.
        if (count == 0)
        {
            Zalvolio.SkillEffectData obj = new Zalvolio.SkillEffectData();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // luaL_error does not return, so the return 0 is never reached.
        LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.SkillEffectData.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DicSkillEffectConf(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.SkillEffectData obj = (Zalvolio.SkillEffectData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table here means a table without this member was indexed; any other type is
            // reported as indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DicSkillEffectConf");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DicSkillEffectConf on a nil value");
            }
        }

        // Reached only with a non-null obj, since luaL_error above does not return.
        LuaScriptMgr.PushObject(L, obj.DicSkillEffectConf);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DicSkillEffectConf(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.SkillEffectData obj = (Zalvolio.SkillEffectData)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name DicSkillEffectConf");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index DicSkillEffectConf on a nil value");
            }
        }

        // The whole dictionary is replaced with the object at slot 3. The cast requires a
        // Dictionary<int, PbProtocol.SkillEffect>, so a different non-null type throws
        // InvalidCastException.
        obj.DicSkillEffectConf = (Dictionary<int, PbProtocol.SkillEffect>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, PbProtocol.SkillEffect>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnNty(IntPtr L)
    {
        // Two slots: the receiver and a PbProtocol.SkillEffectConf message, handed unchanged to
        // OnNty.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.SkillEffectData obj = (Zalvolio.SkillEffectData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.SkillEffectData");
        PbProtocol.SkillEffectConf arg0 = (PbProtocol.SkillEffectConf)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SkillEffectConf));
        obj.OnNty(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        // Reset takes only the receiver and returns nothing to Lua.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.SkillEffectData obj = (Zalvolio.SkillEffectData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.SkillEffectData");
        obj.Reset();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkillEffect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.SkillEffectData obj = (Zalvolio.SkillEffectData)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.SkillEffectData");
        // The id is truncated toward zero, so 7.9 looks up 7.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        PbProtocol.SkillEffect o = obj.GetSkillEffect(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    /// <summary>
    /// Read by GetClassType.
    /// </summary>
    static System.Type classType = typeof(Zalvolio.SkillEffectData);
}
