using System;
using uLuaInterface;

/// <summary>
/// Exposes SimpleFramework.LuaHelper to Lua as "SimpleFramework.LuaHelper".
/// </summary>
public class SimpleFramework_LuaHelperWrap
{
	static Type classType = typeof(SimpleFramework.LuaHelper);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.LuaHelper", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
