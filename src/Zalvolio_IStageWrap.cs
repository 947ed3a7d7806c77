/*
 * Exposes Zalvolio.IStage to Lua. Register publishes OnEnter, OnExit, a constructor taking one
 * string and a type lookup, plus stageName as a field with a getter only.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua bindings for Zalvolio.IStage: construction with a name, a read-only stageName field, and
/// variadic OnEnter and OnExit.
/// </summary>
public class Zalvolio_IStageWrap
{
	public Zalvolio_IStageWrap()
	{
	}
	private static Type classType = typeof(Zalvolio.IStage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnEnter", OnEnter),
			new LuaMethod("OnExit", OnExit),
			new LuaMethod("New", _CreateZalvolio_IStage),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No setter callback is supplied, so stageName is registered for reading alone.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("stageName", get_stageName, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.IStage", typeof(Zalvolio.IStage), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_IStage(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New requires exactly one stack value, read as a string and passed to the constructor;
		// zero or two arguments raise an error.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			Zalvolio.IStage obj = new Zalvolio.IStage(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.IStage.New");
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
	static int get_stageName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.IStage obj = (Zalvolio.IStage)o;

		// A missing object raises an error, and luaL_error does not return, so obj.stageName below
		// is read only on a real object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stageName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stageName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.stageName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnEnter(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.IStage obj = (Zalvolio.IStage)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.IStage");
		// Everything after the receiver becomes the params array. stage:OnEnter(a, b) gives count
		// 3, so 2 values are collected from index 2, and a call with no extras asks for 0 values.
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.OnEnter(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnExit(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// OnExit gathers its variadic arguments the same way as OnEnter.
		Zalvolio.IStage obj = (Zalvolio.IStage)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.IStage");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.OnExit(arg0);
		return 0;
	}
}
