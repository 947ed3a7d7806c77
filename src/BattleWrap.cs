/*
 * Exposes Battle to Lua with MonoBehaviour as its registered base. It offers init methods that
 * take only self, a __eq built on Unity object equality, and two fields that are read and written
 * through accessor functions. Each accessor takes the object from index 1 and raises a Lua error
 * when none is found. The error message depends on whether index 1 held a table.
 */
using System;
using uLuaInterface;

public class BattleWrap {
	static Type classType = typeof(Battle);

	public static void Register(IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("InitPreBattle", InitPreBattle),
			new LuaMethod("InitSinglePlayerMode", InitSinglePlayerMode),
			new LuaMethod("InitAsynPVPMode", InitAsynPVPMode),
			new LuaMethod("New", _CreateBattle),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[] {
			new LuaField("preCacheFonts", get_preCacheFonts, set_preCacheFonts),
			new LuaField("ShowGUI", get_ShowGUI, set_ShowGUI),
		};

		LuaScriptMgr.RegisterLib(L, "Battle", typeof(Battle), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBattle(IntPtr L) {
		// As with BaseSingleton, New only raises an error, and Lua has no way to construct a
		// Battle.
		LuaDLL.luaL_error(L, "Battle class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preCacheFonts(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Battle obj = (Battle)o;

		// When no object is found at index 1, a table there reports an unknown member, and any
		// other value reports indexing nil.
		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name preCacheFonts");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index preCacheFonts on a nil value");
			}
		}

		// The field's Font array goes back to Lua through PushArray as the one returned value.
		LuaScriptMgr.PushArray(L, obj.preCacheFonts);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowGUI(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Battle obj = (Battle)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ShowGUI");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index ShowGUI on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ShowGUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preCacheFonts(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Battle obj = (Battle)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name preCacheFonts");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index preCacheFonts on a nil value");
			}
		}

		// The new value is read from index 3, not 2; index 1 holds the object.
		obj.preCacheFonts = LuaScriptMgr.GetArrayObject<UnityEngine.Font>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowGUI(IntPtr L) {
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Battle obj = (Battle)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name ShowGUI");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index ShowGUI on a nil value");
			}
		}

		// GetBoolean reads the new ShowGUI value from index 3, as the preCacheFonts setter does.
		obj.ShowGUI = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPreBattle(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Each init method takes self alone and calls the Battle instance with no arguments.
		Battle obj = (Battle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Battle");
		obj.InitPreBattle();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitSinglePlayerMode(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Battle obj = (Battle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Battle");
		obj.InitSinglePlayerMode();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitAsynPVPMode(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Battle obj = (Battle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Battle");
		obj.InitAsynPVPMode();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Any non-Unity value becomes null through as, so Unity's == treats it like a destroyed or
		// missing object.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
