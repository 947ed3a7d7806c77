/*
 * Binds LocalSetting to Lua in the same pattern. Register publishes Load, Save, New and
 * GetClassType, plus the JoyStickMode and JoyStickLeftRight fields. Each callback pulls the
 * instance from stack slot 1, touches one member and reports how many values it pushed. Both
 * fields are ints on the C# side, so the getters push them as Lua numbers and the setters convert
 * the incoming Lua number back to int. Load and Save take no arguments beyond the instance and
 * push nothing.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class LocalSettingWrap
{
	public LocalSettingWrap()
	{
	}

	private static Type classType = typeof(LocalSetting);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Load", Load),
			new LuaMethod("Save", Save),
			new LuaMethod("New", _CreateLocalSetting),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("JoyStickMode", get_JoyStickMode, set_JoyStickMode),
			new LuaField("JoyStickLeftRight", get_JoyStickLeftRight, set_JoyStickLeftRight),
		};

		LuaScriptMgr.RegisterLib(L, "LocalSetting", typeof(LocalSetting), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLocalSetting(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments builds a fresh LocalSetting; any argument count above zero ends in the
		// Lua error.
		if (count == 0)
		{
			LocalSetting obj = new LocalSetting();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: LocalSetting.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoyStickMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalSetting obj = (LocalSetting)o;

		// Same null check as every accessor here: a Lua table at slot 1 is reported as an unknown
		// member, and anything else as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoyStickMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoyStickMode on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.JoyStickMode);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoyStickLeftRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalSetting obj = (LocalSetting)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoyStickLeftRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoyStickLeftRight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.JoyStickLeftRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoyStickMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalSetting obj = (LocalSetting)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoyStickMode");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoyStickMode on a nil value");
			}
		}

		// The new value sits at slot 3, after the object and the member name. The Lua number
		// arrives as a double and the cast truncates toward zero, so assigning 1.7 stores 1 and
		// -1.7 stores -1.
		obj.JoyStickMode = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoyStickLeftRight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		LocalSetting obj = (LocalSetting)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name JoyStickLeftRight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index JoyStickLeftRight on a nil value");
			}
		}

		// Same truncating conversion as JoyStickMode, so a fractional value such as 0.5 becomes 0.
		obj.JoyStickLeftRight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalSetting obj = (LocalSetting)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalSetting");
		// No result from Load is passed back to Lua, so the callback reports 0 values.
		obj.Load();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		LocalSetting obj = (LocalSetting)LuaScriptMgr.GetNetObjectSelf(L, 1, "LocalSetting");
		obj.Save();
		return 0;
	}
}
