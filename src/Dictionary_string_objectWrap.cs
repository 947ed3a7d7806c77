using System;
using uLuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.Dictionary<string, object> to Lua as "Dictionary_string_object".
/// </summary>
public class Dictionary_string_objectWrap
{
	static Type classType = typeof(System.Collections.Generic.Dictionary<string, object>);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Dictionary_string_object", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
