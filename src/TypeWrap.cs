using System;
using uLuaInterface;

/// <summary>
/// Exposes System.Type to Lua as "System.Type", with System.Reflection.MemberInfo as its registered base.
/// </summary>
public class TypeWrap
{
	static Type classType = typeof(System.Type);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "System.Type", classType, regs, fields, typeof(System.Reflection.MemberInfo));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
