using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.Dropdown to Lua as "UnityEngine.UI.Dropdown", with UnityEngine.UI.Selectable as its registered base.
/// </summary>
public class UnityEngine_UI_DropdownWrap
{
	static Type classType = typeof(UnityEngine.UI.Dropdown);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Dropdown", classType, regs, fields, typeof(UnityEngine.UI.Selectable));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
