using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.RenderMode value to a Lua field of the same name under "UnityEngine.RenderMode".
/// </summary>
public class RenderModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("ScreenSpaceOverlay", GetScreenSpaceOverlay),
		new LuaMethod("ScreenSpaceCamera", GetScreenSpaceCamera),
		new LuaMethod("WorldSpace", GetWorldSpace),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.RenderMode", typeof(UnityEngine.RenderMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScreenSpaceOverlay(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RenderMode.ScreenSpaceOverlay);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetScreenSpaceCamera(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RenderMode.ScreenSpaceCamera);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWorldSpace(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.RenderMode.WorldSpace);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.RenderMode o = (UnityEngine.RenderMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
