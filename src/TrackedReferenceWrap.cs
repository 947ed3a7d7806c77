using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for UnityEngine.TrackedReference: the base of engine-owned references such as AnimationState.
/// </summary>
public class TrackedReferenceWrap
{
	static Type classType = typeof(UnityEngine.TrackedReference);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateTrackedReference),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "UnityEngine.TrackedReference", typeof(UnityEngine.TrackedReference), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTrackedReference(IntPtr L)
	{
		LuaDLL.luaL_error(L, "UnityEngine.TrackedReference class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
