/*
 * Exposes GameGoliath to Lua scripts. Register binds Lua names to static callbacks and a read-only
 * Instance getter under the library name "GameGoliath", with GoliathManager passed as the base
 * type. Each callback finds the target object in stack slot 1 and reads any further arguments from
 * slot 2 on. It then calls the matching GameGoliath method and returns the number of values it
 * pushed back to Lua. Register has to run before scripts can use these names.
 */
using System;
using LandaVex;
using uLuaInterface;

public class GameGoliathWrap
{
	public GameGoliathWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	private static Type classType = typeof(GameGoliath);

	public static void Register(IntPtr L)
	{
		// "New" is mapped to a callback that raises an error, so scripts cannot construct
		// GameGoliath and must use Instance instead. "__eq" supplies Lua's == for these objects.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SendClientInit", SendClientInit),
			new LuaMethod("SendAppPurchase1", SendAppPurchase1),
			new LuaMethod("SendAppPurchase2", SendAppPurchase2),
			new LuaMethod("SendTerm_PopupShown", SendTerm_PopupShown),
			new LuaMethod("SendTerm_Viewed", SendTerm_Viewed),
			new LuaMethod("SendTerm_Agreed", SendTerm_Agreed),
			new LuaMethod("PostEventWithParamList", PostEventWithParamList),
			new LuaMethod("PostEventWithTimestamp", PostEventWithTimestamp),
			new LuaMethod("New", _CreateGameGoliath),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The setter is null, so Instance can be read from Lua but not assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "GameGoliath", typeof(GameGoliath), methods, fields, typeof(GoliathManager));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameGoliath(IntPtr L)
	{
		// Raises a Lua error, so a script that calls GameGoliath.New fails at that call.
		LuaDLL.luaL_error(L, "GameGoliath class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, GameGoliath.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendClientInit(IntPtr L)
	{
		// Slot 1 must be the object itself, as with a colon call, and no further arguments are
		// accepted.
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		obj.SendClientInit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendAppPurchase1(IntPtr L)
	{
		// Seven slots are needed: the object, then six strings in slots 2 to 7, passed in the same
		// order.
		LuaScriptMgr.CheckArgsCount(L, 7);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		string arg5 = LuaScriptMgr.GetLuaString(L, 7);
		obj.SendAppPurchase1(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendAppPurchase2(IntPtr L)
	{
		// Uses the same stack layout as SendAppPurchase1.
		LuaScriptMgr.CheckArgsCount(L, 7);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		string arg3 = LuaScriptMgr.GetLuaString(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		string arg5 = LuaScriptMgr.GetLuaString(L, 7);
		obj.SendAppPurchase2(arg0, arg1, arg2, arg3, arg4, arg5);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendTerm_PopupShown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		obj.SendTerm_PopupShown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendTerm_Viewed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		obj.SendTerm_Viewed();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendTerm_Agreed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		obj.SendTerm_Agreed();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PostEventWithParamList(IntPtr L)
	{
		// There is no count check, so any number of trailing values is accepted. For
		// obj:PostEventWithParamList("ev", a, b), count is 4, and slot 3 onward supplies count - 2
		// = 2 values.
		int count = LuaDLL.lua_gettop(L);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		obj.PostEventWithParamList(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PostEventWithTimestamp(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		GameGoliath obj = (GameGoliath)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GameGoliath");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Trailing values are gathered the same way as in PostEventWithParamList.
		object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		obj.PostEventWithTimestamp(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// A value that is not a UnityEngine.Object becomes null here. Two such values therefore
		// compare equal under UnityEngine.Object's == operator.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
