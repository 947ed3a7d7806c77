/*
 * Exposes BaseSingleton to Lua with MonoBehaviour as its registered base. Each bound method checks
 * the argument count, takes self from index 1 as a Unity object, and then either forwards a single
 * value of any type to a lifecycle hook or calls Init. Lua cannot construct one, and __eq compares
 * two values as Unity objects.
 */
using System;
using uLuaInterface;

public class BaseSingletonWrap {
	static Type classType = typeof(BaseSingleton);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("OnLevelBegin", OnLevelBegin),
			new LuaMethod("OnLevelEnd", OnLevelEnd),
			new LuaMethod("OnReConnected", OnReConnected),
			new LuaMethod("OnDisConnected", OnDisConnected),
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateBaseSingleton),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[] {
		};

		LuaScriptMgr.RegisterLib(L, "BaseSingleton", typeof(BaseSingleton), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBaseSingleton(IntPtr L) {
		// New always raises a Lua error instead of creating an instance.
		LuaDLL.luaL_error(L, "BaseSingleton class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLevelBegin(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseSingleton obj = (BaseSingleton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BaseSingleton");
		// GetVarObject accepts any Lua value, so the hook receives whatever the script passed as
		// its single argument.
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnLevelBegin(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLevelEnd(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseSingleton obj = (BaseSingleton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BaseSingleton");
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnLevelEnd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnReConnected(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseSingleton obj = (BaseSingleton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BaseSingleton");
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnReConnected(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDisConnected(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseSingleton obj = (BaseSingleton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BaseSingleton");
		System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		obj.OnDisConnected(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Init takes self only, so a call with any extra argument fails CheckArgsCount.
		BaseSingleton obj = (BaseSingleton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "BaseSingleton");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null, and Unity's ==
		// treats a destroyed object as equal to null. Two such values therefore compare equal.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
