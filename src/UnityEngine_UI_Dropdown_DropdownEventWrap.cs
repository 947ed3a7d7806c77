using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.Dropdown.DropdownEvent to Lua as "UnityEngine.UI.Dropdown.DropdownEvent", with UnityEngine.Events.UnityEvent<int> as its registered base.
/// </summary>
public class UnityEngine_UI_Dropdown_DropdownEventWrap
{
	static Type classType = typeof(UnityEngine.UI.Dropdown.DropdownEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Dropdown.DropdownEvent", classType, regs, fields, typeof(UnityEngine.Events.UnityEvent<int>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
