/*
 * Binds the HorizontalScrollSnap component to Lua. Register hands RegisterLib a table of method
 * callbacks and a table of get/set pairs for six members, so scripts can read and assign those
 * members and call the screen navigation and drag handlers. Property callbacks resolve the
 * instance through GetSelf, which raises a Lua error naming the member when index 1 holds no
 * instance. Method callbacks instead check the argument count and fetch self with
 * GetUnityObjectSelf. Each callback returns how many values it pushed onto the Lua stack: 1 for
 * getters and queries, 0 for setters and actions.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using uLuaInterface;

public class HorizontalScrollSnapWrap
{
	/// <summary>
	/// Cached Type pushed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(HorizontalScrollSnap);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("NextScreen", NextScreen),
			new LuaMethod("PreviousScreen", PreviousScreen),
			new LuaMethod("CurrentScreen", CurrentScreen),
			new LuaMethod("OnBeginDrag", OnBeginDrag),
			new LuaMethod("OnEndDrag", OnEndDrag),
			new LuaMethod("OnDrag", OnDrag),
			new LuaMethod("New", _CreateHorizontalScrollSnap),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs the Lua-visible member name with its getter and setter callbacks
		// below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Pagination", get_Pagination, set_Pagination),
			new LuaField("NextButton", get_NextButton, set_NextButton),
			new LuaField("PrevButton", get_PrevButton, set_PrevButton),
			new LuaField("IsLoopScroll", get_IsLoopScroll, set_IsLoopScroll),
			new LuaField("UseFastSwipe", get_UseFastSwipe, set_UseFastSwipe),
			new LuaField("FastSwipeThreshold", get_FastSwipeThreshold, set_FastSwipeThreshold),
		};

		LuaScriptMgr.RegisterLib(L, "HorizontalScrollSnap", typeof(HorizontalScrollSnap), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHorizontalScrollSnap(IntPtr L)
	{
		// luaL_error raises a Lua error, so HorizontalScrollSnap.New fails in Lua instead of
		// creating a component.
		LuaDLL.luaL_error(L, "HorizontalScrollSnap class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Resolves the instance at stack index 1 for the property callbacks, with member used only in
	/// the error text. When that slot yields no instance, a Lua table there produces an unknown
	/// member error, and any other value, such as nil, produces an attempt to index error.
	/// </summary>
	static HorizontalScrollSnap GetSelf(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pagination(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "Pagination");
		// Getters push the member's current value as the single return value; the GameObject-typed
		// members hand Lua the Unity object reference.
		LuaScriptMgr.Push(L, obj.Pagination);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NextButton(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "NextButton");
		LuaScriptMgr.Push(L, obj.NextButton);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrevButton(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "PrevButton");
		LuaScriptMgr.Push(L, obj.PrevButton);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoopScroll(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "IsLoopScroll");
		LuaScriptMgr.Push(L, obj.IsLoopScroll);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseFastSwipe(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "UseFastSwipe");
		LuaScriptMgr.Push(L, obj.UseFastSwipe);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastSwipeThreshold(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "FastSwipeThreshold");
		LuaScriptMgr.Push(L, obj.FastSwipeThreshold);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pagination(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "Pagination");
		// Setters read the new value from stack index 3, while GetSelf reads the object from index
		// 1.
		obj.Pagination = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NextButton(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "NextButton");
		obj.NextButton = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PrevButton(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "PrevButton");
		obj.PrevButton = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLoopScroll(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "IsLoopScroll");
		obj.IsLoopScroll = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseFastSwipe(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "UseFastSwipe");
		obj.UseFastSwipe = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FastSwipeThreshold(IntPtr L)
	{
		HorizontalScrollSnap obj = GetSelf(L, "FastSwipeThreshold");
		// The int cast truncates the Lua number toward zero, e.g. 2.9 becomes 2 and -2.9 becomes
		// -2.
		obj.FastSwipeThreshold = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NextScreen(IntPtr L)
	{
		// The count of 1 covers only self at index 1, as NextScreen takes no arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		obj.NextScreen();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreviousScreen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		obj.PreviousScreen();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CurrentScreen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		// The int from CurrentScreen is pushed as the single Lua return value.
		int o = obj.CurrentScreen();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBeginDrag(IntPtr L)
	{
		// Two arguments are expected: the component at index 1 and a PointerEventData at index 2,
		// fetched as a plain .NET object rather than a Unity object; OnEndDrag and OnDrag follow
		// the same pattern.
		LuaScriptMgr.CheckArgsCount(L, 2);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		PointerEventData arg0 = (PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(PointerEventData));
		obj.OnBeginDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		PointerEventData arg0 = (PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(PointerEventData));
		obj.OnEndDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		HorizontalScrollSnap obj = (HorizontalScrollSnap)LuaScriptMgr.GetUnityObjectSelf(L, 1, "HorizontalScrollSnap");
		PointerEventData arg0 = (PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(PointerEventData));
		obj.OnDrag(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Compares through UnityEngine.Object's overloaded ==, so a destroyed component compares
		// equal to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
