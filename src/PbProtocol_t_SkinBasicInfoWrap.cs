using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.t_SkinBasicInfo to Lua as "PbProtocol.t_SkinBasicInfo".
/// </summary>
public class PbProtocol_t_SkinBasicInfoWrap
{
	static Type classType = typeof(PbProtocol.t_SkinBasicInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.t_SkinBasicInfo", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
