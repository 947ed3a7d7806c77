using System;
using uLuaInterface;

/// <summary>
/// Exposes ClickListener to Lua as "ClickListener", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class ClickListenerWrap
{
	static Type classType = typeof(ClickListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "ClickListener", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
