using System;
using uLuaInterface;

/// <summary>
/// Exposes Profile.SubActive to Lua as "Profile.SubActive".
/// </summary>
public class Profile_SubActiveWrap
{
	static Type classType = typeof(Profile.SubActive);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Profile.SubActive", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
