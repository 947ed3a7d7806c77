using System;
using System.Collections.Generic;
using uLuaInterface;
using Apollo;

/// <summary>
/// Lua binding for ApolloManager: the Apollo account side (platform login, token check, notices).
/// </summary>
public class ApolloManagerWrap
{
	static Type classType = typeof(ApolloManager);

	/// <summary>
	/// The delegate made for each Lua function given as a login handler, until RemoveCallback takes
	/// it back. The account service's login event adds and removes handlers by delegate equality,
	/// and a delegate made anew for the same function never equals the one added.
	/// </summary>
	static List<(LuaFunction func, AccountLoginHandle handler)> loginHandlers = new List<(LuaFunction, AccountLoginHandle)>();

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("IsPlatformInstalled", IsPlatformInstalled),
			new LuaMethod("IsInvalidToken", IsInvalidToken),
			new LuaMethod("CheckToken", CheckToken),
			new LuaMethod("LoginPlatform", LoginPlatform),
			new LuaMethod("RemoveCallback", RemoveCallback),
			new LuaMethod("Logout", Logout),
			new LuaMethod("ShowNotice", ShowNotice),
			new LuaMethod("GetNotice", GetNotice),
			new LuaMethod("ShowScrollNotice", ShowScrollNotice),
			new LuaMethod("HideScrollNotice", HideScrollNotice),
			new LuaMethod("GetLBSInfo", GetLBSInfo),
			new LuaMethod("New", _CreateApolloManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Platform", get_Platform, set_Platform),
		};

		LuaScriptMgr.RegisterLib(L, "ApolloManager", typeof(ApolloManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlatformInstalled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		bool o = obj.IsPlatformInstalled(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInvalidToken(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		ApolloAccountInfo arg0 = (ApolloAccountInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloAccountInfo));
		bool o = obj.IsInvalidToken(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckToken(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		bool o = obj.CheckToken();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginPlatform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		ApolloPlatform arg0 = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 2, typeof(ApolloPlatform));
		AccountLoginHandle arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (AccountLoginHandle)LuaScriptMgr.GetNetObject(L, 3, typeof(AccountLoginHandle));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0, param1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.PushObject(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			};
			// A function given before gets the delegate made then, which the login event keeps once.
			int index = loginHandlers.FindIndex(h => h.func.Equals(func));
			if (index >= 0)
				arg1 = loginHandlers[index].handler;
			else
				loginHandlers.Add((func, arg1));
		}
		obj.LoginPlatform(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveCallback(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		AccountLoginHandle arg0 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (AccountLoginHandle)LuaScriptMgr.GetNetObject(L, 2, typeof(AccountLoginHandle));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The delegate made when the same function was given at a login.
			int index = loginHandlers.FindIndex(h => h.func.Equals(func));
			if (index >= 0)
			{
				arg0 = loginHandlers[index].handler;
				loginHandlers.RemoveAt(index);
			}
		}
		obj.RemoveCallback(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		obj.Logout();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ShowNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetNotice(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowScrollNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ShowScrollNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideScrollNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		obj.HideScrollNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLBSInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ApolloManager obj = (ApolloManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ApolloManager");
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		bool o = obj.GetLBSInfo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateApolloManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			ApolloManager obj = new ApolloManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ApolloManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Platform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloManager obj = (ApolloManager)o;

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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Platform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ApolloManager obj = (ApolloManager)o;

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

		obj.Platform = (ApolloPlatform)LuaScriptMgr.GetNetObject(L, 3, typeof(ApolloPlatform));
		return 0;
	}
}
