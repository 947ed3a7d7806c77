using System;
using uLuaInterface;

/// <summary>
/// Exposes ClickActionListener to Lua as "ClickActionListener", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class ClickActionListenerWrap
{
	static Type classType = typeof(ClickActionListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "ClickActionListener", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
