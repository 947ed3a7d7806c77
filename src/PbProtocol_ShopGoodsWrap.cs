using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.ShopGoods to Lua as "PbProtocol.ShopGoods".
/// </summary>
public class PbProtocol_ShopGoodsWrap
{
	static Type classType = typeof(PbProtocol.ShopGoods);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.ShopGoods", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
