using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.MeshRenderer to Lua as "UnityEngine.MeshRenderer", with UnityEngine.Renderer as its registered base.
/// </summary>
public class MeshRendererWrap
{
	static Type classType = typeof(UnityEngine.MeshRenderer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.MeshRenderer", classType, regs, fields, typeof(UnityEngine.Renderer));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
