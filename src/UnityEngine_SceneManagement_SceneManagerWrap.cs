using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.SceneManagement.SceneManager to Lua as "UnityEngine.SceneManagement.SceneManager".
/// </summary>
public class UnityEngine_SceneManagement_SceneManagerWrap
{
	static Type classType = typeof(UnityEngine.SceneManagement.SceneManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.SceneManagement.SceneManager", classType, regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
