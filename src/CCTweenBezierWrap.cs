/*
 * Exposes the CCTweenBezier component to Lua scripts through the uLua binding layer. Register
 * builds one table of method callbacks and one table of field getter/setter pairs, then hands both
 * to LuaScriptMgr.RegisterLib under the Lua name "CCTweenBezier", with CCTweener passed as the
 * parent type. Each callback reads its arguments from the Lua stack by index, calls the matching
 * member on the CCTweenBezier instance, and returns how many values it pushed back. Field
 * accessors find the target object at stack index 1, and setters read the new value from index 3.
 * The only static state is the cached class type.
 */
using uLuaInterface;

public class CCTweenBezierWrap
{
	public CCTweenBezierWrap() {}
	/// <summary>
	/// Computed once when the class is first used, so GetClassType can push the same Type object on
	/// every call.
	/// </summary>
	private static System.Type classType = typeof(CCTweenBezier);

	public static void Register(System.IntPtr L)
	{
		// The strings are the names Lua code calls. "New" is mapped to a callback that always
		// raises an error, so instances cannot be created from Lua. "__eq" is Lua's equality
		// metamethod, so Lua's == operator on two wrapped objects goes through Lua_Eq.
		LuaMethod[] methods = new LuaMethod[] {
            new LuaMethod("CCAwake", CCAwake),
            new LuaMethod("PlayForward", PlayForward),
            new LuaMethod("AddPosition", AddPosition),
            new LuaMethod("PlayForwardByLua", PlayForwardByLua),
            new LuaMethod("RemoveAllPosition", RemoveAllPosition),
            new LuaMethod("PlayReverse", PlayReverse),
            new LuaMethod("New", _CreateCCTweenBezier),
			new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq",   Lua_Eq),
        };

        // Every entry supplies both a getter and a setter, so all seven members can be read and
        // written from Lua.
        LuaField[] fields = new LuaField[] {
            new LuaField("V3Pos", get_V3Pos, set_V3Pos),
            new LuaField("V2Pos", get_V2Pos, set_V2Pos),
            new LuaField("T3Pos", get_T3Pos, set_T3Pos),
            new LuaField("length", get_length, set_length),
            new LuaField("usingPos", get_usingPos, set_usingPos),
            new LuaField("isV2", get_isV2, set_isV2),
            new LuaField("Duration", get_Duration, set_Duration),
        };

		// Lua scripts can reach these names only after this registration call has run.
		LuaScriptMgr.RegisterLib(L, "CCTweenBezier", typeof(CCTweenBezier), methods, fields, typeof(CCTweener));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCCTweenBezier(System.IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally. The return 0 that follows
		// only satisfies the C# signature.
		LuaDLL.luaL_error(L, "CCTweenBezier class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// The return value counts the values pushed onto the stack, here one.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_V3Pos(System.IntPtr L)
	{
		// Every getter and setter follows this pattern. The wrapped object is taken from stack
		// index 1. If it is null, the Lua type at that index selects the message. For example, a
		// plain Lua table with no bound object gives "unknown member name V3Pos", and nil gives
		// "attempt to index V3Pos on a nil value".
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name V3Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index V3Pos on a nil value");
			}
		}

		// This line runs only when obj is non-null, because the luaL_error calls above leave
		// through a Lua error. PushObject is used because the value is a reference-type list, not
		// a primitive.
		LuaScriptMgr.PushObject(L, obj.V3Pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_V2Pos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name V2Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index V2Pos on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.V2Pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_T3Pos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name T3Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index T3Pos on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.T3Pos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_length(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name length");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index length on a nil value");
			}
		}

		// length is pushed with Push as a number, not wrapped as an object as the list fields are.
		LuaScriptMgr.Push(L, obj.length);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_usingPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name usingPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index usingPos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.usingPos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isV2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isV2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isV2 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.isV2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Duration(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Duration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_V3Pos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name V3Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index V3Pos on a nil value");
			}
		}

		// The value comes from index 3, is converted to List<Vector3> through GetNetObject, and is
		// then cast. The list reference is assigned to the field as it is received.
		obj.V3Pos = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_V2Pos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name V2Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index V2Pos on a nil value");
			}
		}

		// Same conversion as set_V3Pos, but for a list of Vector2.
		obj.V2Pos = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_T3Pos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name T3Pos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index T3Pos on a nil value");
			}
		}

		// Holds Transforms rather than vectors, and is converted from index 3 in the same way.
		obj.T3Pos = (System.Collections.Generic.List<UnityEngine.Transform>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_length(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name length");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index length on a nil value");
			}
		}

		// Lua numbers arrive as floating point, so the (int) cast drops any fraction. For example,
		// 2.9 becomes 2, and -2.9 becomes -2.
		obj.length = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_usingPos(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name usingPos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index usingPos on a nil value");
			}
		}

		// The Lua value at index 3 is read as a C# bool through GetBoolean.
		obj.usingPos = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isV2(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name isV2");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index isV2 on a nil value");
			}
		}

		obj.isV2 = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Duration(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenBezier obj = (CCTweenBezier)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Duration on a nil value");
			}
		}

		// The Lua number is narrowed to float, so very precise values lose digits.
		obj.Duration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CCAwake(System.IntPtr L)
	{
		// Exactly one argument is expected, the instance itself, as supplied by Lua's colon call
		// syntax. GetUnityObjectSelf resolves it and uses the type name in its error text.
		LuaScriptMgr.CheckArgsCount(L, 1);
		CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
		obj.CCAwake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayForward(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
		obj.PlayForward();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPosition(System.IntPtr L)
	{
		// Expects self plus two numbers. Both numbers are truncated to int the same way as in
		// set_length before AddPosition is called.
		LuaScriptMgr.CheckArgsCount(L, 3);
		CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.AddPosition(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayForwardByLua(System.IntPtr L)
	{
		// The overload is chosen by stack size. For example, obj:PlayForwardByLua(1.5) puts self
		// and 1.5 on the stack, giving a count of 2, while adding a function argument gives a
		// count of 3. Any other count falls through to the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.PlayForwardByLua(arg0);
			return 0;
		}
		else if (count == 3)
		{
			CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			// The third argument is taken as a Lua function and passed to the two-argument
			// overload.
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
			obj.PlayForwardByLua(arg0, arg1);
			return 0;
		}

		// Reached only when the argument count is neither 2 nor 3.
		LuaDLL.luaL_error(L, "invalid arguments to method: CCTweenBezier.PlayForwardByLua");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllPosition(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Only the instance is needed; nothing else is read from the stack.
		CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
		obj.RemoveAllPosition();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayReverse(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Like PlayForward, this takes only the instance.
		CCTweenBezier obj = (CCTweenBezier)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenBezier");
		obj.PlayReverse();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The "as" cast turns any value that is not a UnityEngine.Object into null. As a result,
		// two such values both become null and compare equal. The == on UnityEngine.Object is
		// Unity's overloaded operator, not plain reference comparison.
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		// The comparison result is pushed as a Lua boolean, which is the single value returned.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
