using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Material to Lua as "UnityEngine.Material", with UnityEngine.Object as its registered base.
/// </summary>
public class MaterialWrap
{
	static Type classType = typeof(UnityEngine.Material);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Material", classType, regs, fields, typeof(UnityEngine.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
