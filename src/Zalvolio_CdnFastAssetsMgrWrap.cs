/*
 * Binds CdnFastAssetsMgr to Lua. Register hands LuaScriptMgr a table from Lua names to the static
 * callbacks below. Each instance callback reads the manager from stack slot 1 and its arguments
 * from the slots after it, calls the matching manager method and pushes any result. Every callback
 * returns the number of values it left on the Lua stack.
 */
using System;
using UnityEngine;
using Zalvolio;
using System.Collections.Generic;
using uLuaInterface;

public class Zalvolio_CdnFastAssetsMgrWrap
{
	public Zalvolio_CdnFastAssetsMgrWrap() { }

	static Type classType = typeof(CdnFastAssetsMgr);

	/// <summary>
	/// Exposes the manager to Lua under the name Zalvolio.CdnFastAssetsMgr; each entry maps a
	/// Lua-visible name to the static callback below it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("RefreshData", RefreshData),
			new LuaMethod("RefreshDataAsync", RefreshDataAsync),
			new LuaMethod("ClearAllData", ClearAllData),
			new LuaMethod("LoadAssetByName", LoadAssetByName),
			new LuaMethod("RegisterHandler", RegisterHandler),
			new LuaMethod("New", _CreateZalvolio_CdnFastAssetsMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Left empty, so Lua reaches the manager only through the methods listed above, not
		// through any field or property.
		LuaField[] fields =
		{

		};

		// System.Object is passed as the base type here, whereas the ChatNetwork wrapper passes
		// TNetwork.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.CdnFastAssetsMgr", typeof(CdnFastAssetsMgr), methods, fields, typeof(System.Object));
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_CdnFastAssetsMgr(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds a manager: Zalvolio.CdnFastAssetsMgr.New() leaves
		// an empty stack. Any argument, including the self that a colon call adds, takes the error
		// branch.
		if (count == 0)
		{
			Zalvolio.CdnFastAssetsMgr obj = new Zalvolio.CdnFastAssetsMgr();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.CdnFastAssetsMgr.New");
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
	static int Init(IntPtr L)
	{
		// The count includes self, so obj:Init() passes exactly one value, and GetNetObjectSelf
		// reads slot 1 as the manager.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshData(IntPtr L)
	{
		// Two values are expected, self plus one boolean. The returned enumerator is pushed back
		// as is, and Lua can hand it to CoroutineManager.StartCoroutine, whose first overload
		// accepts an IEnumerator.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		System.Collections.IEnumerator o = obj.RefreshData(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshDataAsync(IntPtr L)
	{
		// Takes the same arguments as RefreshData, but pushes nothing, so Lua gets no enumerator
		// or handle to wait on.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.RefreshDataAsync(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		obj.ClearAllData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAssetByName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		// Slot 2 is the asset name. The byte result goes back as a single array value through
		// PushArray.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Byte[] o = obj.LoadAssetByName(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterHandler(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.CdnFastAssetsMgr obj = (Zalvolio.CdnFastAssetsMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.CdnFastAssetsMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The handler must already be a .NET object of type IFastAssetUpdate. Unlike the delegate
		// arguments in the CoroutineManager wrapper, a plain Lua function is not wrapped here.
		Zalvolio.IFastAssetUpdate arg1 = (Zalvolio.IFastAssetUpdate)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.IFastAssetUpdate));
		obj.RegisterHandler(arg0, arg1);
		return 0;
	}
}
