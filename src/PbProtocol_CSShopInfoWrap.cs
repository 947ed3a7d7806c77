using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.CSShopInfo to Lua as "PbProtocol.CSShopInfo".
/// </summary>
public class PbProtocol_CSShopInfoWrap
{
	static Type classType = typeof(PbProtocol.CSShopInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.CSShopInfo", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
