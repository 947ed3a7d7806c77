/*
 * Makes the Protocol.GameMoneyType enum readable from Lua scripts. Register hands the enums table
 * to LuaScriptMgr.RegisterLib under the name "Protocol.GameMoneyType". Each getter pushes one
 * fixed enum value onto the Lua stack. IntToEnum turns a Lua number into that enum type.
 */
using uLuaInterface;
using UnityEngine;
using System;

public class Protocol_GameMoneyTypeWrap
{
	public Protocol_GameMoneyTypeWrap()
	{
	}

	/// <summary>
	/// Pairs each Lua-visible name with the callback that runs when Lua reads it. Adding an enum
	/// member to Lua needs both an entry here and a matching getter below.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("GMT_BEG", GetGMT_BEG),
		new LuaMethod("GMT_Point", GetGMT_Point),
		new LuaMethod("GMT_Coin", GetGMT_Coin),
		new LuaMethod("GMT_Diamond", GetGMT_Diamond),
		new LuaMethod("GMT_BoxTicketHotBox", GetGMT_BoxTicketHotBox),
		new LuaMethod("GMT_BoxTicketDiamond", GetGMT_BoxTicketDiamond),
		new LuaMethod("GMT_RewardModeTicketCoin", GetGMT_RewardModeTicketCoin),
		new LuaMethod("GMT_RewardModeTicketDiamond", GetGMT_RewardModeTicketDiamond),
		new LuaMethod("GMT_FLOWER", GetGMT_FLOWER),
		new LuaMethod("GMT_Speaker", GetGMT_Speaker),
		new LuaMethod("GMT_END", GetGMT_END),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	/// <summary>
	/// Must run on a live Lua state before any script touches Protocol.GameMoneyType, because until
	/// then the table does not exist on the Lua side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Protocol.GameMoneyType", typeof(Protocol.GameMoneyType), enums);
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method on ahead-of-time compiled
	/// platforms, where a managed delegate cannot otherwise be used as a native callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_BEG(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_BEG);
		// The return value is the number of results left on the Lua stack for the caller, here the
		// single enum value.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_Point(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_Point);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_Coin(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_Coin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_Diamond(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_Diamond);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_BoxTicketHotBox(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_BoxTicketHotBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_BoxTicketDiamond(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_BoxTicketDiamond);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_RewardModeTicketCoin(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_RewardModeTicketCoin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_RewardModeTicketDiamond(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_RewardModeTicketDiamond);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_FLOWER(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_FLOWER);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_Speaker(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_Speaker);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGMT_END(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameMoneyType.GMT_END);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Reads the first Lua argument as a double and truncates it toward zero, so 2.9 becomes 2.
		// A value that is not a number reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so an integer with no named member still becomes a
		// GameMoneyType value.
		Protocol.GameMoneyType o = (Protocol.GameMoneyType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.GameMoneyType arg0 = (Protocol.GameMoneyType)(int)obj;
		int o = (int)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
