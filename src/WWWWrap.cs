using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.WWW to Lua as "UnityEngine.WWW", with UnityEngine.CustomYieldInstruction as its registered base.
/// </summary>
public class WWWWrap
{
	static Type classType = typeof(UnityEngine.WWW);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.WWW", classType, regs, fields, typeof(UnityEngine.CustomYieldInstruction));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
