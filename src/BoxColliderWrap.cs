using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.BoxCollider to Lua as "UnityEngine.BoxCollider", with UnityEngine.Collider as its registered base.
/// </summary>
public class BoxColliderWrap
{
	static Type classType = typeof(UnityEngine.BoxCollider);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.BoxCollider", classType, regs, fields, typeof(UnityEngine.Collider));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
