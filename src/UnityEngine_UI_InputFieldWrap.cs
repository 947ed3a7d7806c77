using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.InputField to Lua as "UnityEngine.UI.InputField", with UnityEngine.UI.Selectable as its registered base.
/// </summary>
public class UnityEngine_UI_InputFieldWrap
{
	static Type classType = typeof(UnityEngine.UI.InputField);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.InputField", classType, regs, fields, typeof(UnityEngine.UI.Selectable));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
