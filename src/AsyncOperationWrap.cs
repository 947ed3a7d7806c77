using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.AsyncOperation to Lua as "UnityEngine.AsyncOperation", with UnityEngine.YieldInstruction as its registered base.
/// </summary>
public class AsyncOperationWrap
{
	static Type classType = typeof(UnityEngine.AsyncOperation);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.AsyncOperation", classType, regs, fields, typeof(UnityEngine.YieldInstruction));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
