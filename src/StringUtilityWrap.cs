/*
 * Exposes the static helpers of StringUtility to Lua scripts through uLua. Register builds a table
 * that maps Lua names to the callbacks below, adds a MaxCacheLen property accessor, and registers
 * everything under the library name "StringUtility". Each callback reads its arguments from the
 * Lua stack at L, converts them to .NET types, calls the matching StringUtility static, pushes the
 * results and returns how many values it pushed. Overloaded entries pick a target by argument
 * count and CheckTypes in a fixed order, and raise a Lua error when nothing matches. Callbacks
 * that pass arrays by ref push those arrays back as extra results, so Lua receives whatever array
 * the call leaves in the variable.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;
using UnityEngine;
using UnityEngine.UI;

public class StringUtilityWrap
{
	/// <summary>
	/// Must run against a live Lua state before any script uses StringUtility, since the table and
	/// field accessors exist only after RegisterLib; typeof(object) is passed as the last argument
	/// to RegisterLib.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each string is the name Lua calls, and the delegate is the callback in this class with
		// the same name, except "New", which maps to _CreateStringUtility. A new binding needs
		// both a callback below and an entry here, or Lua cannot reach it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("strlen", strlen),
			new LuaMethod("UTF8BytesToString", UTF8BytesToString),
			new LuaMethod("AutoCJK936_UTF8BytesToString", AutoCJK936_UTF8BytesToString),
			new LuaMethod("StringToUTF8Bytes", StringToUTF8Bytes),
			new LuaMethod("strcmp", strcmp),
			new LuaMethod("strcpy", strcpy),
			new LuaMethod("Base64Encode", Base64Encode),
			new LuaMethod("GetFormatTime", GetFormatTime),
			new LuaMethod("GetCloseFormatTime", GetCloseFormatTime),
			new LuaMethod("GetFormatDateMD", GetFormatDateMD),
			new LuaMethod("GetFormatDateYMD", GetFormatDateYMD),
			new LuaMethod("GetFormatDate", GetFormatDate),
			new LuaMethod("UtcOffset", UtcOffset),
			new LuaMethod("IsDaylightSavingTime", IsDaylightSavingTime),
			new LuaMethod("GetZone", GetZone),
			new LuaMethod("GetZoneText", GetZoneText),
			new LuaMethod("GetFormatDateWithGMT", GetFormatDateWithGMT),
			new LuaMethod("GetFormatDateWithTime", GetFormatDateWithTime),
			new LuaMethod("GetFormatDateDetail", GetFormatDateDetail),
			new LuaMethod("GetFormatDayNum", GetFormatDayNum),
			new LuaMethod("GetFormatDayCount", GetFormatDayCount),
			new LuaMethod("GetFormatTimeString", GetFormatTimeString),
			new LuaMethod("ByteArrayToHexString", ByteArrayToHexString),
			new LuaMethod("HexStringToByteArray", HexStringToByteArray),
			new LuaMethod("BytesArrayToSByte", BytesArrayToSByte),
			new LuaMethod("SByteArrayToByte", SByteArrayToByte),
			new LuaMethod("StringSplit", StringSplit),
			new LuaMethod("ByteToDictionary", ByteToDictionary),
			new LuaMethod("ByteToIntList", ByteToIntList),
			new LuaMethod("UlongToString", UlongToString),
			new LuaMethod("GetByteLength", GetByteLength),
			new LuaMethod("GetDisplayName", GetDisplayName),
			new LuaMethod("GetLimitStr", GetLimitStr),
			new LuaMethod("ClipFloatString", ClipFloatString),
			new LuaMethod("CutOffDisableChar", CutOffDisableChar),
			new LuaMethod("ReplaceInvalidChar", ReplaceInvalidChar),
			new LuaMethod("ReplaceCantDisplayChar", ReplaceCantDisplayChar),
			new LuaMethod("CanDisplay", CanDisplay),
			new LuaMethod("GetMD5", GetMD5),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("GetStringLength", GetStringLength),
			new LuaMethod("SizeByteDesc", SizeByteDesc),
			new LuaMethod("New", _CreateStringUtility),
			new LuaMethod("GetClassType", GetClassType),
		};

		// MaxCacheLen is exposed with a getter and a setter, so Lua can both read and assign it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MaxCacheLen", get_MaxCacheLen, set_MaxCacheLen),
		};

		LuaScriptMgr.RegisterLib(L, "StringUtility", typeof(StringUtility), regs, fields, typeof(object));
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(StringUtility);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateStringUtility(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed from Lua.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound, so any argument at all falls through to the
		// error branch.
		if (count == 0)
		{
			StringUtility obj = new StringUtility();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises the error inside Lua; the return 0 after it only satisfies the C#
			// signature.
			LuaDLL.luaL_error(L, "invalid arguments to method: StringUtility.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxCacheLen(IntPtr L)
	{
		LuaScriptMgr.Push(L, StringUtility.MaxCacheLen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxCacheLen(IntPtr L)
	{
		// The assigned value is read from stack slot 3, not slot 1. The int cast drops any
		// fraction, so assigning 12.9 from Lua stores 12.
		StringUtility.MaxCacheLen = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int strlen(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The sbyte[] check runs before the byte[] check, so an argument that passes both goes to
		// the sbyte overload.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte[])))
		{
			sbyte[] arg0 = LuaScriptMgr.GetArrayNumber<sbyte>(L, 1);
			int o = StringUtility.strlen(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			int o = StringUtility.strlen(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// The two-argument form does no type check: the first value is read as a byte array
			// and the second number is cast to byte, so only 0 to 255 keep their meaning.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte arg1 = (byte)LuaScriptMgr.GetNumber(L, 2);
			int o = StringUtility.strlen(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StringUtility.strlen");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UTF8BytesToString(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Four overloads are tried in order, and the first match by count and types wins. A
		// two-argument call must end with a bool, and a three-argument call needs a character in
		// the middle.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(sbyte[]), typeof(bool)))
		{
			sbyte[] arg0 = LuaScriptMgr.GetArrayNumber<sbyte>(L, 1);
			bool arg1 = LuaDLL.lua_toboolean(L, 2);
			string o = StringUtility.UTF8BytesToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(bool)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			bool arg1 = LuaDLL.lua_toboolean(L, 2);
			string o = StringUtility.UTF8BytesToString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(char), typeof(bool)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			// The character arrives as a number and is cast to char, so Lua passes a character
			// code such as 63 rather than a one-letter string.
			char arg1 = (char)LuaDLL.lua_tonumber(L, 2);
			bool arg2 = LuaDLL.lua_toboolean(L, 3);
			string o = StringUtility.UTF8BytesToString(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(char), typeof(bool)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			char arg1 = (char)LuaDLL.lua_tonumber(L, 2);
			bool arg2 = LuaDLL.lua_toboolean(L, 3);
			string o = StringUtility.UTF8BytesToString(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StringUtility.UTF8BytesToString");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AutoCJK936_UTF8BytesToString(IntPtr L)
	{
		// CheckArgsCount demands exactly one argument; the byte array is then read without a type
		// check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		string o = StringUtility.AutoCJK936_UTF8BytesToString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringToUTF8Bytes(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The one-argument form does no type check and returns a new byte array. The two-argument
		// forms pass the buffer by ref and return two values to Lua: the int result first, then
		// the array.
		if (count == 1)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			byte[] o = StringUtility.StringToUTF8Bytes(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(sbyte[])))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			// The buffer is fetched as a .NET object, not converted from a Lua table, so Lua must
			// pass an actual sbyte[] object for CheckTypes to match.
			sbyte[] arg1 = (sbyte[])LuaScriptMgr.GetLuaObject(L, 2);
			int o = StringUtility.StringToUTF8Bytes(arg0, ref arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg1);
			return 2;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(byte[])))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			byte[] arg1 = (byte[])LuaScriptMgr.GetLuaObject(L, 2);
			int o = StringUtility.StringToUTF8Bytes(arg0, ref arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg1);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StringUtility.StringToUTF8Bytes");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int strcmp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Unlike the GetArrayNumber reads elsewhere, both arguments here are fetched as .NET
		// byte[] objects.
		byte[] args0 = (byte[])LuaScriptMgr.GetNetObject(L, 1, typeof(byte[]));
		byte[] args1 = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
		// Three values go back to Lua, in order: the bool result, then the first array, then the
		// second array.
		bool o = StringUtility.strcmp(ref args0, ref args1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushArray(L, args0);
		LuaScriptMgr.PushArray(L, args1);
		return 3;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int strcpy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		byte[] args0 = (byte[])LuaScriptMgr.GetNetObject(L, 1, typeof(byte[]));
		byte[] args1 = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
		// Same shape as strcmp: both buffers go in by ref and are pushed back after the bool,
		// giving Lua three results.
		bool o = StringUtility.strcpy(ref args0, ref args1);
		LuaScriptMgr.Push(L, o);
		LuaScriptMgr.PushArray(L, args0);
		LuaScriptMgr.PushArray(L, args1);
		return 3;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Base64Encode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = StringUtility.Base64Encode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatTime(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Lua numbers are doubles, and narrowing to float keeps about seven significant
			// digits, so 123456789 arrives as 123456792.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			string o = StringUtility.GetFormatTime(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			// With two arguments, the second is read as a string and passed on as the format
			// argument.
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string o = StringUtility.GetFormatTime(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: StringUtility.GetFormatTime");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCloseFormatTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetCloseFormatTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDateMD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast to long drops any fractional part toward zero, so 1.9 becomes 1.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetFormatDateMD(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDateYMD(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetFormatDateYMD(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// This date helper takes ulong while the MD and YMD variants take long. The value must be
		// a non-negative whole number within ulong range for the C# cast from double to give a
		// defined result.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string o = StringUtility.GetFormatDate(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UtcOffset(IntPtr L)
	{
		// Zero-argument bindings still check the count, so calling them with any argument raises
		// an error.
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = StringUtility.UtcOffset();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsDaylightSavingTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = StringUtility.IsDaylightSavingTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZone(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = StringUtility.GetZone();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetZoneText(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = StringUtility.GetZoneText();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDateWithGMT(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetFormatDateWithGMT(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDateWithTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first argument is narrowed to float, so large values lose precision: 1700000001
		// arrives as 1700000000, because floats in that range are spaced 128 apart.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string o = StringUtility.GetFormatDateWithTime(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDateDetail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Read as long and truncated like GetFormatDateMD; the second argument is a string passed
		// through unchanged.
		long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		string o = StringUtility.GetFormatDateDetail(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDayNum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Read as ulong, so the same non-negative whole number rule as GetFormatDate applies.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetFormatDayNum(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatDayCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		// The ulong result is pushed back as a Lua number, which stays exact only up to 2^53.
		ulong o = StringUtility.GetFormatDayCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatTimeString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The cast to int truncates, so 59.7 is passed as 59.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.GetFormatTimeString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ByteArrayToHexString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		// The second number is truncated to int before being passed with the byte array.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = StringUtility.ByteArrayToHexString(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HexStringToByteArray(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		byte[] o = StringUtility.HexStringToByteArray(arg0);
		// The result goes back through PushArray, the same push used for the other byte[] results
		// in this class.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BytesArrayToSByte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		// The converted array is pushed with PushArray; the input is read with
		// GetArrayNumber<byte>.
		sbyte[] o = StringUtility.BytesArrayToSByte(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SByteArrayToByte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		sbyte[] arg0 = LuaScriptMgr.GetArrayNumber<sbyte>(L, 1);
		byte[] o = StringUtility.SByteArrayToByte(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StringSplit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The separators arrive as numbers cast to char, so Lua passes character codes, for
		// example {44} for a comma.
		char[] arg1 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
		List<string> o = StringUtility.StringSplit(arg0, arg1);
		// The List<string> is pushed with PushObject rather than PushArray, so Lua gets the .NET
		// list object and not a converted table.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ByteToDictionary(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		Dictionary<int, int> o = StringUtility.ByteToDictionary(arg0);
		// The Dictionary<int, int> is pushed with PushObject like the list in StringSplit, so Lua
		// receives the .NET object.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ByteToIntList(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		List<int> o = StringUtility.ByteToIntList(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UlongToString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		// The result is a LuaStringBuffer, not a string, and goes through the Push overload for
		// that type.
		LuaStringBuffer o = StringUtility.UlongToString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetByteLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The character is given from Lua as its numeric code and cast to char.
		char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
		int o = StringUtility.GetByteLength(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDisplayName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The second argument must be a UnityEngine.UI.Text component, fetched with
		// GetUnityObject; the third is truncated to int.
		Text arg1 = (Text)LuaScriptMgr.GetUnityObject(L, 2, typeof(Text));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		string o = StringUtility.GetDisplayName(arg0, arg1, arg2);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLimitStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The limit is truncated to int before it is passed with the string.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = StringUtility.GetLimitStr(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClipFloatString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.ClipFloatString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CutOffDisableChar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = StringUtility.CutOffDisableChar(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceInvalidChar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = StringUtility.ReplaceInvalidChar(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceCantDisplayChar(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// As in GetDisplayName, the second argument is fetched as a UnityEngine.UI.Text component.
		Text arg1 = (Text)LuaScriptMgr.GetUnityObject(L, 2, typeof(Text));
		string o = StringUtility.ReplaceCantDisplayChar(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanDisplay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The character is passed as its numeric code, and the Text component comes second.
		char arg0 = (char)LuaScriptMgr.GetNumber(L, 1);
		Text arg1 = (Text)LuaScriptMgr.GetUnityObject(L, 2, typeof(Text));
		bool o = StringUtility.CanDisplay(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMD5(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string o = StringUtility.GetMD5(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The hash is a uint, so Lua receives a non-negative number that fits exactly in a double.
		uint o = StringUtility.GetHashCode(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStringLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		int o = StringUtility.GetStringLength(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SizeByteDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Read as ulong, so Lua must pass a non-negative whole number for the cast to be defined.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 1);
		string o = StringUtility.SizeByteDesc(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
