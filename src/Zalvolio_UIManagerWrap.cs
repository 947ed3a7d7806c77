/*
 * Exposes Zalvolio.UIManager to Lua through uLuaInterface. Register builds a table of callbacks
 * for methods and fields and passes it to LuaScriptMgr.RegisterLib under the name
 * "Zalvolio.UIManager". Each callback reads its arguments from the Lua stack, usually checking the
 * count first, and resolves the manager from slot 1 if it needs one. It then calls the matching
 * UIManager member, pushes any result and returns how many values it pushed. The four
 * delegate-field setters can wrap a Lua function in a C# delegate that later calls back into Lua.
 * The only shared state is the cached classType.
 */
using System;
using UnityEngine;
using uLuaInterface;
using Zalvolio;


/// <summary>
/// Lua binding for Zalvolio.UIManager. Every method takes the manager as argument 1, so a Lua call
/// `ui:ShowWindow("x")` arrives with two stack slots.
/// </summary>
public class Zalvolio_UIManagerWrap
{
	/// <summary>
	/// Cached once and pushed unchanged by GetClassType, so Lua gets the same Type object on every
	/// call.
	/// </summary>
	private static Type classType = typeof(Zalvolio.UIManager);

	/// <summary>
	/// Lua reaches these members only under the names listed here, which are not always the C#
	/// names. "New" maps to _CreateZalvolio_UIManager, and "__eq" installs Lua_Eq as the equality
	/// metamethod.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetWindowProfile", GetWindowProfile),
			new LuaMethod("GetWndProfs", GetWndProfs),
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("BringToLayerTop", BringToLayerTop),
			new LuaMethod("DestroyWindow", DestroyWindow),
			new LuaMethod("DestroyWindows", DestroyWindows),
			new LuaMethod("GetExistWindows", GetExistWindows),
			new LuaMethod("GetTopWindow", GetTopWindow),
			new LuaMethod("GetWindow", GetWindow),
			new LuaMethod("IsWindowType", IsWindowType),
			new LuaMethod("CreateWindow", CreateWindow),
			new LuaMethod("ShowWindow", ShowWindow),
			new LuaMethod("HideWindow", HideWindow),
			new LuaMethod("LoadWindowXML", LoadWindowXML),
			new LuaMethod("GetList", GetList),
			new LuaMethod("EnableAutoGC", EnableAutoGC),
			new LuaMethod("Lock", Lock),
			new LuaMethod("getProductMidas", getProductMidas),
			new LuaMethod("GetLocalPriceWithProductId", GetLocalPriceWithProductId),
			new LuaMethod("New", _CreateZalvolio_UIManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. UICamera passes null as its setter, so Lua can
		// read that field but has no setter to assign it through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CreateGameObjectFunc", get_CreateGameObjectFunc, set_CreateGameObjectFunc),
			new LuaField("RemoveGameObjectFunc", get_RemoveGameObjectFunc, set_RemoveGameObjectFunc),
			new LuaField("CreateCacheGameObjectFunc", get_CreateCacheGameObjectFunc, set_CreateCacheGameObjectFunc),
			new LuaField("RemoveCacheGameObjectFunc", get_RemoveCacheGameObjectFunc, set_RemoveCacheGameObjectFunc),
			new LuaField("UICamera", get_UICamera, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.UIManager", typeof(Zalvolio.UIManager), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_UIManager(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return to this method, so the return
		// statement exists only to satisfy the C# signature. Instances therefore cannot be
		// constructed from Lua.
		LuaDLL.luaL_error(L, "Zalvolio.UIManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Reads nothing from the stack, so it works whether or not Lua passes an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateGameObjectFunc(IntPtr L)
	{
		// The instance being indexed is in slot 1. The cast does not throw on null, so a missing
		// object reaches the null check below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			// The error text depends on what slot 1 actually held. A table that is not a bound
			// UIManager gets "unknown member name", and anything else is reported as indexing a
			// nil value.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CreateGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index CreateGameObjectFunc on a nil value");
		}

		// Reached only when obj is non-null, because the luaL_error calls above do not return.
		LuaScriptMgr.Push(L, obj.CreateGameObjectFunc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemoveGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RemoveGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index RemoveGameObjectFunc on a nil value");
		}

		// Same pattern as get_CreateGameObjectFunc: the null check ends in luaL_error, so this
		// dereference only runs for a real instance.
		LuaScriptMgr.Push(L, obj.RemoveGameObjectFunc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CreateCacheGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CreateCacheGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index CreateCacheGameObjectFunc on a nil value");
		}

		// Pushes the current delegate as-is, whether it was assigned from C# or built from a Lua
		// function by the matching setter.
		LuaScriptMgr.Push(L, obj.CreateCacheGameObjectFunc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemoveCacheGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RemoveCacheGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index RemoveCacheGameObjectFunc on a nil value");
		}

		// As with the other getters, this line runs only after slot 1 resolved to a UIManager.
		LuaScriptMgr.Push(L, obj.RemoveCacheGameObjectFunc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UICamera(IntPtr L)
	{
		// UICamera is read as a static member, so this getter ignores slot 1 and skips the null
		// check the instance getters do.
		LuaScriptMgr.Push(L, Zalvolio.UIManager.UICamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreateGameObjectFunc(IntPtr L)
	{
		// Setters resolve the target from slot 1 exactly as the getters do, with the same two
		// error messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CreateGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index CreateGameObjectFunc on a nil value");
		}

		// The value being assigned is read from slot 3, and slot 2 is left untouched. A Lua
		// function takes the wrapping branch, and any other value goes through GetNetObject.
		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // A non-function value is converted by GetNetObject to Func<string, GameObject> and
			 // cast to that delegate type.
			 obj.CreateGameObjectFunc = (System.Func<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<string, UnityEngine.GameObject>));
		}
		else
		{
			// The wrapper captures both func and the L passed to this setter call, and reuses that
			// state pointer every time C# invokes the delegate.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.CreateGameObjectFunc = (string param0) =>
			{
				// BeginPCall returns a stack marker that PopValues and EndPCall use. The sequence
				// is: push the single string argument, call with 1 argument, collect results, then
				// restore the stack.
				var objs = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(objs, 1);
				var ret = func.PopValues(objs);
				func.EndPCall(objs);
				// Only the first Lua return value is used, cast to GameObject. A non-GameObject
				// return makes the cast throw, and a call that returns nothing leaves ret without
				// an element 0.
				return (UnityEngine.GameObject)ret[0];
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RemoveGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RemoveGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index RemoveGameObjectFunc on a nil value");
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 obj.RemoveGameObjectFunc = (System.Action<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<string, UnityEngine.GameObject>));
		}
		else
		{
			// Same conversion as set_CreateGameObjectFunc, but the target is an Action, so the
			// wrapper returns nothing.
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.RemoveGameObjectFunc = (string param0, UnityEngine.GameObject param1) =>
			{
				var objs = func.BeginPCall();
				// Both arguments are pushed in order, and PCall is told there are 2 of them. No
				// PopValues call is made, so whatever Lua returns is discarded before EndPCall.
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				func.PCall(objs, 2);
				func.EndPCall(objs);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CreateCacheGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CreateCacheGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index CreateCacheGameObjectFunc on a nil value");
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Same as the CreateGameObjectFunc setter: a .NET delegate value is cast to
			 // Func<string, GameObject>.
			 obj.CreateCacheGameObjectFunc = (System.Func<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<string, UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.CreateCacheGameObjectFunc = (string param0) =>
			{
				var objs = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(objs, 1);
				var ret = func.PopValues(objs);
				func.EndPCall(objs);
				// As in the other Func wrapper, only the first Lua result is used, cast to
				// GameObject.
				return (UnityEngine.GameObject)ret[0];
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RemoveCacheGameObjectFunc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name RemoveCacheGameObjectFunc");
			else
				LuaDLL.luaL_error(L, "attempt to index RemoveCacheGameObjectFunc on a nil value");
		}

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // Same as the RemoveGameObjectFunc setter: a .NET delegate value is cast to
			 // Action<string, GameObject>.
			 obj.RemoveCacheGameObjectFunc = (System.Action<string, UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<string, UnityEngine.GameObject>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			obj.RemoveCacheGameObjectFunc = (string param0, UnityEngine.GameObject param1) =>
			{
				var objs = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.Push(L, param1);
				// Two arguments in, results discarded, exactly as in the RemoveGameObjectFunc
				// wrapper.
				func.PCall(objs, 2);
				func.EndPCall(objs);
			};
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWindowProfile(IntPtr L)
	{
		// The expected count of 2 means self plus one argument. The type name passed to
		// GetUnityObjectSelf is used when slot 1 is not a UIManager.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		var o = obj.GetWindowProfile(arg0);
		// PushObject is used for the reference-type result, while Push is used below for bool and
		// string results.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWndProfs(IntPtr L)
	{
		// A count of 1 means the manager alone, with no further arguments. The same holds for
		// Init, Shutdown, Reset and GetExistWindows.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		var o = obj.GetWndProfs();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BringToLayerTop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		// GetNetObject is given the expected type, so the conversion of slot 2 is checked against
		// Window before the cast.
		Zalvolio.Window arg0 = (Zalvolio.Window)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Window));
		obj.BringToLayerTop(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyWindow(IntPtr L)
	{
		// DestroyWindow has two overloads, so it dispatches on the actual slot types instead of
		// using a fixed CheckArgsCount. For example, ui:DestroyWindow("Bag", true) gives 3 slots,
		// fails the Window test on slot 2 and matches the string branch. Any count other than 3
		// falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.UIManager), typeof(Zalvolio.Window), typeof(bool)))
		{
			Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
			Zalvolio.Window arg0 = (Zalvolio.Window)LuaScriptMgr.GetLuaObject(L, 2);
			// Slot 3 has already passed the bool type check, so lua_toboolean here just reads that
			// boolean.
			bool arg1 = LuaDLL.lua_toboolean(L, 3);
			obj.DestroyWindow(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.UIManager), typeof(string), typeof(bool)))
		{
			Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			bool arg1 = LuaDLL.lua_toboolean(L, 3);
			obj.DestroyWindow(arg0, arg1);
			return 0;
		}

		// Reached when neither (Window, bool) nor (string, bool) matches the three slots, or when
		// the count is not 3.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.UIManager.DestroyWindow");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyWindows(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		// The WindowType value in slot 2 is converted through GetNetObject with its type, as in
		// GetList and IsWindowType.
		Zalvolio.WindowType arg0 = (Zalvolio.WindowType)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.WindowType));
		obj.DestroyWindows(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExistWindows(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		var o = obj.GetExistWindows();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTopWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		// The Lua number is a double and the cast to uint truncates toward zero, so 2.7 becomes 2.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		var o = obj.GetTopWindow(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		var o = obj.GetWindow(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWindowType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		Zalvolio.WindowType arg1 = (Zalvolio.WindowType)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.WindowType));
		bool o = obj.IsWindowType(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateWindow(IntPtr L)
	{
		// CreateWindow is variadic, so there is no fixed count check. Slots 1 to 3 are self, name
		// and flag, and everything after them is gathered into an object array.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		// The arguments start at slot 4 and there are count - 3 of them. For example,
		// ui:CreateWindow("Shop", true, 5, "a") has count 5, so objs2 holds 2 values.
		object[] objs2 = LuaScriptMgr.GetParamsObject(L, 4, count - 3);
		var o = obj.CreateWindow(arg0, arg1, objs2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.ShowWindow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.HideWindow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadWindowXML(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.LoadWindowXML(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		Zalvolio.WindowType arg0 = (Zalvolio.WindowType)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.WindowType));
		var o = obj.GetList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableAutoGC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.EnableAutoGC(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lock(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Lock(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getProductMidas(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		// The Lua value in slot 2 is converted into an object array before being forwarded.
		object[] arg0 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		obj.getProductMidas(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalPriceWithProductId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.UIManager obj = (Zalvolio.UIManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.UIManager");
		// Both strings are taken positionally, slot 2 then slot 3, after the count of 3 has been
		// checked.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string o = obj.GetLocalPriceWithProductId(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts yield null for values that are not UnityEngine.Object. The comparison then
		// uses Unity's overloaded ==, under which a destroyed object also compares equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
