using System;
using uLuaInterface;

/// <summary>
/// Exposes PbProtocol.ShareLog to Lua as "PbProtocol.ShareLog".
/// </summary>
public class PbProtocol_ShareLogWrap
{
	static Type classType = typeof(PbProtocol.ShareLog);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PbProtocol.ShareLog", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
