using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.CSAdornInfo to Lua as "PbProtocol.CSAdornInfo".
/// </summary>
public class PbProtocol_CSAdornInfoWrap
{
	static Type classType = typeof(PbProtocol.CSAdornInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.CSAdornInfo", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
