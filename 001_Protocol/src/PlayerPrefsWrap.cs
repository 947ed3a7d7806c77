using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.PlayerPrefs to Lua as "UnityEngine.PlayerPrefs".
/// </summary>
public class PlayerPrefsWrap
{
	static Type classType = typeof(UnityEngine.PlayerPrefs);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.PlayerPrefs", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
