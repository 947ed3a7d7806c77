/// <summary>
/// Exposes SnakeAnimation components to Lua by registering a library with three methods and four
/// field accessors, with MonoBehaviour given as the base type. Each callback receives the Lua state
/// pointer, reads its arguments from the Lua stack and returns how many values it pushed. Getters
/// and setters share one pattern: fetch the instance at stack slot 1, raise a Lua error if it is
/// null, then read or write one member. Register must run on a state before scripts use
/// SnakeAnimation, since the callbacks are reachable only through the delegates it passes to
/// RegisterLib.
/// </summary>
public class SnakeAnimationWrap
{
	public SnakeAnimationWrap()
	{
	}

	/// <summary>
	/// Pushed by GetClassType so Lua code can get the SnakeAnimation runtime type.
	/// </summary>
	private static System.Type classType = typeof(SnakeAnimation);

	public static void Register(nint L)
	{
		// Method names become keys of the Lua library; "__eq" is the metamethod Lua uses when ==
		// compares two of these values.
		LuaMethod[] a = new LuaMethod[] { new LuaMethod("New", _CreateSnakeAnimation), new LuaMethod("GetClassType", GetClassType), new LuaMethod("__eq", Lua_Eq) };
		// Each entry pairs a getter with a setter, so all four members are both readable and
		// writable from Lua.
		LuaField[] b = new LuaField[] { new LuaField("SnakeWidth", get_SnakeWidth, set_SnakeWidth), new LuaField("SnakeLength", get_SnakeLength, set_SnakeLength), new LuaField("IsAcc", get_IsAcc, set_IsAcc), new LuaField("zennemexRdr", get_zennemexRdr, set_zennemexRdr) };

		// "SnakeAnimation" is the name under which Lua code reaches this library.
		LuaScriptMgr.RegisterLib(L, "SnakeAnimation", typeof(SnakeAnimation), a, b, typeof(UnityEngine.MonoBehaviour));
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateSnakeAnimation(nint L)
	{
		// Calling SnakeAnimation.New from Lua therefore always raises an error, so Lua cannot
		// create instances through this binding.
		uLuaInterface.LuaDLL.luaL_error(L, "SnakeAnimation class does not have a constructor function");
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(nint L)
	{
		// Returns 1 because exactly one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_SnakeWidth(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		// Stack slot 1 holds the indexed object; GetLuaObject maps it back to a C# object, and
		// casting a null result gives a null instance.
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		// luaL_error raises a Lua error and does not return normally, so the push below runs only
		// with a non-null instance.
		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			// A table at slot 1 gets the unknown-member message; any other type gets the nil-value
			// message.
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
			}
		}

		// One number is pushed, hence the return of 1.
		LuaScriptMgr.Push(L, snakeAnimation.SnakeWidth);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_SnakeLength(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeLength");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeLength on a nil value");
			}
		}

		// Same checks as get_SnakeWidth; only the member and the messages differ.
		LuaScriptMgr.Push(L, snakeAnimation.SnakeLength);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_IsAcc(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsAcc");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsAcc on a nil value");
			}
		}

		// IsAcc is pushed as a Lua boolean.
		LuaScriptMgr.Push(L, snakeAnimation.IsAcc);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_zennemexRdr(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name zennemexRdr");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index zennemexRdr on a nil value");
			}
		}

		// Pushes the stored SnakeRenderer reference back to Lua.
		LuaScriptMgr.Push(L, snakeAnimation.zennemexRdr);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_SnakeWidth(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
			}
		}

		// A field assignment arrives as object, key and value, so the new value sits at slot 3;
		// the float cast drops any precision beyond single precision. Returns 0 because a setter
		// pushes nothing.
		snakeAnimation.SnakeWidth = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_SnakeLength(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name SnakeLength");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index SnakeLength on a nil value");
			}
		}

		// As in set_SnakeWidth, the value at slot 3 is narrowed to float and nothing is pushed.
		snakeAnimation.SnakeLength = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_IsAcc(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name IsAcc");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index IsAcc on a nil value");
			}
		}

		// GetBoolean reads slot 3 as the new flag value.
		snakeAnimation.IsAcc = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_zennemexRdr(nint L)
	{
		object objLuaObject;
		uLuaInterface.LuaTypes luaTypes;
		objLuaObject = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeAnimation snakeAnimation = (SnakeAnimation)objLuaObject;

		if (snakeAnimation == null)
		{
			luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name zennemexRdr");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index zennemexRdr on a nil value");
			}
		}

		// GetUnityObject is asked for a SnakeRenderer at slot 3, and the result is cast before it
		// is stored.
		snakeAnimation.zennemexRdr = (SnakeRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(SnakeRenderer));
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int Lua_Eq(nint L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any operand that is not a UnityEngine.Object into null instead of
		// throwing.
		UnityEngine.Object objA = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object objB = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded ==, so two non-Unity operands (both null after
		// the casts) compare true, and a destroyed object compares equal to null.
		bool eq = objA == objB;
		LuaScriptMgr.Push(L, eq);
		// One boolean result is pushed for the comparison.
		return 1;
	}
}
