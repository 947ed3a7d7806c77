using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.HorizontalWrapMode value to a Lua field of the same name under "UnityEngine.HorizontalWrapMode".
/// </summary>
public class HorizontalWrapModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Wrap", GetWrap),
		new LuaMethod("Overflow", GetOverflow),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.HorizontalWrapMode", typeof(UnityEngine.HorizontalWrapMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWrap(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.HorizontalWrapMode.Wrap);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOverflow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.HorizontalWrapMode.Overflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.HorizontalWrapMode o = (UnityEngine.HorizontalWrapMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
