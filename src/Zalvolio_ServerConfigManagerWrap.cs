/*
 * Binds the instance API of Zalvolio.ServerConfigManager to Lua. Register hands
 * LuaScriptMgr.RegisterLib two tables: method callbacks, and getter/setter pairs for five
 * ConfigData fields. Each method callback checks the stack size, fetches the receiver with
 * GetNetObjectSelf and converts the remaining slots to C# values. It then calls the same-named
 * managed method, pushes any result and returns how many values it left for Lua. Field accessors
 * read the receiver with the more lenient GetLuaObject and raise a Lua error when it is missing.
 * The only shared state is the static classType, which GetClassType returns.
 */
using UnityEngine;
using System;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.ServerConfigManager to Lua under the library name "Zalvolio.ServerConfigManager".
/// Every callback here expects the receiver at stack slot 1 and its arguments from slot 2 on, so
/// scripts must call methods with colon syntax, as in mgr:GetSkinConfig(id).
/// </summary>
public class Zalvolio_ServerConfigManagerWrap
{
	public static void Register(IntPtr L)
	{
		// The strings are the names Lua scripts see. New and GetClassType are given as method
		// groups instead of explicit LuaCSFunction delegates, and the language converts both forms
		// the same way.
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("Shutdown", new LuaCSFunction(Shutdown)),
            new LuaMethod("Reset", new LuaCSFunction(Reset)),
            new LuaMethod("ClearSkinPieceConfig", new LuaCSFunction(ClearSkinPieceConfig)),
            new LuaMethod("UpdateSkinPieceConfig", new LuaCSFunction(UpdateSkinPieceConfig)),
            new LuaMethod("GetSkinSliceCfg", new LuaCSFunction(GetSkinSliceCfg)),
            new LuaMethod("GetSkinConfig", new LuaCSFunction(GetSkinConfig)),
            new LuaMethod("GetSkinItemCfg", new LuaCSFunction(GetSkinItemCfg)),
            new LuaMethod("GetAdornConfig", new LuaCSFunction(GetAdornConfig)),
            new LuaMethod("GetItemsPackageConfig", new LuaCSFunction(GetItemsPackageConfig)),
            new LuaMethod("GetAdornSliceConfig", new LuaCSFunction(GetAdornSliceConfig)),
            new LuaMethod("GetAdornItemCfg", new LuaCSFunction(GetAdornItemCfg)),
            new LuaMethod("GetSkinCfg", new LuaCSFunction(GetSkinCfg)),
            new LuaMethod("GetSkinBaseCfg", new LuaCSFunction(GetSkinBaseCfg)),
            new LuaMethod("HasNewSkin", new LuaCSFunction(HasNewSkin)),
            new LuaMethod("New", _CreateZalvolio_ServerConfigManager),
            new LuaMethod("GetClassType", GetClassType),
		};
        // Every field has both a getter and a setter, so all five are readable and writable from
        // Lua. Each setter replaces the whole ConfigData object rather than editing its contents.
        LuaField[] fields = new LuaField[]
		{
            new LuaField("skinConfigData", get_skinConfigData, set_skinConfigData),
            new LuaField("adornConfigData", get_adornConfigData, set_adornConfigData),
            new LuaField("adornSliceConfigData", get_adornSliceConfigData, set_adornSliceConfigData),
            new LuaField("itemsPackConfigData", get_itemsPackConfigData, set_itemsPackConfigData),
            new LuaField("rebornPayData", get_rebornPayData, set_rebornPayData),
		};

		// The final typeof(object) is passed as the base type of the registered library, after the
		// method and field tables.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.ServerConfigManager", typeof(Zalvolio.ServerConfigManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_ServerConfigManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only an empty stack is accepted. ServerConfigManager.New() succeeds, while
		// ServerConfigManager:New() passes the class table as a hidden first argument, makes count
		// 1 and falls through to the error.
		if (count == 0)
		{
			Zalvolio.ServerConfigManager obj = new Zalvolio.ServerConfigManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and does not return, so the return 0 below only gives this
		// path a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ServerConfigManager.New");
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type held in the static classType field, not an instance.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_skinConfigData(IntPtr L)
    {
        // A null result is handled by the branch below rather than by the cast. A non-null object
        // of another type would make the cast throw InvalidCastException.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table at slot 1, such as the class table itself, means the member was looked up on
            // a table that lacks it. Any other type is reported as indexing a nil value.
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skinConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skinConfigData on a nil value");
            }
        }

