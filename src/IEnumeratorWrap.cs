using System;
using uLuaInterface;

/// <summary>
/// Exposes System.Collections.IEnumerator to Lua as "System.Collections.IEnumerator".
/// </summary>
public class IEnumeratorWrap
{
	static Type classType = typeof(System.Collections.IEnumerator);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "System.Collections.IEnumerator", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
