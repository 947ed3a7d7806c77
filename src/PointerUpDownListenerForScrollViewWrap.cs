/// <summary>
/// Exposes the PointerUpDownListenerForScrollView component to Lua through the uLua binding layer.
/// Register builds a table of method callbacks and a table of getter/setter pairs, then hands both
/// to LuaScriptMgr.RegisterLib under the component's name with MonoBehaviour as the base type. Each
/// callback reads its arguments from the Lua stack, forwards them to the component, and returns how
/// many values it pushed back. The four property accessors share one null guard that turns a
/// missing target into a Lua error. The three delegate setters wrap a Lua function in a
/// VoidDelegate that calls it back with a GameObject. Register must run on a Lua state before
/// scripts touch these names.
/// </summary>
public class PointerUpDownListenerForScrollViewWrap
{
	public PointerUpDownListenerForScrollViewWrap()
	{
	}
	/// <summary>
	/// Cached once so that GetClassType can push the component's Type without calling typeof on
	/// every request.
	/// </summary>
	private static System.Type classType = typeof(PointerUpDownListenerForScrollView);
	public static void Register(System.IntPtr L)
	{
		// These are the names Lua scripts see as methods. "New" is mapped to a callback that only
		// raises an error, and "__eq" installs the equality metamethod backed by Lua_Eq.
		LuaMethod[] a = new LuaMethod[]
		{
			new LuaMethod("Get", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.Get)),
			new LuaMethod("OnPointerDown", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.OnPointerDown)),
			new LuaMethod("OnPointerUp", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.OnPointerUp)),
			new LuaMethod("OnDrag", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.OnDrag)),
			new LuaMethod("OnEndDrag", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.OnEndDrag)),
			new LuaMethod("OnBeginDrag", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.OnBeginDrag)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap._CreatePointerUpDownListenerForScrollView)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.GetClassType)),
			new LuaMethod("__eq", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.Lua_Eq))
		};
		// Each entry pairs a getter with a setter, so both reading and assigning a member from Lua
		// dispatch to the static functions below.
		LuaField[] b = new LuaField[]
		{
			new LuaField("scrollRect", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.get_scrollRect), new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.set_scrollRect)),
			new LuaField("onPointerDown", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.get_onPointerDown), new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.set_onPointerDown)),
			new LuaField("onPointerUp_NoDrag", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.get_onPointerUp_NoDrag), new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.set_onPointerUp_NoDrag)),
			new LuaField("onEndDrag", new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.get_onEndDrag), new uLuaInterface.LuaCSFunction(PointerUpDownListenerForScrollViewWrap.set_onEndDrag))
		};
		// The Lua-visible name is passed as a string separately from the Type, so renaming the C#
		// class does not by itself change what scripts must call it.
		LuaScriptMgr.RegisterLib(L, "PointerUpDownListenerForScrollView", typeof(PointerUpDownListenerForScrollView), a, b, typeof(UnityEngine.MonoBehaviour));
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreatePointerUpDownListenerForScrollView(System.IntPtr L)
	{
		// Scripts cannot construct this component with New; calling it raises a Lua error.
		// Instances come from Get, which takes a GameObject.
		uLuaInterface.LuaDLL.luaL_error(L, "PointerUpDownListenerForScrollView class does not have a constructor function");
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Pushes one value, the cached Type, and reports a single return value.
		LuaScriptMgr.Push(L, PointerUpDownListenerForScrollViewWrap.classType);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_scrollRect(System.IntPtr L)
	{
		// Stack slot 1 holds the object being indexed, and GetLuaObject maps it back to its C#
		// instance. The direct cast throws InvalidCastException if that instance is some other
		// type, while a null reference passes through as null.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			// A null target is reported in two ways. If slot 1 is a plain Lua table, the member
			// simply isn't there, so the error reads "unknown member name". Anything else is
			// treated as indexing a nil value.
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollRect");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollRect on a nil value");
			}
		}
		// Pushes the current ScrollRect reference as the single return value.
		LuaScriptMgr.Push(L, pointerUpDownListenerForScrollView.scrollRect);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_onPointerDown(System.IntPtr L)
	{
		// Same guard as get_scrollRect; only the member named in the error text differs.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPointerDown");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPointerDown on a nil value");
			}
		}
		// Returns the delegate currently stored on the component, which may be one built by
		// set_onPointerDown around a Lua function.
		LuaScriptMgr.Push(L, pointerUpDownListenerForScrollView.onPointerDown);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_onPointerUp_NoDrag(System.IntPtr L)
	{
		// Same null guard as the other getters, keyed to onPointerUp_NoDrag.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPointerUp_NoDrag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPointerUp_NoDrag on a nil value");
			}
		}
		// Pushes the stored onPointerUp_NoDrag delegate as the one return value.
		LuaScriptMgr.Push(L, pointerUpDownListenerForScrollView.onPointerUp_NoDrag);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_onEndDrag(System.IntPtr L)
	{
		// Same null guard as the other getters, keyed to onEndDrag.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onEndDrag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onEndDrag on a nil value");
			}
		}
		// Pushes the stored onEndDrag delegate as the one return value.
		LuaScriptMgr.Push(L, pointerUpDownListenerForScrollView.onEndDrag);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_scrollRect(System.IntPtr L)
	{
		// Setters run the same null guard as the getters before touching the target.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollRect");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollRect on a nil value");
			}
		}
		// The new value is read from slot 3, after the target in slot 1. GetUnityObject is asked
		// for a ScrollRect, and the result is cast to that type before it replaces the field.
		pointerUpDownListenerForScrollView.scrollRect = (UnityEngine.UI.ScrollRect)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.ScrollRect));
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_onPointerDown(System.IntPtr L)
	{
		// Same target lookup and null guard as the getters.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPointerDown");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPointerDown on a nil value");
			}
		}
		// The assigned value may be either a Lua function or a value that converts to a .NET
		// VoidDelegate. A Lua function is wrapped in a new closure; any other value goes through
		// GetNetObject and a cast.
		uLuaInterface.LuaTypes luaTypes2 = uLuaInterface.LuaDLL.lua_type(L, 3);
		if (luaTypes2 == uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			// The closure captures both func and the state pointer L from this setter call. That
			// state is what is used whenever the component later fires the delegate. Plain
			// assignment replaces any earlier handler instead of adding to it.
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			pointerUpDownListenerForScrollView.onPointerDown = new PointerUpDownListenerForScrollView.VoidDelegate(delegate(UnityEngine.GameObject param0)
			{
				// BeginPCall returns a stack position that PCall and EndPCall both take. The
				// GameObject is pushed between Begin and PCall; the 1 tells PCall to pass that one
				// argument. EndPCall runs last so the stack settles back at that position.
				int statePos = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(statePos, 1);
				func.EndPCall(statePos);
			});
		}
		else
		{
			// Used when the script assigns a .NET delegate object rather than a Lua function.
			pointerUpDownListenerForScrollView.onPointerDown = (PointerUpDownListenerForScrollView.VoidDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(PointerUpDownListenerForScrollView.VoidDelegate));
		}
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_onPointerUp_NoDrag(System.IntPtr L)
	{
		// Same guard as set_onPointerDown, applied to onPointerUp_NoDrag.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPointerUp_NoDrag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPointerUp_NoDrag on a nil value");
			}
		}
		// Follows the same Lua-function-or-delegate choice as set_onPointerDown.
		uLuaInterface.LuaTypes luaTypes2 = uLuaInterface.LuaDLL.lua_type(L, 3);
		if (luaTypes2 == uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			// The wrapper built here passes the GameObject to the Lua function as its only
			// argument, using the same Begin/PCall/End sequence.
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			pointerUpDownListenerForScrollView.onPointerUp_NoDrag = new PointerUpDownListenerForScrollView.VoidDelegate(delegate(UnityEngine.GameObject param0)
			{
				int statePos = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(statePos, 1);
				func.EndPCall(statePos);
			});
		}
		else
		{
			pointerUpDownListenerForScrollView.onPointerUp_NoDrag = (PointerUpDownListenerForScrollView.VoidDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(PointerUpDownListenerForScrollView.VoidDelegate));
		}
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_onEndDrag(System.IntPtr L)
	{
		// Same guard as set_onPointerDown, applied to onEndDrag.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)luaObject;
		if (pointerUpDownListenerForScrollView == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onEndDrag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onEndDrag on a nil value");
			}
		}
		// Follows the same Lua-function-or-delegate choice as set_onPointerDown.
		uLuaInterface.LuaTypes luaTypes2 = uLuaInterface.LuaDLL.lua_type(L, 3);
		if (luaTypes2 == uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			// Wraps the Lua function exactly as the other delegate setters do; the GameObject the
			// component supplies becomes the sole argument.
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			pointerUpDownListenerForScrollView.onEndDrag = new PointerUpDownListenerForScrollView.VoidDelegate(delegate(UnityEngine.GameObject param0)
			{
				int statePos = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(statePos, 1);
				func.EndPCall(statePos);
			});
		}
		else
		{
			pointerUpDownListenerForScrollView.onEndDrag = (PointerUpDownListenerForScrollView.VoidDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(PointerUpDownListenerForScrollView.VoidDelegate));
		}
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		// Requires exactly one argument, the GameObject. That object is passed to the component's
		// own static Get, and whatever that returns is pushed back to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.GameObject unityObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.GameObject));
		PointerUpDownListenerForScrollView obj = PointerUpDownListenerForScrollView.Get(unityObject);
		LuaScriptMgr.Push(L, obj);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int OnPointerDown(System.IntPtr L)
	{
		// Requires two arguments: the component itself in slot 1 and the PointerEventData in slot
		// 2. The event handler is then called directly, so Lua can drive the component's input
		// handlers outside the event system.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf receives the type name so its error can name the expected class when
		// slot 1 is wrong.
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PointerUpDownListenerForScrollView");
		UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		pointerUpDownListenerForScrollView.OnPointerDown(pointerEventData);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int OnPointerUp(System.IntPtr L)
	{
		// Same two-argument shape as OnPointerDown; forwards to the component's OnPointerUp.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PointerUpDownListenerForScrollView");
		UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		pointerUpDownListenerForScrollView.OnPointerUp(pointerEventData);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int OnDrag(System.IntPtr L)
	{
		// Same two-argument shape; forwards the event data to OnDrag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PointerUpDownListenerForScrollView");
		UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		pointerUpDownListenerForScrollView.OnDrag(pointerEventData);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int OnEndDrag(System.IntPtr L)
	{
		// Same two-argument shape; forwards the event data to OnEndDrag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PointerUpDownListenerForScrollView");
		UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		pointerUpDownListenerForScrollView.OnEndDrag(pointerEventData);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int OnBeginDrag(System.IntPtr L)
	{
		// Same two-argument shape; forwards the event data to OnBeginDrag.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PointerUpDownListenerForScrollView pointerUpDownListenerForScrollView = (PointerUpDownListenerForScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PointerUpDownListenerForScrollView");
		UnityEngine.EventSystems.PointerEventData pointerEventData = (UnityEngine.EventSystems.PointerEventData)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
		pointerUpDownListenerForScrollView.OnBeginDrag(pointerEventData);
		return 0;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		// Both operands of the Lua == are required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as-casts turn any non-Unity value into null. The == below is UnityEngine.Object's
		// overloaded operator, so a destroyed component compares equal to null. Likewise, two
		// non-Unity values both become null and compare as equal.
		UnityEngine.Object object2 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object object3 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = object2 == object3;
		// Pushes the boolean result as the single return value of the metamethod.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
