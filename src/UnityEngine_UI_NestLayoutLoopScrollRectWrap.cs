using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.NestLayoutLoopScrollRect to Lua as "UnityEngine.UI.NestLayoutLoopScrollRect", with UnityEngine.UI.ScrollRect as its registered base.
/// </summary>
public class UnityEngine_UI_NestLayoutLoopScrollRectWrap
{
	static Type classType = typeof(UnityEngine.UI.NestLayoutLoopScrollRect);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.NestLayoutLoopScrollRect", classType, regs, fields, typeof(UnityEngine.UI.ScrollRect));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
