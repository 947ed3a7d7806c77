/*
 * Exposes Zalvolio.ConfigData<PbProtocol.RebornPayConf> to Lua scripts under the library name
 * "ConfigData_PbProtocol_RebornPayConf". Register bundles five callable names and one read-only
 * field into arrays and passes them, with the bound type, to LuaScriptMgr.RegisterLib. Every
 * callback follows the Lua C-function convention: arguments arrive on the stack with the instance
 * first, the matching ConfigData member is invoked, and the return value counts the results
 * pushed. The only shared state is the static Type field.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.ConfigData&lt;PbProtocol.RebornPayConf&gt;, exposed to scripts as
/// "ConfigData_PbProtocol_RebornPayConf".
/// </summary>
public class ConfigData_PbProtocol_RebornPayConfWrap
{
	public ConfigData_PbProtocol_RebornPayConfWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType returns to scripts.
	/// </summary>
	private static Type classType = typeof(Zalvolio.ConfigData<PbProtocol.RebornPayConf>);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("UpdateConfig", UpdateConfig),
			new LuaMethod("GetConfigInfo", GetConfigInfo),
			new LuaMethod("New", _CreateConfigData_PbProtocol_RebornPayConf),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// With no setter passed, scripts can read CfgDict but this binding gives them no way to
		// assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CfgDict", get_CfgDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ConfigData_PbProtocol_RebornPayConf", typeof(Zalvolio.ConfigData<PbProtocol.RebornPayConf>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateConfigData_PbProtocol_RebornPayConf(IntPtr L)
	{
		// Zero arguments is the only accepted form; any argument count above zero ends in
		// luaL_error with the message below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			LuaScriptMgr.PushObject(L, new Zalvolio.ConfigData<PbProtocol.RebornPayConf>());
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ConfigData<PbProtocol.RebornPayConf>.New");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_CfgDict(IntPtr L)
	{
		// Fetched without a type check so that a missing receiver can be reported with one of the
		// two messages below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.ConfigData<PbProtocol.RebornPayConf> volksConfigData_PbProtocol_RebornPayConf = (Zalvolio.ConfigData<PbProtocol.RebornPayConf>)obj;

		if (volksConfigData_PbProtocol_RebornPayConf == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Choosing the message by Lua type: a table receiver reads as an unknown member,
			// anything else as indexing nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CfgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CfgDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, volksConfigData_PbProtocol_RebornPayConf.CfgDict);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ConfigData<PbProtocol.RebornPayConf> volksConfigData_PbProtocol_RebornPayConf = (Zalvolio.ConfigData<PbProtocol.RebornPayConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.RebornPayConf>");
		volksConfigData_PbProtocol_RebornPayConf.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateConfig(IntPtr L)
	{
		// Three slots are required: the instance, the int key and the RebornPayConf value.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ConfigData<PbProtocol.RebornPayConf> volksConfigData_PbProtocol_RebornPayConf = (Zalvolio.ConfigData<PbProtocol.RebornPayConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.RebornPayConf>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The third argument is read as a RebornPayConf and passed on with the key.
		PbProtocol.RebornPayConf arg1 = (PbProtocol.RebornPayConf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.RebornPayConf));
		volksConfigData_PbProtocol_RebornPayConf.UpdateConfig(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigInfo(IntPtr L)
	{
		// Lookup needs the instance and the key, two stack slots in total.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ConfigData<PbProtocol.RebornPayConf> volksConfigData_PbProtocol_RebornPayConf = (Zalvolio.ConfigData<PbProtocol.RebornPayConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.RebornPayConf>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.RebornPayConf obj = volksConfigData_PbProtocol_RebornPayConf.GetConfigInfo(arg0);
		// Whatever GetConfigInfo returns for the key is pushed as the one result.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}
}
