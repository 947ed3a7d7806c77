using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.SpriteRenderer to Lua as "UnityEngine.SpriteRenderer", with UnityEngine.Renderer as its registered base.
/// </summary>
public class SpriteRendererWrap
{
	static Type classType = typeof(UnityEngine.SpriteRenderer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SpriteRenderer", classType, regs, fields, typeof(UnityEngine.Renderer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
