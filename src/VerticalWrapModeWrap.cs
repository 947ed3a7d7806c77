using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.VerticalWrapMode value to a Lua field of the same name under "UnityEngine.VerticalWrapMode".
/// </summary>
public class VerticalWrapModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Truncate", GetTruncate),
		new LuaMethod("Overflow", GetOverflow),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.VerticalWrapMode", typeof(UnityEngine.VerticalWrapMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTruncate(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.VerticalWrapMode.Truncate);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOverflow(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.VerticalWrapMode.Overflow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.VerticalWrapMode o = (UnityEngine.VerticalWrapMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
