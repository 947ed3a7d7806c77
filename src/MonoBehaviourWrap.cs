using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.MonoBehaviour to Lua as "UnityEngine.MonoBehaviour", with UnityEngine.Behaviour as its registered base.
/// </summary>
public class MonoBehaviourWrap
{
	static Type classType = typeof(UnityEngine.MonoBehaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.MonoBehaviour", classType, regs, fields, typeof(UnityEngine.Behaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
