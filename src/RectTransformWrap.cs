using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.RectTransform to Lua as "UnityEngine.RectTransform", with UnityEngine.Transform as its registered base.
/// </summary>
public class RectTransformWrap
{
	static Type classType = typeof(UnityEngine.RectTransform);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.RectTransform", classType, regs, fields, typeof(UnityEngine.Transform));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
