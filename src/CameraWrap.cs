using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.Camera to Lua as "UnityEngine.Camera", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class CameraWrap
{
	static Type classType = typeof(UnityEngine.Camera);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.Camera", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
