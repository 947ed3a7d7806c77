/*
 * Exposes Unity's TouchScreenKeyboardType enum to Lua as a library table named
 * "UnityEngine.TouchScreenKeyboardType". Register passes the static enums table to
 * LuaScriptMgr.RegisterLib. Each entry pairs a script-visible name with a callback that pushes the
 * matching enum value onto the Lua stack. IntToEnum also lets scripts turn a plain number into the
 * enum.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class TouchScreenKeyboardTypeWrap
{
	/// <summary>
	/// Each string is the key scripts use, so adding an enum member needs both a getter below and
	/// an entry here.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Default", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetDefault)),
		new LuaMethod("ASCIICapable", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetASCIICapable)),
		new LuaMethod("NumbersAndPunctuation", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetNumbersAndPunctuation)),
		new LuaMethod("URL", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetURL)),
		new LuaMethod("NumberPad", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetNumberPad)),
		new LuaMethod("PhonePad", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetPhonePad)),
		new LuaMethod("NamePhonePad", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetNamePhonePad)),
		new LuaMethod("EmailAddress", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetEmailAddress)),
		new LuaMethod("NintendoNetworkAccount", new LuaCSFunction(TouchScreenKeyboardTypeWrap.GetNintendoNetworkAccount)),
		new LuaMethod("IntToEnum", new LuaCSFunction(TouchScreenKeyboardTypeWrap.IntToEnum))
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine.TouchScreenKeyboardType", typeof(TouchScreenKeyboardType), TouchScreenKeyboardTypeWrap.enums);
	}

	/// <summary>
	/// Every getter follows the Lua C-function convention: push one value, then return 1 so Lua
	/// takes one result from the stack. The attribute lets Mono's ahead-of-time compiler expose the
	/// method as a native callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDefault(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.Default);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetASCIICapable(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.ASCIICapable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumbersAndPunctuation(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.NumbersAndPunctuation);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetURL(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.URL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumberPad(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.NumberPad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPhonePad(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.PhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNamePhonePad(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.NamePhonePad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEmailAddress(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.EmailAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNintendoNetworkAccount(IntPtr L)
	{
		LuaScriptMgr.Push(L, TouchScreenKeyboardType.NintendoNetworkAccount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 arrives as a Lua number, a double, and the cast truncates toward zero, so 2.9
		// becomes 2.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// C# does not range-check an int-to-enum cast, so 99 yields a TouchScreenKeyboardType with
		// no named member rather than an error.
		TouchScreenKeyboardType e = (TouchScreenKeyboardType)num;
		LuaScriptMgr.Push(L, e);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntValue(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		TouchScreenKeyboardType touchScreenKeyboardType = (TouchScreenKeyboardType)((int)luaObject);
		int num = (int)touchScreenKeyboardType;
		LuaScriptMgr.Push(L, num);
		return 1;
	}
}
