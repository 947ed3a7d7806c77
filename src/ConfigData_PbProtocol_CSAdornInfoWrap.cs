/*
 * Exposes a ConfigData of CSAdornInfo entries to Lua scripts. Register must run on a Lua state
 * before scripts can call New, Clear, UpdateConfig, GetConfigInfo or GetClassType, or read
 * CfgDict. Each callback reads its arguments from the Lua stack, with the instance in slot 1 for
 * member calls. It forwards them to the C# object, pushes any result back and returns how many
 * values it pushed.
 */
using System;
using uLuaInterface;

public class ConfigData_PbProtocol_CSAdornInfoWrap
{
	public ConfigData_PbProtocol_CSAdornInfoWrap()
	{
	}

	/// <summary>
	/// Computed once and handed back unchanged by every GetClassType call.
	/// </summary>
	private static System.Type classType = typeof(Zalvolio.ConfigData<PbProtocol.CSAdornInfo>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Clear", Clear),
			new LuaMethod("UpdateConfig", UpdateConfig),
			new LuaMethod("GetConfigInfo", GetConfigInfo),
			new LuaMethod("New", _CreateConfigData_PbProtocol_CSAdornInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// CfgDict gets a getter but a null setter, so Lua can read the dictionary but not assign
		// it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CfgDict", get_CfgDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ConfigData_PbProtocol_CSAdornInfo", typeof(Zalvolio.ConfigData<PbProtocol.CSAdornInfo>), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateConfigData_PbProtocol_CSAdornInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New takes no arguments; a call with any argument raises a Lua error instead of
		// constructing.
		if (count == 0)
		{
			Zalvolio.ConfigData<PbProtocol.CSAdornInfo> obj = new Zalvolio.ConfigData<PbProtocol.CSAdornInfo>();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ConfigData<PbProtocol.CSAdornInfo>.New");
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
		Zalvolio.ConfigData<PbProtocol.CSAdornInfo> obj = (Zalvolio.ConfigData<PbProtocol.CSAdornInfo>)o;

		// Slot 1 holds no wrapped instance here; the message tells a plain table apart from any
		// other value, which is reported as nil.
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

		// Reached only with a non-null instance, because luaL_error does not return to the caller.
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
		Zalvolio.ConfigData<PbProtocol.CSAdornInfo> obj = (Zalvolio.ConfigData<PbProtocol.CSAdornInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSAdornInfo>");
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// 更新配置
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateConfig(IntPtr L)
	{
		// Called from Lua as cfg:UpdateConfig(5, info), the stack holds self, 5 and info, which
		// makes three slots.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ConfigData<PbProtocol.CSAdornInfo> obj = (Zalvolio.ConfigData<PbProtocol.CSAdornInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSAdornInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSAdornInfo arg1 = (PbProtocol.CSAdornInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.CSAdornInfo));
		obj.UpdateConfig(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// 得到配置字段的统一接口
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConfigInfo(IntPtr L)
	{
		// Called as cfg:GetConfigInfo(5), the stack holds self and 5; the result is pushed as one
		// return value.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ConfigData<PbProtocol.CSAdornInfo> obj = (Zalvolio.ConfigData<PbProtocol.CSAdornInfo>)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ConfigData<PbProtocol.CSAdornInfo>");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSAdornInfo o = obj.GetConfigInfo(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
