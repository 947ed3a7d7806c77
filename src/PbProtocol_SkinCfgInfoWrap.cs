using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.SkinCfgInfo to Lua as "PbProtocol.SkinCfgInfo".
/// </summary>
public class PbProtocol_SkinCfgInfoWrap
{
	static Type classType = typeof(PbProtocol.SkinCfgInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.SkinCfgInfo", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
