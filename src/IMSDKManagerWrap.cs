/*
 * Exposes IMSDKManager to Lua scripts under the name IMSDKManager. Register builds the method and
 * field tables and hands them to LuaScriptMgr.RegisterLib, after which each wrapper below runs
 * when Lua uses that name. Each instance wrapper checks the Lua argument count, takes the manager
 * from stack slot 1, reads the other arguments in order, calls the matching IMSDKManager member,
 * pushes any return value and returns how many values it left for Lua. Where a callback is
 * expected, a Lua function is wrapped in a closure that calls it back with the SDK's result
 * object. Login closures are kept in the static loginCallbacks list, so QuickLogin, LoginPlatform
 * and RemoveCallback hand IMSDKManager the same delegate for the same function and manager.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;
using Tencent.iMSDK;
using Apollo;

public class IMSDKManagerWrap
{
	/// <summary>
	/// Pushed unchanged by GetClassType, so Lua can get the Type object for IMSDKManager.
	/// </summary>
	private static Type classType = typeof(IMSDKManager);

	/// <summary>
	/// The delegate made for each Lua function given as a login callback, until RemoveCallback takes
	/// it back. IMSDKManager adds and removes callbacks by delegate equality, and a delegate made
	/// anew for the same function never equals the one added.
	/// </summary>
	private static List<(IMSDKManager manager, LuaFunction func, IMSDKCallback<IMLoginResult> callback)> loginCallbacks = new List<(IMSDKManager, LuaFunction, IMSDKCallback<IMLoginResult>)>();

	/// <summary>
	/// Must run on a Lua state before any script uses the IMSDKManager table. Names in regs and
	/// fields can be reached from Lua only after this call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to the wrappers below. "New" is the constructor entry, and
		// "GetClassType" returns classType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("InitApolloAccountService", InitApolloAccountService),
			new LuaMethod("IsPlatformInstalled", IsPlatformInstalled),
			new LuaMethod("QuickLogin", QuickLogin),
			new LuaMethod("SetAutoLoginOn", SetAutoLoginOn),
			new LuaMethod("SetAutoLoginOff", SetAutoLoginOff),
			new LuaMethod("LoginPlatform", LoginPlatform),
			new LuaMethod("BindPlatform", BindPlatform),
			new LuaMethod("GetFriend", GetFriend),
			new LuaMethod("LocalizeIMResult", LocalizeIMResult),
			new LuaMethod("RemoveCallback", RemoveCallback),
			new LuaMethod("Logout", Logout),
			new LuaMethod("RegisterPushOpenId", RegisterPushOpenId),
			new LuaMethod("RegistLocalPushImmediately", RegistLocalPushImmediately),
			new LuaMethod("RegistLocalPushWithDelay", RegistLocalPushWithDelay),
			new LuaMethod("ClearLocalPush", ClearLocalPush),
			new LuaMethod("RegistLocalPushTest", RegistLocalPushTest),
			new LuaMethod("LoadNotice", LoadNotice),
			new LuaMethod("ShowIMSDKNotice", ShowIMSDKNotice),
			new LuaMethod("ShowNotice", ShowNotice),
			new LuaMethod("ShowScrollNotice", ShowScrollNotice),
			new LuaMethod("HideScrollNotice", HideScrollNotice),
			new LuaMethod("ReportCustomEvent", ReportCustomEvent),
			new LuaMethod("ReportAdjustPayEvent", ReportAdjustPayEvent),
			new LuaMethod("OpenWebView", OpenWebView),
			new LuaMethod("New", _CreateIMSDKManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter. A null setter, as for the two revenue event
		// tokens, makes that field read-only from Lua. The first four entries are static members
		// of IMSDKManager and the last three belong to each instance.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("AdjustAndroidRevenueEventToken", get_AdjustAndroidRevenueEventToken, null),
			new LuaField("AdjustiOSRevenueEventToken", get_AdjustiOSRevenueEventToken, null),
			new LuaField("PREF_KEY_AUTOLOGIN_ON", get_PREF_KEY_AUTOLOGIN_ON, set_PREF_KEY_AUTOLOGIN_ON),
			new LuaField("PREF_KEY_AUTOLOGIN_PLATFORM", get_PREF_KEY_AUTOLOGIN_PLATFORM, set_PREF_KEY_AUTOLOGIN_PLATFORM),
			new LuaField("PreLoginNotices", get_PreLoginNotices, set_PreLoginNotices),
			new LuaField("LoginNotices", get_LoginNotices, set_LoginNotices),
			new LuaField("Platform", get_Platform, set_Platform)
		};

		LuaScriptMgr.RegisterLib(L, "IMSDKManager", typeof(IMSDKManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Backs IMSDKManager.New. Only a call with no arguments builds a manager, which is pushed as
	/// the single result. A call with one or more arguments reaches the Lua error below instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateIMSDKManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			IMSDKManager obj = new IMSDKManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: IMSDKManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getters for static members ignore the stack and push the current static value. The result is
	/// the same whichever value Lua indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdjustAndroidRevenueEventToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, IMSDKManager.AdjustAndroidRevenueEventToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdjustiOSRevenueEventToken(IntPtr L)
	{
		LuaScriptMgr.Push(L, IMSDKManager.AdjustiOSRevenueEventToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PREF_KEY_AUTOLOGIN_ON(IntPtr L)
	{
		LuaScriptMgr.Push(L, IMSDKManager.PREF_KEY_AUTOLOGIN_ON);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PREF_KEY_AUTOLOGIN_PLATFORM(IntPtr L)
	{
		LuaScriptMgr.Push(L, IMSDKManager.PREF_KEY_AUTOLOGIN_PLATFORM);
		return 1;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreLoginNotices(IntPtr L)
	{
		// Instance getters run as the index handler, with the indexed value in slot 1. The branch
		// below handles the case where no manager comes back from that slot.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			// The error text tells a Lua table apart from every other type, such as nil.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PreLoginNotices");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PreLoginNotices on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.PreLoginNotices);
		return 1;
	}

	/// <summary>
	/// Same lookup and error messages as get_PreLoginNotices, applied to LoginNotices.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoginNotices(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoginNotices");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoginNotices on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.LoginNotices);
		return 1;
	}

	/// <summary>
	/// Same lookup as the other instance getters. Platform is pushed with Push rather than
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Platform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Platform);
		return 1;
	}

	/// <summary>
	/// Setters run as the assignment handler, with the object in slot 1, the key in slot 2 and the
	/// new value in slot 3, which is why slot 3 is read. For these static keys, slot 1 is not
	/// consulted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PREF_KEY_AUTOLOGIN_ON(IntPtr L)
	{
		IMSDKManager.PREF_KEY_AUTOLOGIN_ON = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PREF_KEY_AUTOLOGIN_PLATFORM(IntPtr L)
	{
		IMSDKManager.PREF_KEY_AUTOLOGIN_PLATFORM = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	/// <summary>
	/// Instance setters check slot 1 the way the getters do, then convert slot 3 to the member's
	/// type with GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PreLoginNotices(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PreLoginNotices");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PreLoginNotices on a nil value");
			}
		}

		obj.PreLoginNotices = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoginNotices(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LoginNotices");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LoginNotices on a nil value");
			}
		}

		obj.LoginNotices = (List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<string>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		IMSDKManager obj = (IMSDKManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Platform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Platform on a nil value");
			}
		}

		// The slot 3 value is converted and unboxed as ApolloPlatform.
		obj.Platform = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(ApolloPlatform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Argument counts include the manager in slot 1, so a count of 1 means no further
		// arguments. The bool from IMSDKManager.Init goes back to Lua as the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitApolloAccountService(IntPtr L)
	{
		// InitApolloAccountService is static, so there is no self slot. All five values, in slots
		// 1 to 5, are arguments, and the second one is converted to ApolloPlatform.
		LuaScriptMgr.CheckArgsCount(L, 5);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		ApolloPlatform arg1 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		string arg4 = LuaScriptMgr.GetLuaString(L, 5);
		IMSDKManager.InitApolloAccountService(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlatformInstalled(IntPtr L)
	{
		// The two counted values are the manager and the platform name string. The bool result is
		// pushed back.
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsPlatformInstalled(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QuickLogin(IntPtr L)
	{
		// Slot 3 is the login callback. A Lua function is wrapped; any other value is converted as
		// an existing IMSDKCallback<IMLoginResult>.
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		IMSDKCallback<IMLoginResult> arg1 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (IMSDKCallback<IMLoginResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(IMSDKCallback<IMLoginResult>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure keeps this L and func. When IMSDKManager later invokes it with an
			// IMLoginResult, that object is pushed as the one argument and the Lua function is
			// called, with BeginPCall and EndPCall bracketing the call around the saved stack top.
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
			// A function given before gets the delegate made then, which IMSDKManager keeps once.
			int index = loginCallbacks.FindIndex(c => c.manager == obj && c.func.Equals(func));
			// Example: QuickLogin(m, p, f) followed by LoginPlatform(m, p, f) on the same manager
			// m. The second call finds the entry at index 0, drops its fresh closure and passes
			// the first one, so the list still holds one entry for (m, f). The same f given to a
			// different manager gets an entry of its own.
			if (index >= 0)
				arg1 = loginCallbacks[index].callback;
			else
				loginCallbacks.Add((obj, func, arg1));
		}

		// RemoveCallback later looks up this same delegate when it is given the same Lua function.
		obj.QuickLogin(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoLoginOn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		// The platform in slot 2 is converted like every ApolloPlatform argument here, through
		// GetNetObject and an unboxing cast.
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		obj.SetAutoLoginOn(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoLoginOff(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.SetAutoLoginOff();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginPlatform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		// Callback handling matches QuickLogin and shares the same loginCallbacks list. A function
		// first given to either method is reused by the other.
		IMSDKCallback<IMLoginResult> arg1 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (IMSDKCallback<IMLoginResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(IMSDKCallback<IMLoginResult>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
			// A function given before gets the delegate made then, which IMSDKManager keeps once.
			int index = loginCallbacks.FindIndex(c => c.manager == obj && c.func.Equals(func));
			if (index >= 0)
				arg1 = loginCallbacks[index].callback;
			else
				loginCallbacks.Add((obj, func, arg1));
		}

		obj.LoginPlatform(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindPlatform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		IMSDKCallback<IMLoginResult> arg1 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (IMSDKCallback<IMLoginResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(IMSDKCallback<IMLoginResult>));
		}
		else
		{
			// A Lua function here gets a new closure on every call, and that closure is not
			// entered in loginCallbacks.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.BindPlatform(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.GetFriend(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LocalizeIMResult(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		// The IMResult in slot 2 is converted with GetNetObject, and the localized string comes
		// back as the single result.
		IMResult arg0 = (IMResult)LuaScriptMgr.GetNetObject(L, 2, typeof(IMResult));
		string o = obj.LocalizeIMResult(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		IMSDKCallback<IMLoginResult> arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		// A value in slot 2 that is not a function is converted and passed straight on as the
		// delegate to remove.
		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (IMSDKCallback<IMLoginResult>)LuaScriptMgr.GetNetObject(L, 2, typeof(IMSDKCallback<IMLoginResult>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The delegate made when the same function was given at a login.
			int index = loginCallbacks.FindIndex(c => c.manager == obj && c.func.Equals(func));
			// Removing the entry here means a later login with the same function makes and stores
			// a fresh closure. If the function was never given at a login for this manager, or was
			// already removed, arg0 stays null and IMSDKManager.RemoveCallback receives null.
			if (index >= 0)
			{
				arg0 = loginCallbacks[index].callback;
				loginCallbacks.RemoveAt(index);
			}
		}

		obj.RemoveCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.Logout();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterPushOpenId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RegisterPushOpenId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistLocalPushImmediately(IntPtr L)
	{
		// The three counted values are the manager and two strings, passed on in the same order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.RegistLocalPushImmediately(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistLocalPushWithDelay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// GetNumber yields a Lua number, and the int cast truncates toward zero, so 90.9 becomes
		// 90 and -1.5 becomes -1.
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		obj.RegistLocalPushWithDelay(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearLocalPush(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.ClearLocalPush();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistLocalPushTest(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.RegistLocalPushTest();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.LoadNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowIMSDKNotice(IntPtr L)
	{
		// The six counted values are the manager, a string, a number, two strings and the notice
		// callback.
		LuaScriptMgr.CheckArgsCount(L, 6);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Cast as in RegistLocalPushWithDelay: a fractional Lua number is truncated toward zero.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		IMSDKCallback<IMLoadNoticeResult> arg4 = null;
		// Slot 6 takes either a Lua function, wrapped so that it receives the IMLoadNoticeResult,
		// or an existing IMSDKCallback<IMLoadNoticeResult>. Closures made here are not kept in
		// loginCallbacks, so each call makes a new one.
		LuaTypes funcType = LuaDLL.lua_type(L, 6);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg4 = (IMSDKCallback<IMLoadNoticeResult>)LuaScriptMgr.GetNetObject(L, 6, typeof(IMSDKCallback<IMLoadNoticeResult>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 6);
			arg4 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ShowIMSDKNotice(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ShowNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowScrollNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ShowScrollNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideScrollNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		obj.HideScrollNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportCustomEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ReportCustomEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportAdjustPayEvent(IntPtr L)
	{
		// The four counted values are the manager and three strings, passed on in the same order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		obj.ReportAdjustPayEvent(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenWebView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		IMSDKManager obj = (IMSDKManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "IMSDKManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Action<IMWebViewActionResult> arg1 = null;
		// The web view callback is a plain Action<IMWebViewActionResult>. A Lua function is
		// wrapped the same way as the SDK callbacks and receives the IMWebViewActionResult as its
		// one argument. The closure is not tracked in loginCallbacks.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (Action<IMWebViewActionResult>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<IMWebViewActionResult>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.OpenWebView(arg0, arg1);
		return 0;
	}
}
