/*
 * Exposes NetTextureManager to Lua scripts through a table of callbacks that Register hands to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, calls the
 * matching instance method, pushes any result, and returns how many values it pushed. Argument 1
 * is always the manager instance, so the argument counts include it. The static PicPath is
 * readable but not writable from Lua.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class NetTextureManagerWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push it without calling typeof on each request.
	/// </summary>
	static Type classType = typeof(NetTextureManager);
	public static void Register(IntPtr L)
	{
		// Lua names map to the callbacks below, and "New" deliberately maps to a callback that
		// raises an error.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("GetPortraitTexture", GetPortraitTexture),
			new LuaMethod("GetPortraitByUrl", GetPortraitByUrl),
			new LuaMethod("ReleaseAllTextures", ReleaseAllTextures),
			new LuaMethod("ReleaseTextures", ReleaseTextures),
			new LuaMethod("ParseURL", ParseURL),
			new LuaMethod("New", _CreateNetTextureManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};


		// A null setter makes PicPath read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PicPath", get_PicPath, null),
		};

		// MonoBehaviour is passed as the base type of the registered NetTextureManager library.
		LuaScriptMgr.RegisterLib(L, "NetTextureManager", typeof(NetTextureManager), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetTextureManager(IntPtr L)
	{
		// Any construction attempt from Lua raises a Lua error, so instances must come from the
		// Unity side.
		LuaDLL.luaL_error(L, "NetTextureManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PicPath(IntPtr L)
	{
		LuaScriptMgr.Push(L, NetTextureManager.PicPath);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count of 1 is just the self argument, and a call made with a dot instead of a colon
		// fails this check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		// The return value 1 tells Lua that one value (the bool) was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		obj.Shutdown();
		// Returning 0 hands no values back to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPortraitTexture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		string pstrUrl = LuaScriptMgr.GetLuaString(L, 2);
		Texture2D o = obj.GetPortraitTexture(pstrUrl);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPortraitByUrl(IntPtr L)
	{
		// The arguments are self, a URL string and a GameObject, so a call with two arguments
		// fails here.
		LuaScriptMgr.CheckArgsCount(L, 3);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		string strUrl = LuaScriptMgr.GetLuaString(L, 2);
		GameObject pObject = (GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(GameObject));
		obj.GetPortraitByUrl(strUrl, pObject);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseAllTextures(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		obj.ReleaseAllTextures();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseTextures(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		string strUrl = LuaScriptMgr.GetLuaString(L, 2);
		obj.ReleaseTextures(strUrl);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseURL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		NetTextureManager obj = (NetTextureManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NetTextureManager");
		string originURL = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.ParseURL(originURL);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// The UnityEngine.Object equality operator also treats a destroyed object as equal to
		// null. Non-Unity values become null through the "as" cast, so two such values compare
		// equal.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
