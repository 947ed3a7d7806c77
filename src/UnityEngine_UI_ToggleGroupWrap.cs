using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.ToggleGroup to Lua as "UnityEngine.UI.ToggleGroup", with UnityEngine.EventSystems.UIBehaviour as its registered base.
/// </summary>
public class UnityEngine_UI_ToggleGroupWrap
{
	static Type classType = typeof(UnityEngine.UI.ToggleGroup);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.ToggleGroup", classType, regs, fields, typeof(UnityEngine.EventSystems.UIBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
