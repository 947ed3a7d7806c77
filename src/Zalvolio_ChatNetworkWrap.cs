/*
 * Binds ChatNetwork to Lua under TNetwork as its registered base. It adds two instance methods, a
 * zero-argument constructor and a type accessor. The instance callbacks read self from slot 1,
 * forward to the object and return the number of values they pushed.
 */
using System;
using UnityEngine;
using Zalvolio;
using uLuaInterface;

public class Zalvolio_ChatNetworkWrap
{
	public Zalvolio_ChatNetworkWrap() { }

	static Type classType = typeof(ChatNetwork);

	/// <summary>
	/// Registers Zalvolio.ChatNetwork with TNetwork as its base, so members already registered for
	/// TNetwork remain reachable from Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod("GetNetworkApolloPlatform", GetNetworkApolloPlatform),
			new LuaMethod("SetIP", SetIP),
			new LuaMethod("New", _CreateZalvolio_ChatNetwork),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields =
		{

		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.ChatNetwork", typeof(ChatNetwork), methods, fields, typeof(TNetwork));
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_ChatNetwork(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument, even the self from a colon call, sends the call to the error branch.
		if (count == 0)
		{
			Zalvolio.ChatNetwork obj = new Zalvolio.ChatNetwork();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ChatNetwork.New");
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
	static int GetNetworkApolloPlatform(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ChatNetwork obj = (Zalvolio.ChatNetwork)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ChatNetwork");
		Apollo.ApolloPlatform o = obj.GetNetworkApolloPlatform();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIP(IntPtr L)
	{
		// Three values are expected: self, a string and a number.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.ChatNetwork obj = (Zalvolio.ChatNetwork)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ChatNetwork");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The Int32 cast truncates a fractional number, so 8080.9 arrives as 8080.
		System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		obj.SetIP(arg0, arg1);
		return 0;
	}
}
