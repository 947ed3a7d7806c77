using System;
using uLuaInterface;

/// <summary>
/// Exposes Tencent.iMSDK.IMSDKResult to Lua as "Tencent.iMSDK.IMSDKResult", with Tencent.iMSDK.IMResult as its registered base.
/// </summary>
public class Tencent_iMSDK_IMSDKResultWrap
{
	static Type classType = typeof(Tencent.iMSDK.IMSDKResult);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Tencent.iMSDK.IMSDKResult", classType, regs, fields, typeof(Tencent.iMSDK.IMResult));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
