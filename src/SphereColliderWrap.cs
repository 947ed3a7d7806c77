using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.SphereCollider to Lua as "UnityEngine.SphereCollider", with UnityEngine.Collider as its registered base.
/// </summary>
public class SphereColliderWrap
{
	static Type classType = typeof(UnityEngine.SphereCollider);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SphereCollider", classType, regs, fields, typeof(UnityEngine.Collider));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
