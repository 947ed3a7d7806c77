using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for RequestInfo: a request waiting for its answer.
/// </summary>
public class RequestInfoWrap
{
	static Type classType = typeof(RequestInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRequestInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("PkgId", get_PkgId, set_PkgId),
			new LuaField("Time", get_Time, set_Time),
			new LuaField("Msg", get_Msg, set_Msg),
			new LuaField("Buffer", get_Buffer, set_Buffer),
			new LuaField("Callback", get_Callback, set_Callback),
		};

		LuaScriptMgr.RegisterLib(L, "RequestInfo", typeof(RequestInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRequestInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			RequestInfo obj = new RequestInfo(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: RequestInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PkgId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PkgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PkgId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.PkgId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PkgId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PkgId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PkgId on a nil value");
			}
		}

		obj.PkgId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Time on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Time);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Time(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Time");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Time on a nil value");
			}
		}

		obj.Time = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Msg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Msg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Msg on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Msg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Msg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Msg");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Msg on a nil value");
			}
		}

		obj.Msg = LuaScriptMgr.GetVarObject(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Buffer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Buffer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Buffer on a nil value");
			}
		}

		LuaScriptMgr.PushArray(L, obj.Buffer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Buffer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Buffer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Buffer on a nil value");
			}
		}

		obj.Buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Callback(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Callback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Callback on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.Callback);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Callback(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		RequestInfo obj = (RequestInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Callback");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Callback on a nil value");
			}
		}

		CallbackDelegate value = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 value = (CallbackDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(CallbackDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			value = (param0, param1, param2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.PushObject(L, param1);
				LuaScriptMgr.PushObject(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			};
		}
		obj.Callback = value;
		return 0;
	}
}
