using System;
using uLuaInterface;

/// <summary>
/// Exposes Tencent.iMSDK.IMResult to Lua as "Tencent.iMSDK.IMResult", with Tencent.iMSDK.JsonSerializable as its registered base.
/// </summary>
public class Tencent_iMSDK_IMResultWrap
{
	static Type classType = typeof(Tencent.iMSDK.IMResult);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Tencent.iMSDK.IMResult", classType, regs, fields, typeof(Tencent.iMSDK.JsonSerializable));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
}
