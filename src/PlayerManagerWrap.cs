using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for PlayerManager: the local player's control settings.
/// </summary>
public class PlayerManagerWrap
{
	static Type classType = typeof(PlayerManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsJoystickSwitchLeftRight", IsJoystickSwitchLeftRight),
			new LuaMethod("New", _CreatePlayerManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("CanControl", get_CanControl, set_CanControl),
			new LuaField("smoothTime", get_smoothTime, set_smoothTime),
			new LuaField("minSmoothTime", get_minSmoothTime, set_minSmoothTime),
			new LuaField("angleNum", get_angleNum, set_angleNum),
			new LuaField("delayedFrame", get_delayedFrame, set_delayedFrame),
			new LuaField("cacheParam1", get_cacheParam1, set_cacheParam1),
			new LuaField("LocalTime", get_LocalTime, null),
		};

		LuaScriptMgr.RegisterLib(L, "PlayerManager", typeof(PlayerManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsJoystickSwitchLeftRight(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = PlayerManager.IsJoystickSwitchLeftRight();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlayerManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "PlayerManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, PlayerManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanControl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanControl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanControl on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CanControl);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanControl(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanControl");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanControl on a nil value");
			}
		}

		obj.CanControl = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_smoothTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smoothTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.smoothTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_smoothTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index smoothTime on a nil value");
			}
		}

		obj.smoothTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_minSmoothTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minSmoothTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minSmoothTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.minSmoothTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_minSmoothTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name minSmoothTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index minSmoothTime on a nil value");
			}
		}

		obj.minSmoothTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_angleNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name angleNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index angleNum on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.angleNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_angleNum(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name angleNum");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index angleNum on a nil value");
			}
		}

		obj.angleNum = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delayedFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delayedFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delayedFrame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.delayedFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delayedFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name delayedFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index delayedFrame on a nil value");
			}
		}

		obj.delayedFrame = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cacheParam1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cacheParam1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cacheParam1 on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cacheParam1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cacheParam1(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlayerManager obj = (PlayerManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cacheParam1");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cacheParam1 on a nil value");
			}
		}

		obj.cacheParam1 = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalTime(IntPtr L)
	{
		LuaScriptMgr.Push(L, PlayerManager.LocalTime);
		return 1;
	}
}
