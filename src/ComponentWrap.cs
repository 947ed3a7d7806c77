using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Component to Lua as "UnityEngine.Component", with UnityEngine.Object as its registered base.
/// </summary>
public class ComponentWrap
{
	static Type classType = typeof(UnityEngine.Component);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Component", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
