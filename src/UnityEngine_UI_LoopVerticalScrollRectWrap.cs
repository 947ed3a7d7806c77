/// <summary>
/// Exposes UnityEngine.UI.LoopVerticalScrollRect to Lua scripts by registering static callbacks
/// with LuaScriptMgr. Register must run before any script uses the type: it binds the "New",
/// "GetClassType" and "__eq" functions and the two handler properties under the type's Lua name.
/// Each getter and setter reads the target component from stack slot 1 and raises a Lua error when
/// that slot does not hold one. The setters accept either a C# delegate or a Lua function, and they
/// wrap a Lua function in a delegate that calls back into Lua.
/// </summary>
public class UnityEngine_UI_LoopVerticalScrollRectWrap
{
	public UnityEngine_UI_LoopVerticalScrollRectWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes, so the typeof lookup is not repeated on each
	/// call.
	/// </summary>
	private static System.Type classType = typeof(UnityEngine.UI.LoopVerticalScrollRect);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateUnityEngine_UI_LoopVerticalScrollRect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("ReachEndViewHandler", get_ReachEndViewHandler, set_ReachEndViewHandler),
			new LuaField("ReachTopHandler", get_ReachTopHandler, set_ReachTopHandler),
		};

		// LoopScrollRect is passed as the parent type, which links this registration to the base
		// class's wrapper.
		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.LoopVerticalScrollRect", typeof(UnityEngine.UI.LoopVerticalScrollRect), regs, fields, typeof(UnityEngine.UI.LoopScrollRect));
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_UI_LoopVerticalScrollRect(System.IntPtr L)
	{
		// Lua scripts cannot construct this component. Calling New only raises an error, so
		// instances must reach Lua from C#.
		uLuaInterface.LuaDLL.luaL_error(L, "UnityEngine.UI.LoopVerticalScrollRect class does not have a constructor function");
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_ReachEndViewHandler(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.LoopVerticalScrollRect obj = (UnityEngine.UI.LoopVerticalScrollRect)o;

		if (obj == null)
		{
			// The error message depends on what slot 1 holds: a table gets "unknown member", and
			// anything else gets "index on a nil value".
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ReachEndViewHandler");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ReachEndViewHandler on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ReachEndViewHandler);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_ReachTopHandler(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.LoopVerticalScrollRect obj = (UnityEngine.UI.LoopVerticalScrollRect)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ReachTopHandler");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ReachTopHandler on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ReachTopHandler);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_ReachEndViewHandler(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.LoopVerticalScrollRect obj = (UnityEngine.UI.LoopVerticalScrollRect)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ReachEndViewHandler");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ReachEndViewHandler on a nil value");
			}
		}

		// Slot 1 holds the component and slot 3 holds the assigned value.
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 3);

		// A value that is not a Lua function, such as a delegate pushed from C#, is converted to
		// System.Action directly.
		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 obj.ReachEndViewHandler = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure keeps the LuaFunction reference, so the Lua function runs each time the
			// component invokes the handler.
			obj.ReachEndViewHandler = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_ReachTopHandler(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		UnityEngine.UI.LoopVerticalScrollRect obj = (UnityEngine.UI.LoopVerticalScrollRect)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name ReachTopHandler");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index ReachTopHandler on a nil value");
			}
		}

		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			 obj.ReachTopHandler = (System.Action<bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action<bool>));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// The closure captures L from this setter call and uses that state every time the
			// handler fires.
			obj.ReachTopHandler = (System.Boolean param0) =>
			{
				// BeginPCall records the stack top, the bool is pushed as the single argument
				// counted in PCall(top, 1), and EndPCall restores the stack.
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns non-Unity values into null. Two such values therefore compare equal,
		// and with Unity's overloaded ==, a destroyed object also equals null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
