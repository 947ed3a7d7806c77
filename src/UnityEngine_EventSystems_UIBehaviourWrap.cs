using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.EventSystems.UIBehaviour to Lua as "UnityEngine.EventSystems.UIBehaviour", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class UnityEngine_EventSystems_UIBehaviourWrap
{
	static Type classType = typeof(UnityEngine.EventSystems.UIBehaviour);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.EventSystems.UIBehaviour", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
