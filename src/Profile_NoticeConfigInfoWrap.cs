using System;
using uLuaInterface;

/// <summary>
/// Exposes Profile.NoticeConfigInfo to Lua as "Profile.NoticeConfigInfo".
/// </summary>
public class Profile_NoticeConfigInfoWrap
{
	static Type classType = typeof(Profile.NoticeConfigInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Profile.NoticeConfigInfo", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
