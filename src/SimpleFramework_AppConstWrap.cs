using System;
using uLuaInterface;

/// <summary>
/// Exposes SimpleFramework.AppConst to Lua as "SimpleFramework.AppConst".
/// </summary>
public class SimpleFramework_AppConstWrap
{
	static Type classType = typeof(SimpleFramework.AppConst);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.AppConst", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
