using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Canvas to Lua as "UnityEngine.Canvas", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class CanvasWrap
{
	static Type classType = typeof(UnityEngine.Canvas);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Canvas", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
