using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Collider to Lua as "UnityEngine.Collider", with UnityEngine.Component as its registered base.
/// </summary>
public class ColliderWrap
{
	static Type classType = typeof(UnityEngine.Collider);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Collider", classType, regs, fields, typeof(UnityEngine.Component));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
