using System;
using uLuaInterface;

/// <summary>
/// Exposes System.DateTime to Lua as "System.DateTime".
/// </summary>
public class DateTimeWrap
{
	static Type classType = typeof(System.DateTime);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "System.DateTime", classType, regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
