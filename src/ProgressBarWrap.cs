using System;
using uLuaInterface;

/// <summary>
/// Exposes ProgressBar to Lua as "ProgressBar", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class ProgressBarWrap
{
	static Type classType = typeof(ProgressBar);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "ProgressBar", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
