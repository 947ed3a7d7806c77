/*
 * Exposes Zalvolio.UIEventListener to Lua through uLua. Register builds a table of C# callbacks
 * and registers it under the class name, with MonoBehaviour as the base type. Each callback reads
 * its arguments from the Lua stack at L, with the listener object at index 1. It then calls the
 * matching instance method and returns how many values it pushed back for Lua. Register has to run
 * before Lua code can reach any of these functions.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class Zalvolio_UIEventListenerWrap {
	public Zalvolio_UIEventListenerWrap() {
	}

	private static Type classType = typeof(Zalvolio.UIEventListener);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("AddListener", AddListener),
			new LuaMethod("HandleUIEvent", HandleUIEvent),
			new LuaMethod("Clear", Clear),
			new LuaMethod("New", _CreateZalvolio_UIEventListener),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] {
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.UIEventListener", typeof(Zalvolio.UIEventListener), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateZalvolio_UIEventListener(IntPtr L) {
		// Lua code cannot create instances, so calling New raises a Lua error.
		LuaDLL.luaL_error(L, "Zalvolio.UIEventListener class does not have a constructor function");
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L) {
		// Pushes the cached Type and returns 1, the count of values pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	private static int AddListener(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Any call with exactly three arguments takes this branch, whatever the third value is.
		// The third value becomes a parameterless Action.
		if (count == 3) {
			Zalvolio.UIEventListener obj = (Zalvolio.UIEventListener)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIEventListener");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			// A Lua function is wrapped in a closure that calls it with no arguments. Any other
			// value is read as a .NET Action object.
			if (funcType3 != LuaTypes.LUA_TFUNCTION) {
				 arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
			} else {
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = () => 
				{
					func.Call();
				};
			}

			obj.AddListener(arg0, arg1);
			return 0;
		} else if (LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.UIEventListener), typeof(string), typeof(uLuaInterface.LuaFunction)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 4, count - 3)) {
			Zalvolio.UIEventListener obj = (Zalvolio.UIEventListener)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIEventListener");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			uLuaInterface.LuaFunction arg1 = LuaScriptMgr.ToLuaFunction(L, 3);
			object[] objs2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
			obj.AddListener(arg0, arg1, objs2);
			return 0;
		} else {
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.UIEventListener.AddListener");
			return 0;
		}
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	private static int HandleUIEvent(IntPtr L) {
		// Requires exactly two stack values: the listener and the event name.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIEventListener obj = (Zalvolio.UIEventListener)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIEventListener");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.HandleUIEvent(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	private static int Clear(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIEventListener obj = (Zalvolio.UIEventListener)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIEventListener");
		obj.Clear();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallbackAttribute(typeof(uLuaInterface.LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Values that are not Unity objects become null through the as cast, so two such values
		// compare equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
