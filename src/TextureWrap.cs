using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Texture to Lua as "UnityEngine.Texture", with UnityEngine.Object as its registered base.
/// </summary>
public class TextureWrap
{
	static Type classType = typeof(UnityEngine.Texture);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Texture", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
