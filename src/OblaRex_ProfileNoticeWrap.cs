/*
 * Exposes OblaRex.ProfileNotice to Lua scripts. Register publishes a table of static callbacks
 * under the type's name. Each callback checks its argument count, reads the ProfileNotice instance
 * from stack slot 1 and any string key from slot 2, calls the matching instance method, and pushes
 * the result back as one value. Because the instance sits in slot 1, Lua calls these methods with
 * colon syntax on an object made by New.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for OblaRex.ProfileNotice; every callback follows the Lua C convention of returning
/// how many values it pushed onto the stack.
/// </summary>
public class OblaRex_ProfileNoticeWrap
{
	public OblaRex_ProfileNoticeWrap()
	{
	}
	/// <summary>
	/// Cached once and handed back by GetClassType, so that call does no reflection work.
	/// </summary>
	private static Type classType = typeof(OblaRex.ProfileNotice);

	public static void Register(IntPtr L)
	{
		// Each string is the name Lua code calls, bound to the callback it dispatches to; "New"
		// maps to the constructor wrapper rather than to a method of the same name.
		LuaMethod[] arrLuaMethod = new LuaMethod[]
		{
			new LuaMethod("DoLoad", new LuaCSFunction(OblaRex_ProfileNoticeWrap.DoLoad)),
			new LuaMethod("GetNoticeConfigInfo", new LuaCSFunction(OblaRex_ProfileNoticeWrap.GetNoticeConfigInfo)),
			new LuaMethod("GetAllNoticeConfigInfo", new LuaCSFunction(OblaRex_ProfileNoticeWrap.GetAllNoticeConfigInfo)),
			new LuaMethod("GetNoticWndConfigInfo", new LuaCSFunction(OblaRex_ProfileNoticeWrap.GetNoticWndConfigInfo)),
			new LuaMethod("GetAllScrollNoticeConfigInfo", new LuaCSFunction(OblaRex_ProfileNoticeWrap.GetAllScrollNoticeConfigInfo)),
			new LuaMethod("New", new LuaCSFunction(OblaRex_ProfileNoticeWrap._CreateOblaRex_ProfileNotice)),
			new LuaMethod("GetClassType", new LuaCSFunction(OblaRex_ProfileNoticeWrap.GetClassType))
		};
		LuaField[] arrLuaField = new LuaField[0];
		// Methods are published under "OblaRex.ProfileNotice" with no fields, and object is given as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileNotice", typeof(OblaRex.ProfileNotice), arrLuaMethod, arrLuaField, typeof(object));
	}
	/// <summary>
	/// Lua-side constructor: ProfileNotice.New() with no arguments pushes a fresh instance and
	/// returns 1, while a call with any argument raises a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateOblaRex_ProfileNotice(IntPtr L)
	{
		int result;
		if (LuaDLL.lua_gettop(L) == 0)
		{
			OblaRex.ProfileNotice obj = new OblaRex.ProfileNotice();
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileNotice.New");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments and does not check the count, so any extra arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		int result;
		LuaScriptMgr.Push(L, OblaRex_ProfileNoticeWrap.classType);
		result = 1;
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoLoad(IntPtr L)
	{
		// Only the instance is expected; DoLoad pushes nothing, hence the return of 0.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileNotice profileNotice = (OblaRex.ProfileNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileNotice");
		profileNotice.DoLoad();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNoticeConfigInfo(IntPtr L)
	{
		// Expects the instance followed by a string key, for example obj:GetNoticeConfigInfo(key).
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileNotice profileNotice = (OblaRex.ProfileNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileNotice");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		Profile.NoticeConfigInfo noticeConfigInfo = profileNotice.GetNoticeConfigInfo(luaString);
		LuaScriptMgr.PushObject(L, noticeConfigInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllNoticeConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileNotice profileNotice = (OblaRex.ProfileNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileNotice");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		// The whole list goes back to Lua as a single pushed value, not as separate results.
		List<Profile.NoticeConfigInfo> allNoticeConfigInfo = profileNotice.GetAllNoticeConfigInfo(luaString);
		LuaScriptMgr.PushObject(L, allNoticeConfigInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNoticWndConfigInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		OblaRex.ProfileNotice profileNotice = (OblaRex.ProfileNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileNotice");
		string luaString = LuaScriptMgr.GetLuaString(L, 2);
		OblaRex.NoticeWndItem noticWndConfigInfo = profileNotice.GetNoticWndConfigInfo(luaString);
		LuaScriptMgr.PushObject(L, noticWndConfigInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAllScrollNoticeConfigInfo(IntPtr L)
	{
		// Unlike the other getters, this one takes no key string, only the instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		OblaRex.ProfileNotice profileNotice = (OblaRex.ProfileNotice)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileNotice");
		List<Profile.NoticeConfigInfo> allScrollNoticeConfigInfo = profileNotice.GetAllScrollNoticeConfigInfo();
		LuaScriptMgr.PushObject(L, allScrollNoticeConfigInfo);
		return 1;
	}
}
