using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Transform to Lua as "UnityEngine.Transform", with UnityEngine.Component as its registered base.
/// </summary>
public class TransformWrap
{
	static Type classType = typeof(UnityEngine.Transform);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Transform", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
