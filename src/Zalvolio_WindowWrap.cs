/*
 * Binds a window class to Lua under the name Zalvolio.Window, exposing its methods through regs
 * and its data members through fields. Method callbacks read the instance from slot 1, check the
 * count where the signature is fixed, convert the later slots to C# types and forward the call.
 * Field getters and setters share one pattern: resolve slot 1 to a window, raise a Lua error if
 * that fails, then read or write the member. Setters take the new value from slot 3. Refresh and
 * OnShowNewOne are variadic and gather every slot after the instance instead of checking a count.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.Window to Lua as methods and fields. Every callback returns the number of values
/// it pushed.
/// </summary>
public class Zalvolio_WindowWrap
{
	public static void Register(IntPtr L)
	{
		// Scripts call methods by these names, so a callback left out of this array cannot be
		// reached from Lua.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsShowed", IsShowed), 
			new LuaMethod("IsLogicShowed", IsLogicShowed), 
			new LuaMethod("GetName", GetName), 
			new LuaMethod("Destroy", Destroy), 
			new LuaMethod("Show", Show), 
			new LuaMethod("Hide", Hide), 
			new LuaMethod("IsInHiding", IsInHiding), 
			new LuaMethod("Refresh", Refresh), 
			new LuaMethod("ScheduleUpdate", ScheduleUpdate), 
			new LuaMethod("UnscheduleUpdate", UnscheduleUpdate), 
			new LuaMethod("OnCreateView", OnCreateView), 
			new LuaMethod("OnPrepare", OnPrepare), 
			new LuaMethod("OnShowNewOne", OnShowNewOne), 
			new LuaMethod("GetErrorMessage", GetErrorMessage), 
			new LuaMethod("New", _CreateZalvolio_Window), 
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a member name with a getter and a setter. deleting and gameObject pass
		// null as their setter, so only a read callback exists for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("_gameObject", get__gameObject, set__gameObject),
			new LuaField("remove_view_onHide", get_remove_view_onHide, set_remove_view_onHide),
			new LuaField("deleting", get_deleting, null),
			new LuaField("gameObject", get_gameObject, null),
			new LuaField("hasAnimation", get_hasAnimation, set_hasAnimation),
			new LuaField("async", get_async, set_async),
			new LuaField("layer", get_layer, set_layer),
			new LuaField("manualDestroy", get_manualDestroy, set_manualDestroy),
			new LuaField("name", get_name, set_name),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.Window", typeof(Zalvolio.Window), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_Window(IntPtr L)
	{
		// Only the zero-argument form builds a window; a call with any argument raises a Lua
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Created with the parameterless constructor and pushed to Lua as a reference to the
			// C# object.
			Zalvolio.Window obj = new Zalvolio.Window();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.Window.New");
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	 /// <summary>
	 /// Cached Type that GetClassType pushes on each call.
	 /// </summary>
	 static System.Type classType = typeof(Zalvolio.Window);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		// obj is null when slot 1 does not resolve to a window, and the error branch below runs.
		if (obj == null)
		{
			// The message depends on what the script indexed: a Lua table means a member name this
			// binding lacks, and anything else is reported as indexing nil. luaL_error raises a
			// Lua error and does not return, so the push below runs only with a window.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _gameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _gameObject on a nil value");
			}
		}

		// _gameObject and gameObject are separate members here; this one also has a setter, while
		// gameObject is read-only from Lua.
		LuaScriptMgr.Push(L, obj._gameObject);
		return 1;
	}

	/// <summary>
	/// Each getter from here on repeats the same slot 1 check and error messages. They differ only
	/// in the member name and the value pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_remove_view_onHide(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remove_view_onHide");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remove_view_onHide on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.remove_view_onHide);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deleting(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name deleting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index deleting on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.deleting);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name gameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index gameObject on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.gameObject);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasAnimation on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.hasAnimation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_async(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name async");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index async on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.async);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.layer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_manualDestroy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name manualDestroy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index manualDestroy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.manualDestroy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.name);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__gameObject(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name _gameObject");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index _gameObject on a nil value");
			}
		}

		// The new value comes from slot 3 because slot 1 holds the window, and slot 2 is not read.
		// GetUnityObject converts it to a GameObject, as in w._gameObject = go.
		obj._gameObject = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_remove_view_onHide(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name remove_view_onHide");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index remove_view_onHide on a nil value");
			}
		}

		// GetBoolean reads slot 3 as a bool. The hasAnimation, async and manualDestroy setters
		// below use the same form.
		obj.remove_view_onHide = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasAnimation(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name hasAnimation");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index hasAnimation on a nil value");
			}
		}

		obj.hasAnimation = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_async(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name async");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index async on a nil value");
			}
		}

		obj.async = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_layer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name layer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index layer on a nil value");
			}
		}

		// The Lua number is truncated toward zero when cast to int, so assigning 3.8 stores 3 and
		// -0.5 stores 0.
		obj.layer = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_manualDestroy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name manualDestroy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index manualDestroy on a nil value");
			}
		}

		obj.manualDestroy = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index name on a nil value");
			}
		}

		// GetString reads slot 3 as the new name.
		obj.name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShowed(IntPtr L)
	{
		// Counts include the instance in slot 1, so a count of 1 matches w:IsShowed() with no
		// further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		bool o = obj.IsShowed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLogicShowed(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		bool o = obj.IsLogicShowed();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		string o = obj.GetName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		// Two slots are required: the window and a bool from slot 2, which is passed straight to
		// Destroy.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Destroy(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		obj.Show();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		// As with Destroy, the second slot is read as a bool and handed to Hide.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Hide(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInHiding(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		bool o = obj.IsInHiding();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		// No count check here: Refresh accepts any number of arguments. count - 1 values starting
		// at slot 2 become the object array, so w:Refresh(a, b) gives a count of 3 and passes two
		// values.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.Refresh(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScheduleUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		// The Lua number is narrowed from double to float before the call, keeping only about
		// seven significant digits.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.ScheduleUpdate(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnscheduleUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		obj.UnscheduleUpdate();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCreateView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		obj.OnCreateView();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPrepare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		// The IEnumerator returned by OnPrepare is pushed to Lua as one object; this callback does
		// not step through it.
		System.Collections.IEnumerator o = obj.OnPrepare();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnShowNewOne(IntPtr L)
	{
		// Same variadic form as Refresh: every slot after the instance is gathered into the array
		// passed on.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.OnShowNewOne(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetErrorMessage(IntPtr L)
	{
		// The count chooses the overload. A count of 1 calls GetErrorMessage() on the window
		// alone, 2 calls the array overload, and any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
			string o = obj.GetErrorMessage();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			Zalvolio.Window obj = (Zalvolio.Window)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.Window");
			// Slot 2 is read as a Lua array and converted to object[], as in w:GetErrorMessage({a,
			// b}).
			object[] arg1 = LuaScriptMgr.GetArrayObject<object>(L, 2);
			string o = obj.GetErrorMessage(arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.Window.GetErrorMessage");
			return 0;
		}
	}
}
