using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.Graphic to Lua as "UnityEngine.UI.Graphic", with UnityEngine.EventSystems.UIBehaviour as its registered base.
/// </summary>
public class UnityEngine_UI_GraphicWrap
{
	static Type classType = typeof(UnityEngine.UI.Graphic);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Graphic", classType, regs, fields, typeof(UnityEngine.EventSystems.UIBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
