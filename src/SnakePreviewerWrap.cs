/*
 * Exposes SnakePreviewer to Lua through uLua. Register lists the callable methods and the field
 * getter/setter pairs, then registers the library under the name SnakePreviewer with MonoBehaviour
 * as its base type. Every accessor reads the instance from stack slot 1, and setters read the new
 * value from slot 3. When that instance resolves to null, a Lua error is raised whose message
 * depends on whether slot 1 holds a table. Each callback returns the number of values it pushed
 * onto the Lua stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class SnakePreviewerWrap
{
	/// <summary>
	/// Cached once, then handed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(SnakePreviewer);

	public static void Register(IntPtr L)
	{
		// The names Lua scripts call; __eq is the metamethod Lua uses when == compares two of
		// these objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ResetAnim", ResetAnim),
			new LuaMethod("OnUpdate", OnUpdate),
			new LuaMethod("New", _CreateSnakePreviewer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua-visible name with the static callbacks below, so a member not
		// listed here can't be read or written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsDisplayGizmos", get_IsDisplayGizmos, set_IsDisplayGizmos),
			new LuaField("IsSnakeHeadFixed", get_IsSnakeHeadFixed, set_IsSnakeHeadFixed),
			new LuaField("IsOffsetMode", get_IsOffsetMode, set_IsOffsetMode),
			new LuaField("IsLoop", get_IsLoop, set_IsLoop),
			new LuaField("SnakeWidth", get_SnakeWidth, set_SnakeWidth),
			new LuaField("SnakeLength", get_SnakeLength, set_SnakeLength),
			new LuaField("SnakeSpeed", get_SnakeSpeed, set_SnakeSpeed),
			new LuaField("TargetFPS", get_TargetFPS, set_TargetFPS),
			new LuaField("tension", get_tension, set_tension),
			new LuaField("BgGridSize", get_BgGridSize, set_BgGridSize),
			new LuaField("BgTrans", get_BgTrans, set_BgTrans),
			new LuaField("zennemexRend", get_zennemexRend, set_zennemexRend),
			new LuaField("FixedHeadOffset", get_FixedHeadOffset, set_FixedHeadOffset),
			new LuaField("route", get_route, set_route),
		};

		// Must run on the Lua state the scripts use, before any script touches SnakePreviewer.
		LuaScriptMgr.RegisterLib(L, "SnakePreviewer", typeof(SnakePreviewer), regs, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method for AOT platforms, so it can be handed to native
	/// Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSnakePreviewer(IntPtr L)
	{
		// MonoBehaviours are added to GameObjects rather than created with new, so
		// SnakePreviewer.New() in Lua only raises this error.
		LuaDLL.luaL_error(L, "SnakePreviewer class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// The Type is pushed as a single result, hence the return value of 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsDisplayGizmos(IntPtr L)
	{
		// Slot 1 is the object being indexed; the cast gives null when GetLuaObject finds nothing
		// there.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table in slot 1 means the field was looked up on a plain Lua table rather than a
            // bound component, so the message names an unknown member; any other value is reported
            // as indexing nil.
            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDisplayGizmos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDisplayGizmos on a nil value");
			}
		}

		// The bool becomes a Lua boolean, and one result is reported.
		LuaScriptMgr.Push(L, obj.IsDisplayGizmos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSnakeHeadFixed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSnakeHeadFixed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSnakeHeadFixed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsSnakeHeadFixed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOffsetMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsOffsetMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsOffsetMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.IsOffsetMode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLoop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLoop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLoop on a nil value");
			}
		}

		// Same lookup and error pattern as the other getters; only the member read and its name in
		// the messages differ.
		LuaScriptMgr.Push(L, obj.IsLoop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SnakeWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
			}
		}

		// The float is pushed as a Lua number, which holds it exactly.
		LuaScriptMgr.Push(L, obj.SnakeWidth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SnakeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SnakeLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SnakeSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeSpeed on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.SnakeSpeed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetFPS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TargetFPS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TargetFPS on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TargetFPS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tension(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tension");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tension on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.tension);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BgGridSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgGridSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgGridSize on a nil value");
			}
		}

		// Vector2 is a struct, so Lua gets a copy; changing that copy in Lua doesn't change
		// BgGridSize until the setter is called.
		LuaScriptMgr.Push(L, obj.BgGridSize);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BgTrans(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgTrans");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgTrans on a nil value");
			}
		}

		// Transform is a reference type, so Lua receives the same background transform the
		// component moves.
		LuaScriptMgr.Push(L, obj.BgTrans);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zennemexRend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zennemexRend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zennemexRend on a nil value");
			}
		}

		// Hands out the renderer reference itself, so Lua calls on it act on the renderer the
		// component drives.
		LuaScriptMgr.Push(L, obj.zennemexRend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FixedHeadOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FixedHeadOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FixedHeadOffset on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.FixedHeadOffset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_route(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name route");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index route on a nil value");
			}
		}

		// route goes through PushObject as a plain .NET object, so Lua holds the same List
		// instance the component reads, not a copy.
		LuaScriptMgr.PushObject(L, obj.route);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsDisplayGizmos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDisplayGizmos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDisplayGizmos on a nil value");
			}
		}

		// In a __newindex call the stack holds (object, key, value), so the new value sits in slot
		// 3.
		obj.IsDisplayGizmos = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSnakeHeadFixed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSnakeHeadFixed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsSnakeHeadFixed on a nil value");
			}
		}

		obj.IsSnakeHeadFixed = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOffsetMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsOffsetMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsOffsetMode on a nil value");
			}
		}

		obj.IsOffsetMode = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsLoop(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsLoop");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsLoop on a nil value");
			}
		}

		// As with the other boolean setters, the value from slot 3 is stored directly.
		obj.IsLoop = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SnakeWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
			}
		}

		// Lua numbers are doubles and this cast narrows them to float, so 0.1 is stored as the
		// nearest float value.
		obj.SnakeWidth = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SnakeLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeLength on a nil value");
			}
		}

		obj.SnakeLength = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SnakeSpeed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeSpeed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeSpeed on a nil value");
			}
		}

		obj.SnakeSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetFPS(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TargetFPS");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TargetFPS on a nil value");
			}
		}

		// The value is stored as given; no range check happens here, so zero or negative values
		// reach the component unchanged.
		obj.TargetFPS = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tension(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name tension");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index tension on a nil value");
			}
		}

		obj.tension = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BgGridSize(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgGridSize");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgGridSize on a nil value");
			}
		}

		// The Vector2 read from slot 3 is copied into the field.
		obj.BgGridSize = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BgTrans(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgTrans");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgTrans on a nil value");
			}
		}

		// GetUnityObject is given the expected type Transform for the value in slot 3.
		obj.BgTrans = (Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(Transform));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_zennemexRend(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name zennemexRend");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index zennemexRend on a nil value");
			}
		}

		// ResetAnim and OnUpdate both dereference zennemexRend without a null check, so it must be set
		// before either is called.
		obj.zennemexRend = (SnakeRenderer)LuaScriptMgr.GetUnityObject(L, 3, typeof(SnakeRenderer));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FixedHeadOffset(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FixedHeadOffset");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FixedHeadOffset on a nil value");
			}
		}

		// Stored as a copy like BgGridSize; edits made in Lua after this call don't reach the
		// field.
		obj.FixedHeadOffset = LuaScriptMgr.GetVector2(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_route(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakePreviewer obj = (SnakePreviewer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name route");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index route on a nil value");
			}
		}

		// Stores the List reference that GetNetObject returns, not a copy, so Lua and the
		// component share that list afterwards.
		obj.route = (List<Vector2>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<Vector2>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetAnim(IntPtr L)
	{
		// Called as obj:ResetAnim(), so self is the only argument, and CheckArgsCount rejects any
		// other count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetUnityObjectSelf reads self from slot 1 as a Unity object, with the class name given
		// for its error text.
		SnakePreviewer obj = (SnakePreviewer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakePreviewer");
		obj.ResetAnim();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakePreviewer obj = (SnakePreviewer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakePreviewer");
		// Lua drives each step by calling this itself; nothing in this binding schedules it.
		obj.OnUpdate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		// __eq always receives the two operands being compared.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// as gives null for any value that isn't a UnityEngine.Object, so comparing two such
		// values yields true.
		UnityEngine.Object o1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object o2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// UnityEngine.Object overloads ==, so a destroyed component compares equal to null here.
		bool o3 = (o1 == o2);
		LuaScriptMgr.Push(L, o3);
		return 1;
	}
}
