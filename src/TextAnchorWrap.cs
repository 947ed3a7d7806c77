using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.TextAnchor value to a Lua field of the same name under "UnityEngine.TextAnchor".
/// </summary>
public class TextAnchorWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("UpperLeft", GetUpperLeft),
		new LuaMethod("UpperCenter", GetUpperCenter),
		new LuaMethod("UpperRight", GetUpperRight),
		new LuaMethod("MiddleLeft", GetMiddleLeft),
		new LuaMethod("MiddleCenter", GetMiddleCenter),
		new LuaMethod("MiddleRight", GetMiddleRight),
		new LuaMethod("LowerLeft", GetLowerLeft),
		new LuaMethod("LowerCenter", GetLowerCenter),
		new LuaMethod("LowerRight", GetLowerRight),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.TextAnchor", typeof(UnityEngine.TextAnchor), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpperLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.UpperLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpperCenter(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.UpperCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpperRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.UpperRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMiddleLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.MiddleLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMiddleCenter(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.MiddleCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMiddleRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.MiddleRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLowerLeft(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.LowerLeft);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLowerCenter(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.LowerCenter);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLowerRight(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextAnchor.LowerRight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.TextAnchor o = (UnityEngine.TextAnchor)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
