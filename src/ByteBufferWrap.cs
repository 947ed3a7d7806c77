using System;
using uLuaInterface;

/// <summary>
/// Exposes ByteBuffer to Lua as "ByteBuffer".
/// </summary>
public class ByteBufferWrap
{
	static Type classType = typeof(ByteBuffer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "ByteBuffer", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
