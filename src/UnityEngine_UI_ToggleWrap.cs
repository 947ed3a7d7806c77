using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.Toggle to Lua as "UnityEngine.UI.Toggle", with UnityEngine.UI.Selectable as its registered base.
/// </summary>
public class UnityEngine_UI_ToggleWrap
{
	static Type classType = typeof(UnityEngine.UI.Toggle);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Toggle", classType, regs, fields, typeof(UnityEngine.UI.Selectable));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
