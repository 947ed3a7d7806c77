/*
 * Exposes Unity's LoadSceneMode enum to Lua as a library table whose functions push enum values or
 * convert numbers to them.
 */
using System;
using uLuaInterface;
using UnityEngine.SceneManagement;

public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Single", GetSingle),
		new LuaMethod("Additive", GetAdditive),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.SceneManagement.LoadSceneMode", typeof(LoadSceneMode), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSingle(IntPtr L)
	{
		LuaScriptMgr.Push(L, LoadSceneMode.Single);
		// Returning 1 tells Lua that one result was pushed.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAdditive(IntPtr L)
	{
		LuaScriptMgr.Push(L, LoadSceneMode.Additive);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The double is truncated, so 1.9 becomes 1 (Additive); out-of-range integers are cast
		// unchecked.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		LoadSceneMode o = (LoadSceneMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// Unboxing requires a boxed Int32 at argument 1, otherwise this throws.
		LoadSceneMode s = (LoadSceneMode)(System.Int32)o;
		int v = (int)s;
		LuaScriptMgr.Push(L, v);
		return 1;
	}
}
