using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Renderer to Lua as "UnityEngine.Renderer", with UnityEngine.Component as its registered base.
/// </summary>
public class RendererWrap
{
	static Type classType = typeof(UnityEngine.Renderer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Renderer", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
