using System;
using uLuaInterface;

/// <summary>
/// Exposes UnityEngine.UI.RawImage to Lua as "UnityEngine.UI.RawImage", with UnityEngine.UI.MaskableGraphic as its registered base.
/// </summary>
public class UnityEngine_UI_RawImageWrap
{
	static Type classType = typeof(UnityEngine.UI.RawImage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.RawImage", classType, regs, fields, typeof(UnityEngine.UI.MaskableGraphic));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
