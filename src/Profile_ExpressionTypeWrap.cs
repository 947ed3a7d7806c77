/*
 * Exposes the Profile.ExpressionType enum to Lua as the library "Profile.ExpressionType". Each
 * registered getter pushes one fixed enum value and returns 1 as its result count, and IntToEnum
 * turns a Lua number into the enum. Register must run on a Lua state before scripts read these
 * members.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class Profile_ExpressionTypeWrap
{
	public Profile_ExpressionTypeWrap()
	{
	}

	/// <summary>
	/// Pairs each Lua-visible name with its callback; RegisterLib exposes exactly these entries, so
	/// a new enum member needs both a getter and a line here.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Icon", GetIcon),
		new LuaMethod("Lihui", GetLihui),
		new LuaMethod("Res", GetRes),
		new LuaMethod("LevelIcon", GetLevelIcon),
		new LuaMethod("ArtText", GetArtText),
		new LuaMethod("ShopIcon", GetShopIcon),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Profile.ExpressionType", typeof(Profile.ExpressionType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIcon(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.Icon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLihui(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.Lihui);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRes(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.Res);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelIcon(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.LevelIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetArtText(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.ArtText);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShopIcon(IntPtr L)
	{
		LuaScriptMgr.Push(L, Profile.ExpressionType.ShopIcon);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the int cast truncates toward zero, so 2.9 becomes 2;
		// the enum cast does not check that the value names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Profile.ExpressionType o = (Profile.ExpressionType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
		Profile.ExpressionType o = (Profile.ExpressionType)(int)arg0;
		int arg;
		arg = (int)o;
		LuaScriptMgr.Push(L, arg);
		return 1;
	}
}
