using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Texture2D to Lua as "UnityEngine.Texture2D", with UnityEngine.Texture as its registered base.
/// </summary>
public class Texture2DWrap
{
	static Type classType = typeof(UnityEngine.Texture2D);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Texture2D", classType, regs, fields, typeof(UnityEngine.Texture));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
