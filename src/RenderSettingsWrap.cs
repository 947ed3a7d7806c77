using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.RenderSettings to Lua as "UnityEngine.RenderSettings".
/// </summary>
public class RenderSettingsWrap
{
	static Type classType = typeof(UnityEngine.RenderSettings);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.RenderSettings", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
