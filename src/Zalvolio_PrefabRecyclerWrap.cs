/*
 * Exposes the PrefabRecycler component to Lua. Register lists the callbacks and one read-only
 * field, and registers them with MonoBehaviour as the base type. Each method callback reads the
 * recycler from slot 1 as a Unity object, then reads prefab names as strings and GameObjects from
 * the later slots. It forwards them to the same-named member and pushes at most one result. Lua
 * cannot construct a recycler; it can only call into one it already holds. The __eq entry gives
 * Lua equality with Unity object semantics.
 */
using System;
using System.Collections;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Binds Zalvolio.PrefabRecycler, a MonoBehaviour, to Lua. The self argument is fetched with
/// GetUnityObjectSelf instead of GetNetObjectSelf, which the PlayerDataManager binding uses.
/// </summary>
public class Zalvolio_PrefabRecyclerWrap
{
	private static Type classType = typeof(Zalvolio.PrefabRecycler);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("AddPrefab", AddPrefab),
			new LuaMethod("RegisterInStage", RegisterInStage),
			new LuaMethod("RegisterOutStage", RegisterOutStage),
			new LuaMethod("EnableRecycler", EnableRecycler),
			new LuaMethod("AsyncEnableRecycler", AsyncEnableRecycler),
			new LuaMethod("ClearRecycler", ClearRecycler),
			new LuaMethod("RecycleGameObject", RecycleGameObject),
			new LuaMethod("RecycleDontDestroyGameObject", RecycleDontDestroyGameObject),
			new LuaMethod("CreateWithPreserve", CreateWithPreserve),
			new LuaMethod("CreateDontDestroyWithPreserve", CreateDontDestroyWithPreserve),
			new LuaMethod("New", _CreateZalvolio_PrefabRecycler),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// DontDestroy has a getter and a null setter, so Lua can read it but has no setter
		// callback to assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("DontDestroy", get_DontDestroy, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.PrefabRecycler", typeof(Zalvolio.PrefabRecycler), methods, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalvolio_PrefabRecycler(IntPtr L)
	{
		// No instance is made, because a MonoBehaviour is added to a GameObject rather than built
		// with new. New therefore always raises a Lua error.
		LuaDLL.luaL_error(L, "Zalvolio.PrefabRecycler class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DontDestroy(IntPtr L)
	{
		// Pushes the fixed string DontDestroy without reading any object from the stack, so the
		// value is the same for every instance.
		LuaScriptMgr.Push(L, "DontDestroy");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// A count of 1 is self alone. GetUnityObjectSelf reads it as a Unity object, unlike the
		// GetNetObjectSelf path used for plain managed types.
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		bool result = obj.Init();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPrefab(IntPtr L)
	{
		// Three slots are expected: self, then infoName in slot 2 and prefabName in slot 3,
		// forwarded to AddPrefab in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string infoName = LuaScriptMgr.GetLuaString(L, 2);
		string prefabName = LuaScriptMgr.GetLuaString(L, 3);
		obj.AddPrefab(infoName, prefabName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterInStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		// RegisterInStage, RegisterOutStage and EnableRecycler share one layout: self plus a
		// single prefab name string in slot 2.
		obj.RegisterInStage(prefabName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterOutStage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		obj.RegisterOutStage(prefabName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableRecycler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		obj.EnableRecycler(prefabName);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AsyncEnableRecycler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		// The IEnumerator is pushed as returned. This binding never steps it, so any work after
		// its first yield depends on whoever receives it.
		IEnumerator routine = obj.AsyncEnableRecycler(prefabName);
		LuaScriptMgr.Push(L, routine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRecycler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		// ClearRecycler takes no prefab name, so only self is expected on the stack.
		obj.ClearRecycler();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		// Slot 3 must hold a GameObject, and slot 2 gives the prefab name passed with it.
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		obj.RecycleGameObject(prefabName, go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleDontDestroyGameObject(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		GameObject go = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		// Same argument layout as RecycleGameObject, forwarded to the DontDestroy variant instead.
		obj.RecycleDontDestroyGameObject(prefabName, go);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateWithPreserve(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		// The GameObject returned by CreateWithPreserve is pushed as the single result;
		// CreateDontDestroyWithPreserve below does the same for its variant.
		GameObject go = obj.CreateWithPreserve(prefabName);
		LuaScriptMgr.Push(L, go);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateDontDestroyWithPreserve(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PrefabRecycler obj = (Zalvolio.PrefabRecycler)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.PrefabRecycler");
		string prefabName = LuaScriptMgr.GetLuaString(L, 2);
		GameObject go = obj.CreateDontDestroyWithPreserve(prefabName);
		LuaScriptMgr.Push(L, go);
		return 1;
	}

	/// <summary>
	/// Registered as __eq, so Lua's == between two recycler values calls this instead of comparing
	/// the raw Lua values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Both operands are typed as UnityEngine.Object, so this uses Unity's overloaded ==, under
		// which a destroyed object compares equal to null. A value of any other type becomes null
		// through the as casts.
		bool equal = left == right;
		LuaScriptMgr.Push(L, equal);
		return 1;
	}
}
