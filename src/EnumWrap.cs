using System;
using uLuaInterface;

/// <summary>
/// Exposes System.Enum to Lua as "System.Enum", with System.ValueType as its registered base.
/// </summary>
public class EnumWrap
{
	static Type classType = typeof(System.Enum);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "System.Enum", classType, regs, fields, typeof(System.ValueType));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
