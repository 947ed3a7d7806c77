using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Physics to Lua as "UnityEngine.Physics".
/// </summary>
public class PhysicsWrap
{
	static Type classType = typeof(UnityEngine.Physics);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Physics", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
