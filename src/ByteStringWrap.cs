using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for ByteString: a protobuf bytes field carried as a Lua string.
/// </summary>
public class ByteStringWrap
{
	static Type classType = typeof(ByteString);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateByteString),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("buffer", get_buffer, set_buffer),
		};

		LuaScriptMgr.RegisterLib(L, "ByteString", typeof(ByteString), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateByteString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 1);
			ByteString obj = new ByteString(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ByteString.New");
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
	static int get_buffer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ByteString obj = (ByteString)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buffer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buffer on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buffer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buffer(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ByteString obj = (ByteString)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buffer");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buffer on a nil value");
			}
		}

		obj.buffer = LuaScriptMgr.GetStringBuffer(L, 3);
		return 0;
	}
}
