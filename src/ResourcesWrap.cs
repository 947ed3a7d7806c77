using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Resources to Lua as "UnityEngine.Resources".
/// </summary>
public class ResourcesWrap
{
	static Type classType = typeof(UnityEngine.Resources);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Resources", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
