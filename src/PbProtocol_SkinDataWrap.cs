using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.SkinData to Lua as "PbProtocol.SkinData".
/// </summary>
public class PbProtocol_SkinDataWrap
{
	static Type classType = typeof(PbProtocol.SkinData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.SkinData", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
