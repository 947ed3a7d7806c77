using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for LongPressListener: a press held for durationThreshold seconds calls onLongPress.
/// </summary>
public class LongPressListenerWrap
{
	static Type classType = typeof(LongPressListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateLongPressListener),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("durationThreshold", get_durationThreshold, set_durationThreshold),
			new LuaField("onLongPress", get_onLongPress, set_onLongPress),
		};

		LuaScriptMgr.RegisterLib(L, "LongPressListener", typeof(LongPressListener), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLongPressListener(IntPtr L)
	{
		LuaDLL.luaL_error(L, "LongPressListener class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_durationThreshold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LongPressListener obj = (LongPressListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name durationThreshold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index durationThreshold on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.durationThreshold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_durationThreshold(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LongPressListener obj = (LongPressListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name durationThreshold");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index durationThreshold on a nil value");
			}
		}

		obj.durationThreshold = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onLongPress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LongPressListener obj = (LongPressListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onLongPress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onLongPress on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.onLongPress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onLongPress(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LongPressListener obj = (LongPressListener)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name onLongPress");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index onLongPress on a nil value");
			}
		}

		obj.onLongPress = (UnityEngine.Events.UnityEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.Events.UnityEvent));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
