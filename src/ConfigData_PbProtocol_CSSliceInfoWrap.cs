/*
 * Makes Zalvolio.ConfigData<PbProtocol.CSSliceInfo> usable from Lua by pairing script-visible
 * names with static callbacks. Register hands the method list and the CfgDict getter to
 * LuaScriptMgr.RegisterLib, which ties them to the library name, so scripts see these names only
 * after that call. Each callback reads its arguments from the Lua stack, with the instance at
 * index 1, calls the matching ConfigData member and returns how many values it pushed. The class
 * holds no state beyond the cached Type.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.ConfigData&lt;PbProtocol.CSSliceInfo&gt;, registered as the Lua library
/// "ConfigData_PbProtocol_CSSliceInfo".
/// </summary>
public class ConfigData_PbProtocol_CSSliceInfoWrap
{
	public ConfigData_PbProtocol_CSSliceInfoWrap()
	{
	}

	/// <summary>
	/// Set once when the class is initialized and pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(Zalvolio.ConfigData<PbProtocol.CSSliceInfo>);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("UpdateConfig", UpdateConfig),
			new LuaMethod("GetConfigInfo", GetConfigInfo),
			new LuaMethod("New", _CreateConfigData_PbProtocol_CSSliceInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// The null third argument supplies no setter, so CfgDict gets only a getter here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CfgDict", get_CfgDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ConfigData_PbProtocol_CSSliceInfo", typeof(Zalvolio.ConfigData<PbProtocol.CSSliceInfo>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateConfigData_PbProtocol_CSSliceInfo(IntPtr L)
	{
		// lua_gettop gives the argument count; New accepts none, so New() yields a fresh instance
		// while New(x) raises a Lua error.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			LuaScriptMgr.PushObject(L, new Zalvolio.ConfigData<PbProtocol.CSSliceInfo>());
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ConfigData<PbProtocol.CSSliceInfo>.New");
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
		// The receiver is read without a type check; a null result is handled below, while a
		// non-null object of another type makes the cast throw.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.ConfigData<PbProtocol.CSSliceInfo> volksConfigData_PbProtocol_CSSliceInfo = (Zalvolio.ConfigData<PbProtocol.CSSliceInfo>)obj;

		if (volksConfigData_PbProtocol_CSSliceInfo == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table as receiver gets the unknown-member message, any other receiver the
			// nil-index message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CfgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CfgDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, volksConfigData_PbProtocol_CSSliceInfo.CfgDict);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Clear takes only the instance, so exactly one stack slot is required.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ConfigData<PbProtocol.CSSliceInfo> volksConfigData_PbProtocol_CSSliceInfo = (Zalvolio.ConfigData<PbProtocol.CSSliceInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSSliceInfo>");
		volksConfigData_PbProtocol_CSSliceInfo.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ConfigData<PbProtocol.CSSliceInfo> volksConfigData_PbProtocol_CSSliceInfo = (Zalvolio.ConfigData<PbProtocol.CSSliceInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSSliceInfo>");
		// Index 2 carries the key; the cast to int drops any fraction, so 4.9 becomes 4.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSSliceInfo arg1 = (PbProtocol.CSSliceInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.CSSliceInfo));
		volksConfigData_PbProtocol_CSSliceInfo.UpdateConfig(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ConfigData<PbProtocol.CSSliceInfo> volksConfigData_PbProtocol_CSSliceInfo = (Zalvolio.ConfigData<PbProtocol.CSSliceInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSSliceInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSSliceInfo obj = volksConfigData_PbProtocol_CSSliceInfo.GetConfigInfo(arg0);
		// The looked-up entry is the single value pushed, which is why the callback returns 1.
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}
}
