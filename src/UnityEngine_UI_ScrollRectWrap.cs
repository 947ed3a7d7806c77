using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.ScrollRect to Lua as "UnityEngine.UI.ScrollRect", with UnityEngine.EventSystems.UIBehaviour as its registered base.
/// </summary>
public class UnityEngine_UI_ScrollRectWrap
{
	static Type classType = typeof(UnityEngine.UI.ScrollRect);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.ScrollRect", classType, regs, fields, typeof(UnityEngine.EventSystems.UIBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
