/*
 * Maps Zalvolio.Event to Lua with getters and setters for its two fields, plus the New and Create
 * constructors. Events cross to Lua through PushValue. After changing a field, each setter writes
 * the object back into the Lua value at slot 1 with SetValueObject, so the change is kept when the
 * held object is a copy.
 */
using System;
using uLuaInterface;
/// <summary>
/// Binds the Zalvolio.Event value with evtName and args fields and a Create factory; it has no base
/// type.
/// </summary>
public class Zalvolio_EventWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Create", Create),
			new LuaMethod("New", _CreateZalvolio_Event),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("evtName", get_evtName, set_evtName),
			new LuaField("args", get_args, set_args),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.Event", typeof(global::Zalvolio.Event), regs, fields, null);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_Event(IntPtr L)
	{
		// New takes no arguments; any value passed fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Zalvolio.Event obj = new Zalvolio.Event();
		LuaScriptMgr.PushValue(L, obj);
		return 1;
	}

	static Type classType = typeof(global::Zalvolio.Event);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_evtName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		// A null lookup with a table in slot 1 is reported as an unknown member, and anything else
		// as indexing nil; the other three accessors repeat this check.
		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evtName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evtName on a nil value");
			}
		}

		Zalvolio.Event obj = (Zalvolio.Event)o;
		LuaScriptMgr.Push(L, obj.evtName);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_args(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name args");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index args on a nil value");
			}
		}

		Zalvolio.Event obj = (Zalvolio.Event)o;
		LuaScriptMgr.PushArray(L, obj.args);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_evtName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name evtName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index evtName on a nil value");
			}
		}

		Zalvolio.Event obj = (Zalvolio.Event)o;
		// Setters see the object, the key name and the new value, so the value is read from slot
		// 3; the cast truncates a fractional id.
		obj.evtName = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_args(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);

		if (o == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name args");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index args on a nil value");
			}
		}

		Zalvolio.Event obj = (Zalvolio.Event)o;
		// GetArrayObject converts the value in slot 3 into an object array before it replaces
		// args.
		obj.args = LuaScriptMgr.GetArrayObject<System.Object>(L, 3);
		LuaScriptMgr.SetValueObject(L, 1, obj);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Create is called without self: slot 1 is the id and every later value goes into the
		// params array, so Create(5, "a", true) gives count 3 and 2 objects read from slot 2.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
		System.Object[] objs1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		Zalvolio.Event o = Zalvolio.Event.Create(arg0,objs1);
		LuaScriptMgr.PushValue(L, o);
		return 1;
	}
}
