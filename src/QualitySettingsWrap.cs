using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.QualitySettings to Lua as "UnityEngine.QualitySettings".
/// </summary>
public class QualitySettingsWrap
{
	static Type classType = typeof(UnityEngine.QualitySettings);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.QualitySettings", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
