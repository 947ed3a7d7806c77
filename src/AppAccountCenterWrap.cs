/*
 * Exposes static AppAccountCenter values to Lua as a read-only library. Register builds a method
 * table and a field table of static callbacks and passes both to LuaScriptMgr.RegisterLib under
 * the name AppAccountCenter, with object as the base type. Each field getter pushes one value onto
 * the Lua stack and returns 1, the count of results it leaves for Lua.
 */
using uLuaInterface;

public class AppAccountCenterWrap
{
	public AppAccountCenterWrap()
	{

	}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call without looking it up
	/// again.
	/// </summary>
	private static System.Type classType = typeof(AppAccountCenter);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateAppAccountCenter),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field pairs a getter with a null setter, so Lua gets no setter for any of them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("QQAppID", get_QQAppID, null),
			new LuaField("WXAppID", get_WXAppID, null),
			new LuaField("AppStoreAddress", get_AppStoreAddress, null),
			new LuaField("DH", get_DH, null),
			new LuaField("TssGameId", get_TssGameId, null),
			new LuaField("PayEnvironment", get_PayEnvironment, null),
			new LuaField("QGameKit_WnsID", get_QGameKit_WnsID, null),
			new LuaField("MidasAndroidOfferID", get_MidasAndroidOfferID, null),
			new LuaField("MidasiOSOfferID", get_MidasiOSOfferID, null),
		};

		LuaScriptMgr.RegisterLib(L, "AppAccountCenter", typeof(AppAccountCenter), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static callback as callable from native Lua code, which
	/// ahead-of-time compiled builds need for callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAppAccountCenter(System.IntPtr L)
	{
		// Lua gets no constructor for AppAccountCenter: calling New raises a Lua error instead of
		// creating an instance.
		LuaDLL.luaL_error(L, "AppAccountCenter class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Returns one result, the cached System.Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QQAppID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.QQAppID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WXAppID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.WXAppID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppStoreAddress(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.AppStoreAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.DH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TssGameId(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.TssGameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayEnvironment(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.PayEnvironment);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QGameKit_WnsID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.QGameKit_WnsID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MidasAndroidOfferID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.MidasAndroidOfferID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MidasiOSOfferID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AppAccountCenter.MidasiOSOfferID);
		return 1;
	}


}
