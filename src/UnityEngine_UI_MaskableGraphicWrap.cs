using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.MaskableGraphic to Lua as "UnityEngine.UI.MaskableGraphic", with UnityEngine.UI.Graphic as its registered base.
/// </summary>
public class UnityEngine_UI_MaskableGraphicWrap
{
	static Type classType = typeof(UnityEngine.UI.MaskableGraphic);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.MaskableGraphic", classType, regs, fields, typeof(UnityEngine.UI.Graphic));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
