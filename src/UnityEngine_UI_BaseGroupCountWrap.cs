using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.BaseGroupCount to Lua as "UnityEngine.UI.BaseGroupCount".
/// </summary>
public class UnityEngine_UI_BaseGroupCountWrap
{
	static Type classType = typeof(UnityEngine.UI.BaseGroupCount);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.BaseGroupCount", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
