/*
 * Exposes AppParams to Lua as a library named AppParams, passing null as the base type to
 * RegisterLib. Register pairs each field name with a getter and, for uid, openID, debugMode and
 * loadFromBundles only, a setter. The other four fields are read-only from Lua. Getters push one
 * value and return 1. Setters read the assigned value from stack index 3, write the static
 * AppParams field and return 0 because they push nothing back.
 */
using uLuaInterface;

public class AppParamsWrap
{
	public AppParamsWrap()
	{

	}

	private static System.Type classType = typeof(AppParams);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAppParams),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("ResBasePath", get_ResBasePath, null),
			new LuaField("LuaBasePath", get_LuaBasePath, null),
			new LuaField("uid", get_uid, set_uid),
			new LuaField("openID", get_openID, set_openID),
			new LuaField("debugMode", get_debugMode, set_debugMode),
			new LuaField("loadFromBundles", get_loadFromBundles, set_loadFromBundles),
			new LuaField("IsDebug", get_IsDebug, null),
			new LuaField("ShowConsoleLog", get_ShowConsoleLog, null),
		};

		// Differs from AppAccountCenterWrap, which passes typeof(object) here.
		LuaScriptMgr.RegisterLib(L, "AppParams", typeof(AppParams), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAppParams(System.IntPtr L)
	{
		// Calling New from Lua raises a Lua error, so Lua never creates AppParams instances
		// through this wrapper.
		LuaDLL.luaL_error(L, "AppParams class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResBasePath(System.IntPtr L)
	{
		// Pushes a fixed literal rather than reading an AppParams member, so Lua always sees this
		// exact string.
		LuaScriptMgr.Push(L, "/Assets/Game/Res/");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuaBasePath(System.IntPtr L)
	{
		// Also a literal: the same path as ResBasePath with TLua/ appended one level below it.
		LuaScriptMgr.Push(L, "/Assets/Game/Res/TLua/");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uid(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.openID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debugMode(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.debugMode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadFromBundles(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.loadFromBundles);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDebug(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.IsDebug);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowConsoleLog(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppParams.ShowConsoleLog);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uid(System.IntPtr L)
	{
		// The Lua number is converted with an explicit cast, which drops any fraction, so
		// assigning 12.9 from Lua stores 12.
		System.UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		AppParams.uid = arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openID(System.IntPtr L)
	{
		string arg0 = LuaScriptMgr.GetString(L, 3);
		AppParams.openID = arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debugMode(System.IntPtr L)
	{
		// Both flag setters read a boolean from index 3 the same way and overwrite the static
		// field directly.
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 3);
		AppParams.debugMode = arg0;
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadFromBundles(System.IntPtr L)
	{
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 3);
		AppParams.loadFromBundles = arg0;
		return 0;
	}
}
