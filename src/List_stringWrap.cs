using System;
using uLuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.List<string> to Lua as "List_string".
/// </summary>
public class List_stringWrap
{
	static Type classType = typeof(System.Collections.Generic.List<string>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "List_string", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
