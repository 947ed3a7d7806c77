using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.RenderTexture to Lua as "UnityEngine.RenderTexture", with UnityEngine.Texture as its registered base.
/// </summary>
public class RenderTextureWrap
{
	static Type classType = typeof(UnityEngine.RenderTexture);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.RenderTexture", classType, regs, fields, typeof(UnityEngine.Texture));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
