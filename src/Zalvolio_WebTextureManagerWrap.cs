/*
 * Binds a texture manager class to Lua under the name Zalvolio.WebTextureManager. Register pairs
 * each Lua-visible name with a static callback and passes that table, with an empty field list, to
 * LuaScriptMgr.RegisterLib. Each instance callback checks the argument count, which includes the
 * instance in slot 1. It then reads the instance and its arguments off the stack, forwards the
 * call to the C# object and pushes back any result.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.WebTextureManager to Lua. Each callback returns how many values it pushed onto
/// the Lua stack, and Lua reads exactly that many results.
/// </summary>
public class Zalvolio_WebTextureManagerWrap
{
	/// <summary>
	/// Scripts can reach only the names listed in regs, so adding a method needs both a callback
	/// below and an entry in this array.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init), 
			new LuaMethod("Shutdown", Shutdown), 
			new LuaMethod("Reset", Reset), 
			new LuaMethod("GetTexture", GetTexture), 
			new LuaMethod("GetLocalTexture", GetLocalTexture), 
			new LuaMethod("GetLocalTextureData", GetLocalTextureData), 
			new LuaMethod("New", _CreateZalvolio_WebTextureManager), 
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty, so Lua sees methods of this class but no fields or properties.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.WebTextureManager", typeof(Zalvolio.WebTextureManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_WebTextureManager(IntPtr L)
	{
		// New builds an instance only when called with no arguments; any argument makes it raise a
		// Lua error through luaL_error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.WebTextureManager obj = new Zalvolio.WebTextureManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.WebTextureManager.New");
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	 /// <summary>
	 /// Cached so that GetClassType pushes the same Type object on every call.
	 /// </summary>
	 static System.Type classType = typeof(Zalvolio.WebTextureManager);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTexture(IntPtr L)
	{
		// Three slots are required: the instance, a string in slot 2 and a RawImage in slot 3, as
		// in mgr:GetTexture(s, img). Nothing is pushed, so the Lua call yields no result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.UI.RawImage arg1 = (UnityEngine.UI.RawImage)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.RawImage));
		obj.GetTexture(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		UnityEngine.UI.RawImage arg1 = (UnityEngine.UI.RawImage)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.RawImage));
		obj.GetLocalTexture(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalTextureData(IntPtr L)
	{
		// Two slots are required: the instance and one string. The returned byte array is pushed
		// as a single Lua value, and the callback returns 1.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.WebTextureManager obj = (Zalvolio.WebTextureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.WebTextureManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		byte[] o = obj.GetLocalTextureData(arg0);
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}
}
