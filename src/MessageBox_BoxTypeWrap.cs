/*
 * Exposes the MessageBox.BoxType enum to Lua as a library named "MessageBox.BoxType". Each named
 * entry is a callback that pushes one enum value, and IntToEnum turns a number into the enum.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class MessageBox_BoxTypeWrap
{
	public MessageBox_BoxTypeWrap()
	{
	}

	/// <summary>
	/// These are the library's entries, and Register passes only this array to RegisterLib.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Ok", GetOk),
		new LuaMethod("Ok_No", GetOk_No),
		new LuaMethod("Ok_Cancel", GetOk_Cancel),
		new LuaMethod("Ok_No_Danger", GetOk_No_Danger),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MessageBox.BoxType", typeof(MessageBox.BoxType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOk(IntPtr L)
	{
		LuaScriptMgr.Push(L, MessageBox.BoxType.Ok);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOk_No(IntPtr L)
	{
		LuaScriptMgr.Push(L, MessageBox.BoxType.Ok_No);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOk_Cancel(IntPtr L)
	{
		LuaScriptMgr.Push(L, MessageBox.BoxType.Ok_Cancel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOk_No_Danger(IntPtr L)
	{
		LuaScriptMgr.Push(L, MessageBox.BoxType.Ok_No_Danger);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2;
		// integers with no named member still cast without error, because C# enums accept any int.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		MessageBox.BoxType o = (MessageBox.BoxType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		// Unboxes the argument as int, converts it to the enum and back, and pushes the plain
		// number.
		System.Object obj = LuaScriptMgr.GetLuaObject(L, 1);
		MessageBox.BoxType o = (MessageBox.BoxType)(int)obj;
		int value = (int)o;
		LuaScriptMgr.Push(L, value);
		return 1;
	}
}
