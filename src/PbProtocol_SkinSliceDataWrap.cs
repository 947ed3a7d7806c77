using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.SkinSliceData to Lua as "PbProtocol.SkinSliceData".
/// </summary>
public class PbProtocol_SkinSliceDataWrap
{
	static Type classType = typeof(PbProtocol.SkinSliceData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.SkinSliceData", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
