using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.Space value to a Lua field of the same name under "UnityEngine.Space".
/// </summary>
public class SpaceWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("World", GetWorld),
		new LuaMethod("Self", GetSelf),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.Space", typeof(UnityEngine.Space), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWorld(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.Space.World);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelf(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.Space.Self);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.Space o = (UnityEngine.Space)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
