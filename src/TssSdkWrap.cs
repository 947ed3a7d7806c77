/*
 * Exposes the static TssSdk calls to Lua as a library table named TssSdk. Register hands a list of
 * name-to-callback pairs to LuaScriptMgr.RegisterLib. Each callback checks the Lua argument count,
 * reads its arguments from stack positions 1 to n, converts them to the C# parameter types and
 * calls the matching TssSdk method. The integer a callback returns is the number of values it
 * pushed back to Lua. Register must run on a Lua state before scripts there can call any of these
 * functions.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class TssSdkWrap
{
	/// <summary>
	/// Lua scripts reach each private callback by the string name given here, so renaming an entry
	/// breaks scripts that use the old name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Is64bit", Is64bit), 
			new LuaMethod("Is32bit", Is32bit), 
			new LuaMethod("TssSdkInit", TssSdkInit), 
			new LuaMethod("TssSdkSetGameStatus", TssSdkSetGameStatus), 
			new LuaMethod("TssSdkSetUserInfo", TssSdkSetUserInfo), 
			new LuaMethod("TssSdkSetUserInfoEx", TssSdkSetUserInfoEx), 
			new LuaMethod("TssSdkRcvAntiData", TssSdkRcvAntiData), 
			new LuaMethod("TssSdkEncrypt", TssSdkEncrypt), 
			new LuaMethod("TssSdkDecrypt", TssSdkDecrypt), 
			new LuaMethod("New", _CreateTssSdk), 
			new LuaMethod("GetClassType", GetClassType), 
		};
		LuaScriptMgr.RegisterLib(L, "TssSdk", regs);
	}

	/// <summary>
	/// Cached Type that GetClassType pushes, so Lua can obtain the System.Type of TssSdk.
	/// </summary>
	private static Type classType = typeof(TssSdk);


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTssSdk(IntPtr L)
	{
		// In standard Lua, luaL_error raises an error and does not return, so scripts calling
		// TssSdk.New get an error rather than an object.
		LuaDLL.luaL_error(L, "TssSdk class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Is64bit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Boolean o = TssSdk.Is64bit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Is32bit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Boolean o = TssSdk.Is32bit();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkInit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.7 becomes 3.
		UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
		TssSdk.TssSdkInit(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkSetGameStatus(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The status is read as a .NET object of type EGAMESTATUS and unboxed by the cast.
		TssSdk.EGAMESTATUS arg0 = (TssSdk.EGAMESTATUS)LuaScriptMgr.GetNetObject(L, 1, typeof(TssSdk.EGAMESTATUS));		
		TssSdk.TssSdkSetGameStatus(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkSetUserInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		TssSdk.EENTRYID arg0 = (TssSdk.EENTRYID)LuaScriptMgr.GetNetObject(L, 1, typeof(TssSdk.EENTRYID));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		TssSdk.TssSdkSetUserInfo(arg0, arg1, arg2);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkSetUserInfoEx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		TssSdk.EENTRYID arg0 = (TssSdk.EENTRYID)LuaScriptMgr.GetNetObject(L, 1, typeof(TssSdk.EENTRYID));
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		// The fourth argument is numeric and sits between the string arguments, so argument order
		// in Lua must match exactly.
		UInt32 arg3 = (UInt32)LuaScriptMgr.GetNumber(L, 4);
		string arg4 = LuaScriptMgr.GetLuaString(L, 5);
		TssSdk.TssSdkSetUserInfoEx(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkRcvAntiData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		// The length is narrowed to UInt16, so it fits only values from 0 to 65535.
		UInt16 arg1 = (UInt16)LuaScriptMgr.GetNumber(L, 2);
		TssSdk.TssSdkRcvAntiData(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkEncrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 1);
		byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		UInt32 arg2 = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		// arg3 and arg4 are passed by ref, and their values after the call are pushed back. Lua
		// receives three values in this order: the result code, the output array and the output
		// length.
		byte[] arg3 = (byte[])LuaScriptMgr.GetNetObject(L, 4, typeof(byte[]));
		UInt32 arg4 = (UInt32)LuaScriptMgr.GetNetObject(L, 5, typeof(UInt32));
		TssSdk.AntiEncryptResult o = TssSdk.TssSdkEncrypt(arg0, arg1, arg2, ref arg3, ref arg4);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushArray(L, arg3);
		LuaScriptMgr.Push(L, arg4);
		return 3;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TssSdkDecrypt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		UInt32 arg1 = (UInt32)LuaScriptMgr.GetNumber(L, 2);
		// As in TssSdkEncrypt, the output buffer and length are returned to Lua after the result
		// code.
		byte[] arg2 = (byte[])LuaScriptMgr.GetNetObject(L, 3, typeof(byte[]));
		UInt32 arg3 = (UInt32)LuaScriptMgr.GetNetObject(L, 4, typeof(UInt32));
		TssSdk.AntiDecryptResult o = TssSdk.TssSdkDecrypt(arg0, arg1, ref arg2, ref arg3);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushArray(L, arg2);
		LuaScriptMgr.Push(L, arg3);
		return 3;
	}
}
