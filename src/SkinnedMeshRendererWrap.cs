using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.SkinnedMeshRenderer to Lua as "UnityEngine.SkinnedMeshRenderer", with UnityEngine.Renderer as its registered base.
/// </summary>
public class SkinnedMeshRendererWrap
{
	static Type classType = typeof(UnityEngine.SkinnedMeshRenderer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SkinnedMeshRenderer", classType, regs, fields, typeof(UnityEngine.Renderer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
