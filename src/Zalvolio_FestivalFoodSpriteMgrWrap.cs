/*
 * Gives Lua a constructor and thin pass-through calls on a FestivalFoodSpriteMgr instance. Each
 * call checks the argument count, reads the manager from slot 1 and any string from slot 2,
 * forwards to the C# method and pushes back at most one result. The wrapper keeps no state and
 * enforces no order among Init, SetCdnUrl, RefreshSprites and GetRandomSprite.
 */
using System;
using uLuaInterface;
/// <summary>
/// Binds Zalvolio.FestivalFoodSpriteMgr for Lua, with lifecycle calls, sprite refresh and selection,
/// and setting the URL sprites load from.
/// </summary>
public class Zalvolio_FestivalFoodSpriteMgrWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("RefreshSprites", RefreshSprites),
			new LuaMethod("GetRandomSprite", GetRandomSprite),
			new LuaMethod("SetCdnUrl", SetCdnUrl),
			new LuaMethod("New", _CreateZalvolio_FestivalFoodSpriteMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.FestivalFoodSpriteMgr", typeof(global::Zalvolio.FestivalFoodSpriteMgr), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_FestivalFoodSpriteMgr(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an instance; anything else raises a Lua error.
		if (count == 0)
		{
			Zalvolio.FestivalFoodSpriteMgr obj = new Zalvolio.FestivalFoodSpriteMgr();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.FestivalFoodSpriteMgr.New");
		}

		return 0;
	}

	/// <summary>
	/// classType is read once and handed to Lua by GetClassType, which gives scripts the C# Type
	/// object.
	/// </summary>
	static Type classType = typeof(global::Zalvolio.FestivalFoodSpriteMgr);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// CheckArgsCount counts self, so a colon call mgr:Init() passes exactly 1 value.
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		// The bool from Init becomes the single Lua result.
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSprites(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The enumerator is returned to Lua without this wrapper calling MoveNext. Whatever work
		// it holds advances only when its caller steps it, for example from a coroutine runner.
		System.Collections.IEnumerator o = obj.RefreshSprites(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRandomSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		// A count of 1 means self only, and the sprite comes back as the single result.
		UnityEngine.Sprite o = obj.GetRandomSprite();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCdnUrl(IntPtr L)
	{
		// Two values: self and the URL string, which is forwarded unchanged; nothing is returned
		// to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.FestivalFoodSpriteMgr obj = (global::Zalvolio.FestivalFoodSpriteMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.FestivalFoodSpriteMgr");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetCdnUrl(arg0);
		return 0;
	}
}
