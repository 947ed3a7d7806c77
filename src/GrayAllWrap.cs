/*
 * Exposes the GrayAll component to Lua: Register installs a Lua library named GrayAll whose
 * methods are the static callbacks below, declared with MonoBehaviour as its base type and with no
 * fields.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class GrayAllWrap
{
	static Type classType = typeof(GrayAll);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetGray", SetGray),
			new LuaMethod("New", _CreateGrayAll),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "GrayAll", typeof(GrayAll), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGrayAll(IntPtr L)
	{
		// luaL_error raises a Lua error, so a script calling GrayAll.New gets an error rather than
		// an instance.
		LuaDLL.luaL_error(L, "GrayAll class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGray(IntPtr L)
	{
		// Two stack slots are expected: the GrayAll instance at index 1 and the bool flag at index
		// 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GrayAll obj = (GrayAll)LuaScriptMgr.GetUnityObjectSelf(L, 1, "GrayAll");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetGray(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded ==, under which a destroyed object compares equal
		// to null.
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
