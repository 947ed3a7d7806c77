using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.SliceData to Lua as "PbProtocol.SliceData".
/// </summary>
public class PbProtocol_SliceDataWrap
{
	static Type classType = typeof(PbProtocol.SliceData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.SliceData", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
