using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Application to Lua as "UnityEngine.Application".
/// </summary>
public class ApplicationWrap
{
	static Type classType = typeof(UnityEngine.Application);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Application", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
