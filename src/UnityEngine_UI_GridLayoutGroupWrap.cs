using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.GridLayoutGroup to Lua as "UnityEngine.UI.GridLayoutGroup", with UnityEngine.UI.LayoutGroup as its registered base.
/// </summary>
public class UnityEngine_UI_GridLayoutGroupWrap
{
	static Type classType = typeof(UnityEngine.UI.GridLayoutGroup);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.GridLayoutGroup", classType, regs, fields, typeof(UnityEngine.UI.LayoutGroup));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
