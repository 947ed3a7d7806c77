/*
 * Exposes the static save, load and clear operations of PersistantUtil to Lua as library
 * functions, plus a no-argument New and GetClassType, with no fields and object as the parent
 * type. These functions take no self object, so each reads its arguments from stack slot 1 onward,
 * converts them to the static method's parameter types and forwards the call. Save and clear
 * functions push nothing and return 0. Load functions push the returned list as a single object
 * and return 1. Most functions check one exact argument count first, while SaveContent chooses
 * between two overloads by count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class PersistantUtilWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("ClearContent", ClearContent),
			new LuaMethod("SaveContent", SaveContent),
			new LuaMethod("SaveBytesContent", SaveBytesContent),
			new LuaMethod("LoadBytesContent", LoadBytesContent),
			new LuaMethod("LoadContent", LoadContent),
			new LuaMethod("SaveShareActRewardContent", SaveShareActRewardContent),
			new LuaMethod("LoadShareActRewardContent", LoadShareActRewardContent),
			new LuaMethod("New", _CreatePersistantUtil),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "PersistantUtil", typeof(PersistantUtil), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePersistantUtil(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PersistantUtil obj = new PersistantUtil();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PersistantUtil.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearContent(IntPtr L)
	{
		// Exactly two arguments are expected: a number used as a UInt64 key, then a string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Lua numbers arrive as doubles, so keys above 2^53 do not convert exactly.
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		PersistantUtil.ClearContent(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveContent(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Three arguments map to (key, string, data). Four arguments add a second string before
		// the data, which always comes last and is read as a PersistantData object.
		if (count == 3)
		{
			UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			PersistantData arg2 = (PersistantData)LuaScriptMgr.GetNetObject(L, 3, typeof(PersistantData));
			PersistantUtil.SaveContent(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4)
		{
			UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			PersistantData arg3 = (PersistantData)LuaScriptMgr.GetNetObject(L, 4, typeof(PersistantData));
			PersistantUtil.SaveContent(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			// Any count other than 3 or 4 raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: PersistantUtil.SaveContent");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveBytesContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		string arg3 = LuaScriptMgr.GetLuaString(L, 4);
		PersistantUtil.SaveBytesContent(arg0, arg1, arg2, arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBytesContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		// The list of byte arrays from the call is pushed back as a single object.
		List<byte[]> o = PersistantUtil.LoadBytesContent(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string arg2 = LuaScriptMgr.GetLuaString(L, 3);
		List<PersistantData> o = PersistantUtil.LoadContent(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveShareActRewardContent(IntPtr L)
	{
		// Slots 2 to 10 have the same types and order as the nine-argument
		// PersistantShareActRewardData.New (string, int, UInt64, int, UInt64, int, int, UInt64,
		// int), preceded by a UInt64 in slot 1.
		LuaScriptMgr.CheckArgsCount(L, 10);
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		UInt64 arg3 = (System.UInt64)LuaScriptMgr.GetNumber(L, 4);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
		UInt64 arg5 = (System.UInt64)LuaScriptMgr.GetNumber(L, 6);
		int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
		int arg7 = (int)LuaScriptMgr.GetNumber(L, 8);
		UInt64 arg8 = (System.UInt64)LuaScriptMgr.GetNumber(L, 9);
		int arg9 = (int)LuaScriptMgr.GetNumber(L, 10);
		PersistantUtil.SaveShareActRewardContent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadShareActRewardContent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UInt64 arg0 = (System.UInt64)LuaScriptMgr.GetNumber(L, 1);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		// Takes a UInt64 and an int, and pushes the resulting list of strings as one object.
		List<string> o = PersistantUtil.LoadShareActRewardContent(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(PersistantUtil);
}
