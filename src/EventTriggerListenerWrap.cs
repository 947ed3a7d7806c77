using System;
using uLuaInterface;

/// <summary>
/// Exposes EventTriggerListener to Lua as "EventTriggerListener", with UnityEngine.EventSystems.EventTrigger as its registered base.
/// </summary>
public class EventTriggerListenerWrap
{
	static Type classType = typeof(EventTriggerListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "EventTriggerListener", classType, regs, fields, typeof(UnityEngine.EventSystems.EventTrigger));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
