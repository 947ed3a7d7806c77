using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for CCTweenNumber: a number text counted from Start to End over Duration.
/// </summary>
public class CCTweenNumberWrap
{
	static Type classType = typeof(CCTweenNumber);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CCAwake", CCAwake),
			new LuaMethod("PlayForward", PlayForward),
			new LuaMethod("PlayReverse", PlayReverse),
			new LuaMethod("SetPerStepAction", SetPerStepAction),
			new LuaMethod("DoPerStepAction", DoPerStepAction),
			new LuaMethod("New", _CreateCCTweenNumber),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("startNumber", get_startNumber, set_startNumber),
			new LuaField("endNumber", get_endNumber, set_endNumber),
			new LuaField("duration", get_duration, set_duration),
			new LuaField("Start", get_Start, set_Start),
			new LuaField("End", get_End, set_End),
			new LuaField("Duration", get_Duration, set_Duration),
		};

		LuaScriptMgr.RegisterLib(L, "CCTweenNumber", typeof(CCTweenNumber), regs, fields, typeof(CCTweener));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CCAwake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CCTweenNumber obj = (CCTweenNumber)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenNumber");
		obj.CCAwake();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayForward(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CCTweenNumber obj = (CCTweenNumber)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenNumber");
		obj.PlayForward();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayReverse(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CCTweenNumber obj = (CCTweenNumber)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenNumber");
		obj.PlayReverse();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPerStepAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CCTweenNumber obj = (CCTweenNumber)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenNumber");
		LuaFunction arg0 = (LuaFunction)LuaScriptMgr.GetNetObject(L, 2, typeof(LuaFunction));
		obj.SetPerStepAction(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoPerStepAction(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		CCTweenNumber obj = (CCTweenNumber)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CCTweenNumber");
		LuaFunction arg0 = (LuaFunction)LuaScriptMgr.GetNetObject(L, 2, typeof(LuaFunction));
		obj.DoPerStepAction(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCCTweenNumber(IntPtr L)
	{
		LuaDLL.luaL_error(L, "CCTweenNumber class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.startNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name startNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index startNumber on a nil value");
			}
		}

		obj.startNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_endNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.endNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_endNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name endNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index endNumber on a nil value");
			}
		}

		obj.endNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index duration on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.duration);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index duration on a nil value");
			}
		}

		obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Start on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Start);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Start(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Start");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Start on a nil value");
			}
		}

		obj.Start = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_End(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name End");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index End on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_End(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name End");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index End on a nil value");
			}
		}

		obj.End = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Duration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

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
	static int set_Duration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		CCTweenNumber obj = (CCTweenNumber)o;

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

		obj.Duration = (float)LuaScriptMgr.GetNumber(L, 3);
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
