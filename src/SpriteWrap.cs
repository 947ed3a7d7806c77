using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Sprite to Lua as "UnityEngine.Sprite", with UnityEngine.Object as its registered base.
/// </summary>
public class SpriteWrap
{
	static Type classType = typeof(UnityEngine.Sprite);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Sprite", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
