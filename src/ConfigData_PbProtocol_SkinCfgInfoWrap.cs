/*
 * Registers Zalvolio.ConfigData<PbProtocol.SkinCfgInfo> with Lua as the library
 * "ConfigData_PbProtocol_SkinCfgInfo". Register is the entry point: it lists Clear, UpdateConfig,
 * GetConfigInfo, New and GetClassType plus a getter for CfgDict, then gives them to
 * LuaScriptMgr.RegisterLib. Each callback converts stack arguments, with the instance in slot 1,
 * into a call on the ConfigData object and reports the number of values left for Lua. Apart from
 * the static Type field, nothing is shared between calls.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.ConfigData&lt;PbProtocol.SkinCfgInfo&gt;, exposed to scripts as
/// "ConfigData_PbProtocol_SkinCfgInfo".
/// </summary>
public class ConfigData_PbProtocol_SkinCfgInfoWrap
{
	public ConfigData_PbProtocol_SkinCfgInfoWrap()
	{
	}

	/// <summary>
	/// Static Type shared by all calls and pushed as-is by GetClassType.
	/// </summary>
	private static Type classType = typeof(Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("UpdateConfig", UpdateConfig),
			new LuaMethod("GetConfigInfo", GetConfigInfo),
			new LuaMethod("New", _CreateConfigData_PbProtocol_SkinCfgInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Only a getter is given for CfgDict; the setter slot is null.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CfgDict", get_CfgDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ConfigData_PbProtocol_SkinCfgInfo", typeof(Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateConfigData_PbProtocol_SkinCfgInfo(IntPtr L)
	{
		// The argument count taken from lua_gettop must be 0; for example New(1) sees a count of 1
		// and raises a Lua error.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			LuaScriptMgr.PushObject(L, new Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>());
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>.New");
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
		// Read without a type check; a null here leads to one of the two error messages below.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.ConfigData<PbProtocol.SkinCfgInfo> volksConfigData_PbProtocol_SkinCfgInfo = (Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>)obj;

		if (volksConfigData_PbProtocol_SkinCfgInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// Lua table receivers report an unknown member; nil and other values report indexing
			// on nil.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CfgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CfgDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, volksConfigData_PbProtocol_SkinCfgInfo.CfgDict);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Exactly one argument, the instance, is required before Clear runs.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ConfigData<PbProtocol.SkinCfgInfo> volksConfigData_PbProtocol_SkinCfgInfo = (Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>");
		volksConfigData_PbProtocol_SkinCfgInfo.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ConfigData<PbProtocol.SkinCfgInfo> volksConfigData_PbProtocol_SkinCfgInfo = (Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>");
		// The Lua number is cast to int before use as the key, dropping any fraction, so 2.5
		// becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.SkinCfgInfo arg1 = (PbProtocol.SkinCfgInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.SkinCfgInfo));
		volksConfigData_PbProtocol_SkinCfgInfo.UpdateConfig(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ConfigData<PbProtocol.SkinCfgInfo> volksConfigData_PbProtocol_SkinCfgInfo = (Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.SkinCfgInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.SkinCfgInfo obj = volksConfigData_PbProtocol_SkinCfgInfo.GetConfigInfo(arg0);
		// The result of GetConfigInfo for the key is pushed as the single return value.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}
}
