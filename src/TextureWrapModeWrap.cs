using System;
using uLuaInterface;

/// <summary>
/// Binds each UnityEngine.TextureWrapMode value to a Lua field of the same name under "UnityEngine.TextureWrapMode".
/// </summary>
public class TextureWrapModeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Repeat", GetRepeat),
		new LuaMethod("Clamp", GetClamp),
		new LuaMethod("Mirror", GetMirror),
		new LuaMethod("MirrorOnce", GetMirrorOnce),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.TextureWrapMode", typeof(UnityEngine.TextureWrapMode), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRepeat(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextureWrapMode.Repeat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClamp(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextureWrapMode.Clamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMirror(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextureWrapMode.Mirror);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMirrorOnce(IntPtr L)
	{
		LuaScriptMgr.Push(L, UnityEngine.TextureWrapMode.MirrorOnce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		UnityEngine.TextureWrapMode o = (UnityEngine.TextureWrapMode)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