        // Reached only with a non-null obj, because both error branches above raise and never
        // return.
        LuaScriptMgr.PushObject(L, obj.skinConfigData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_adornConfigData(IntPtr L)
    {
        // Same receiver check as get_skinConfigData; only the field name in the messages and the
        // pushed member differ.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adornConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adornConfigData on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.adornConfigData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_adornSliceConfigData(IntPtr L)
    {
        // Same pattern again, returning the adornSliceConfigData object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adornSliceConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adornSliceConfigData on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.adornSliceConfigData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_itemsPackConfigData(IntPtr L)
    {
        // Same pattern again, returning the itemsPackConfigData object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name itemsPackConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index itemsPackConfigData on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.itemsPackConfigData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_rebornPayData(IntPtr L)
    {
        // Same pattern again, returning the rebornPayData object.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rebornPayData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rebornPayData on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.rebornPayData);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skinConfigData(IntPtr L)
    {
        // The setter repeats the getter's receiver check before writing, so assigning through a
        // nil or a non-instance table raises the same errors.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name skinConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index skinConfigData on a nil value");
            }
        }

        // The new value comes from slot 3, and slot 2 is not read. The result is cast to
        // ConfigData<SkinCfgInfo>, so a non-null object of a different type throws at the cast.
        obj.skinConfigData = (Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>));
        // Setters leave nothing for Lua, hence 0.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_adornConfigData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adornConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adornConfigData on a nil value");
            }
        }

        // Slot 3 again holds the value, here required to be a ConfigData<CSAdornInfo>.
        obj.adornConfigData = (Zalvolio.ConfigData<PbProtocol.CSAdornInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.ConfigData<PbProtocol.CSAdornInfo>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_adornSliceConfigData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name adornSliceConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index adornSliceConfigData on a nil value");
            }
        }

        obj.adornSliceConfigData = (Zalvolio.ConfigData<PbProtocol.CSSliceInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.ConfigData<PbProtocol.CSSliceInfo>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_itemsPackConfigData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name itemsPackConfigData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index itemsPackConfigData on a nil value");
            }
        }

        // Slot 3 holds a ConfigData<CSItemsPackageConf>, which replaces the current object.
        obj.itemsPackConfigData = (Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_rebornPayData(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name rebornPayData");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index rebornPayData on a nil value");
            }
        }

        // Slot 3 holds a ConfigData<RebornPayConf>.
        obj.rebornPayData = (Zalvolio.ConfigData<PbProtocol.RebornPayConf>)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.ConfigData<PbProtocol.RebornPayConf>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        // Exactly one slot, the receiver, is allowed. Passing any explicit argument fails the
        // count check.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        // The bool from Init is pushed back as a Lua boolean, giving one return value.
        bool o = obj.Init();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        obj.Shutdown();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        obj.Reset();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearSkinPieceConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        obj.ClearSkinPieceConfig();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UpdateSkinPieceConfig(IntPtr L)
    {
        // Two slots: the receiver and a PbProtocol.SkinSliceCfg object, read from slot 2 and
        // passed unchanged.
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        PbProtocol.SkinSliceCfg arg0 = (PbProtocol.SkinSliceCfg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SkinSliceCfg));
        obj.UpdateSkinPieceConfig(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkinSliceCfg(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        // Lua numbers arrive as doubles, and the cast to int drops the fraction toward zero. An id
        // of 12.7 is looked up as 12, and -3.5 as -3.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        PbProtocol.SkinSliceCfg o = obj.GetSkinSliceCfg(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkinConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        PbProtocol.SkinCfgInfo o = obj.GetSkinConfig(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkinItemCfg(IntPtr L)
    {
        // Five slots: the receiver, integers from slots 2 and 3, and booleans from slots 4 and 5,
        // passed in that order. mgr:GetSkinItemCfg(1, 2, true, false) fills them exactly, while
        // omitting a flag fails the count check.
        LuaScriptMgr.CheckArgsCount(L, 5);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
        bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
        PbProtocol.SkinCfgInfo o = obj.GetSkinItemCfg(arg0,arg1,arg2,arg3);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAdornConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // Returns a PbProtocol.CSAdornInfo for the truncated id.
        PbProtocol.CSAdornInfo o = obj.GetAdornConfig(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemsPackageConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The lookup yields a PbProtocol.CSItemsPackageConf.
        PbProtocol.CSItemsPackageConf o = obj.GetItemsPackageConfig(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAdornSliceConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The lookup yields a PbProtocol.CSSliceInfo.
        PbProtocol.CSSliceInfo o = obj.GetAdornSliceConfig(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAdornItemCfg(IntPtr L)
    {
        // Same five-slot layout as GetSkinItemCfg, but the managed call returns a CSAdornInfo.
        LuaScriptMgr.CheckArgsCount(L, 5);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
        bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
        PbProtocol.CSAdornInfo o = obj.GetAdornItemCfg(arg0,arg1,arg2,arg3);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkinCfg(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // Shares its result type, SkinCfgInfo, with GetSkinConfig and GetSkinItemCfg, but calls a
        // separate managed method.
        PbProtocol.SkinCfgInfo o = obj.GetSkinCfg(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSkinBaseCfg(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // This lookup yields a PbProtocol.t_SkinBasicInfo instead of a SkinCfgInfo.
        PbProtocol.t_SkinBasicInfo o = obj.GetSkinBaseCfg(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HasNewSkin(IntPtr L)
    {
        // HasNewSkin takes nothing besides the receiver.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.ServerConfigManager obj = (Zalvolio.ServerConfigManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ServerConfigManager");
        // The result is an int, pushed as a Lua number rather than a boolean.
        int o = obj.HasNewSkin();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Set once when the class is initialised and read only by GetClassType.
    /// </summary>
    static System.Type classType = typeof(Zalvolio.ServerConfigManager);
}
