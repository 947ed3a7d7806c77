using System;
using uLuaInterface;

/// <summary>
/// Exposes SimpleFramework.LuaBehaviour to Lua as "SimpleFramework.LuaBehaviour", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class SimpleFramework_LuaBehaviourWrap
{
	static Type classType = typeof(SimpleFramework.LuaBehaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "SimpleFramework.LuaBehaviour", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
