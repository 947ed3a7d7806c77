using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Rect to Lua as "UnityEngine.Rect".
/// </summary>
public class RectWrap
{
	static Type classType = typeof(UnityEngine.Rect);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Rect", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
