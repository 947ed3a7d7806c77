using System;
using uLuaInterface;

/// <summary>
/// Exposes DragGestureListener to Lua as "DragGestureListener", with UnityEngine.MonoBehaviour as its registered base.
/// </summary>
public class DragGestureListenerWrap
{
	static Type classType = typeof(DragGestureListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "DragGestureListener", classType, regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
