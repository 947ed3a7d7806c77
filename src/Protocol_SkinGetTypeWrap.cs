/*
 * Makes the Protocol.SkinGetType enum readable from Lua. Register publishes the enums table as
 * "Protocol.SkinGetType" through LuaScriptMgr.RegisterLib. Each getter pushes one enum value and
 * reports one result. IntToEnum converts a Lua number into the enum.
 */
using uLuaInterface;
using UnityEngine;
using System;

public class Protocol_SkinGetTypeWrap
{
	public Protocol_SkinGetTypeWrap()
	{
	}

	/// <summary>
	/// Each name here becomes a field that Lua scripts see. IntToEnum sits alongside the value
	/// getters in the same table.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("SG_None", GetSG_None),
		new LuaMethod("SG_Slice", GetSG_Slice),
		new LuaMethod("SG_CoinPurchase", GetSG_CoinPurchase),
		new LuaMethod("SG_Activity", GetSG_Activity),
		new LuaMethod("SG_DiamondPurchase", GetSG_DiamondPurchase),
		new LuaMethod("SG_PointPurchase", GetSG_PointPurchase),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Call this once per Lua state before scripts use Protocol.SkinGetType.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Protocol.SkinGetType", typeof(Protocol.SkinGetType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_None(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_None);
		// Returning 1 tells Lua that one pushed value is the result.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_Slice(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_Slice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_CoinPurchase(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_CoinPurchase);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_Activity(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_Activity);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_DiamondPurchase(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_DiamondPurchase);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSG_PointPurchase(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SkinGetType.SG_PointPurchase);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Truncates the first argument toward zero, so 3.5 gives 3. Non-numeric input gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// No validation happens here, so out-of-range integers pass through as unnamed SkinGetType
		// values.
		Protocol.SkinGetType o = (Protocol.SkinGetType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SkinGetType arg0 = (Protocol.SkinGetType)(int)obj;
		int o = (int)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
