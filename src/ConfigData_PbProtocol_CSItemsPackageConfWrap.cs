/*
 * Gives Lua scripts access to a ConfigData holding CSItemsPackageConf entries. Register installs a
 * library table on a Lua state, and every other method here is a callback reached through that
 * table. The instance callbacks take the ConfigData from stack slot 1 and read the integer key and
 * value from the following slots. They then call into the C# object and push its result, if any,
 * for Lua. The value returned to Lua is the count of pushed values: 1 for New, GetClassType,
 * CfgDict and GetConfigInfo, and 0 for Clear and UpdateConfig.
 */
using System;
using uLuaInterface;

public class ConfigData_PbProtocol_CSItemsPackageConfWrap
{
	public ConfigData_PbProtocol_CSItemsPackageConfWrap()
	{
	}

	/// <summary>
	/// Cached type object that GetClassType pushes to Lua on request.
	/// </summary>
	private static System.Type classType = typeof(Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("UpdateConfig", UpdateConfig),
			new LuaMethod("GetConfigInfo", GetConfigInfo),
			new LuaMethod("New", _CreateConfigData_PbProtocol_CSItemsPackageConf),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The null setter makes CfgDict read-only from the Lua side.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CfgDict", get_CfgDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ConfigData_PbProtocol_CSItemsPackageConf", typeof(Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateConfigData_PbProtocol_CSItemsPackageConf(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With zero arguments on the stack a fresh, empty ConfigData is created and pushed.
		// Anything else is an error.
		if (count == 0)
		{
			Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf> obj = new Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CfgDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf> obj = (Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>)o;

		// The error text differs by what sat in slot 1: a table suggests an unknown member lookup,
		// and any other value is reported as nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CfgDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CfgDict on a nil value");
			}
		}

		// luaL_error unwinds out of this callback, so obj is non-null by this point.
		LuaScriptMgr.PushObject(L, obj.CfgDict);
		return 1;
	}

	/// <summary>
	/// 清除配置
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf> obj = (Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// 更新配置
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateConfig(IntPtr L)
	{
		// Slot 1 is self, slot 2 the key (cast to int) and slot 3 the CSItemsPackageConf value, so
		// exactly three arguments are required.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf> obj = (Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSItemsPackageConf arg1 = (PbProtocol.CSItemsPackageConf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.CSItemsPackageConf));
		obj.UpdateConfig(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// 得到配置字段的统一接口
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigInfo(IntPtr L)
	{
		// Takes self plus one key; the looked-up entry is pushed as the single return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf> obj = (Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSItemsPackageConf>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSItemsPackageConf o = obj.GetConfigInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
