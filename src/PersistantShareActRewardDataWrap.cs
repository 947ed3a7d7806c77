/*
 * Exposes PersistantShareActRewardData to Lua. It registers a New constructor, GetClassType, and
 * read/write fields strNickName, awardType, attrItemList and ulTime, with PersistantData as the
 * parent type. New picks one of two constructor overloads purely by argument count and converts
 * each Lua value to the C# type that the overload's slot expects. Getters read the object from
 * stack slot 1 and push one value back. Setters read the object from slot 1 and the new value from
 * slot 3, and return 0. Every accessor raises a member-specific Lua error when slot 1 yields no
 * object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class PersistantShareActRewardDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePersistantShareActRewardData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("strNickName", get_strNickName, set_strNickName),
			new LuaField("awardType", get_awardType, set_awardType),
			new LuaField("attrItemList", get_attrItemList, set_attrItemList),
			new LuaField("ulTime", get_ulTime, set_ulTime),
		};

		LuaScriptMgr.RegisterLib(L, "PersistantShareActRewardData", typeof(PersistantShareActRewardData), reg, fields, typeof(PersistantData));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePersistantShareActRewardData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With four arguments the order is string, int, UInt64, then a list of
		// PbProtocol.AttrItem. The list is fetched through GetNetObject with that exact list type.
		if (count == 4)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			UInt64 arg2 = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
			// GetNetObject is asked for List<PbProtocol.AttrItem>, which is a different element
			// type from the List<SerialAttrItem> that the attrItemList setter reads.
			List<PbProtocol.AttrItem> arg3 = (List<PbProtocol.AttrItem>)LuaScriptMgr.GetNetObject(L, 4, typeof(List<PbProtocol.AttrItem>));
			PersistantShareActRewardData obj = new PersistantShareActRewardData(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 9)
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			UInt64 arg2 = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			UInt64 arg4 = (System.UInt64)LuaScriptMgr.GetNumber(L, 5);
			int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			int arg6 = (int)LuaScriptMgr.GetNumber(L, 7);
			UInt64 arg7 = (System.UInt64)LuaScriptMgr.GetNumber(L, 8);
			int arg8 = (int)LuaScriptMgr.GetNumber(L, 9);
			PersistantShareActRewardData obj = new PersistantShareActRewardData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any count other than 4 or 9, including a call with no arguments, ends here with a
			// Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: PersistantShareActRewardData.New");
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
	static int get_strNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		// A null object yields a table-specific message when slot 1 holds a plain Lua table, and a
		// nil-index message otherwise; the same check guards every accessor below.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strNickName on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.strNickName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardType on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.awardType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItemList on a nil value");
			}
		}

		// The list is pushed through PushObject, unlike the value overloads of Push used for the
		// scalar fields.
		LuaScriptMgr.PushObject(L, obj.attrItemList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ulTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ulTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ulTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ulTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_strNickName(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name strNickName");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index strNickName on a nil value");
			}
		}

		// The nickname comes from slot 3 as a string, with slot 2 holding the key.
		obj.strNickName = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awardType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name awardType");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index awardType on a nil value");
			}
		}

		// The cast truncates toward zero, so 1.8 from Lua stores 1.
		obj.awardType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrItemList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name attrItemList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index attrItemList on a nil value");
			}
		}

		// The list is taken from slot 3 with element type SerialAttrItem, so a caller must supply
		// that list type here.
		obj.attrItemList = (List<SerialAttrItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SerialAttrItem>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ulTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PersistantShareActRewardData obj = (PersistantShareActRewardData)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ulTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ulTime on a nil value");
			}
		}

		// The double-to-UInt64 cast is exact only for whole values up to 2^53.
		obj.ulTime = (System.UInt64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(PersistantShareActRewardData);
}
