using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.MeshCollider to Lua as "UnityEngine.MeshCollider", with UnityEngine.Collider as its registered base.
/// </summary>
public class MeshColliderWrap
{
	static Type classType = typeof(UnityEngine.MeshCollider);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.MeshCollider", classType, regs, fields, typeof(UnityEngine.Collider));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
