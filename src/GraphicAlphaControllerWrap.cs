using System;
using uLuaInterface;

/// <summary>
/// Exposes GraphicAlphaController to Lua as "GraphicAlphaController", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class GraphicAlphaControllerWrap
{
	static Type classType = typeof(GraphicAlphaController);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "GraphicAlphaController", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
