using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.Text to Lua as "UnityEngine.UI.Text", with UnityEngine.UI.MaskableGraphic as its registered base.
/// </summary>
public class UnityEngine_UI_TextWrap
{
	static Type classType = typeof(UnityEngine.UI.Text);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Text", classType, regs, fields, typeof(UnityEngine.UI.MaskableGraphic));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
