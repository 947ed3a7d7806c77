/*
 * Exposes a RiskManager component to Lua. Register hands a table of C# callbacks to
 * LuaScriptMgr.RegisterLib under the name RiskManager, with MonoBehaviour as its base type. The
 * instance callbacks check the Lua argument count, take the object in stack slot 1 as self, call
 * the matching RiskManager method, and return how many values they pushed back.
 */
using System;
using uLuaInterface;

public class RiskManagerWrap
{
	public RiskManagerWrap() { }
	private static System.Type classType = typeof(RiskManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("OnLoginSuccess", OnLoginSuccess),
			new LuaMethod("Logout", Logout),
			new LuaMethod("New", _CreateRiskManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The field list is empty, so Lua sees only the methods.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "RiskManager", typeof(RiskManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRiskManager(IntPtr L)
	{
		// Calling New from Lua raises a Lua error instead of building an object.
		LuaDLL.luaL_error(L, "RiskManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 holds the receiver passed by a Lua colon call such as rm:Init().
		RiskManager obj = (RiskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskManager");
		{
			bool o = obj.Init();
			// Init's bool result is the one value pushed, which is why this returns 1.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskManager obj = (RiskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskManager");
		{
			obj.Shutdown();
			// Returns 0 because nothing is pushed.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskManager obj = (RiskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskManager");
		{
			obj.Reset();
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLoginSuccess(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskManager obj = (RiskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskManager");
		{
			obj.OnLoginSuccess();
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		RiskManager obj = (RiskManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "RiskManager");
		{
			obj.Logout();
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Non-Unity values become null through the as cast, so two such arguments compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object's == operator does the comparison here.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
