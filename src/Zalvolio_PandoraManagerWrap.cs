/*
 * Lets Lua scripts construct a Zalvolio.PandoraManager, call its methods and read two of its
 * properties. Register puts twenty-one methods and two getter-only fields into a library named
 * Zalvolio.PandoraManager, and it must run before any script uses that name. Each method callback
 * follows the same order. It checks the stack count, which includes the instance, then turns slot
 * 1 into the manager. Next it converts any slot 2 argument with the reader that fits its type.
 * Finally it calls the real method and pushes a result only when that method returns a value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.PandoraManager to Lua. Each callback returns the number of values it pushed: 1
/// for field getters and methods with a result, 0 otherwise.
/// </summary>
public class Zalvolio_PandoraManagerWrap
{
	/// <summary>
	/// Empty constructor; Register and all callbacks are static.
	/// </summary>
	public Zalvolio_PandoraManagerWrap()
	{}

    /// <summary>
    /// Cached Type returned to Lua by GetClassType.
    /// </summary>
    static Type classType = typeof(Zalvolio.PandoraManager);

	public static void Register(System.IntPtr L)
	{
		// The strings here are the names Lua scripts call, so changing one changes the script API
		// independently of the C# method name.
		LuaMethod[] methods=new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("OnPandoraEvent", OnPandoraEvent),
			new LuaMethod("Logout", Logout),
			new LuaMethod("HandlePlayerInfo", HandlePlayerInfo),
			new LuaMethod("GetPf", GetPf),
			new LuaMethod("IsPandoraNoticeShow", IsPandoraNoticeShow),
			new LuaMethod("OnPLNoticeOver", OnPLNoticeOver),
			new LuaMethod("ShowNotice", ShowNotice),
			new LuaMethod("ResumeNotice", ResumeNotice),
			new LuaMethod("ShowWelfareNotice", ShowWelfareNotice),
			new LuaMethod("Do", Do),
			new LuaMethod("ClosePandoraAllPanel", ClosePandoraAllPanel),
			new LuaMethod("IsWelfareNoticeReady", IsWelfareNoticeReady),
			new LuaMethod("GetWelfareNoticeRedDotCount", GetWelfareNoticeRedDotCount),
			new LuaMethod("IsWelfareNoticeTabOpening", IsWelfareNoticeTabOpening),
			new LuaMethod("SetPandoraNoticeShow", SetPandoraNoticeShow),
			new LuaMethod("GetPandoraNoticeShow", GetPandoraNoticeShow),
			new LuaMethod("New", _CreateZalvolio_PandoraManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Passing null as the setter makes WelfareData and NoticeData read-only from Lua, since no
		// callback exists to handle an assignment.
		LuaField[] fields=new LuaField[] 
		{
			new LuaField("WelfareData", get_WelfareData, null),
			new LuaField("NoticeData", get_NoticeData, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.PandoraManager", typeof(Zalvolio.PandoraManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_PandoraManager(IntPtr L)
	{
		// Accepts only a zero-argument dot call such as Zalvolio.PandoraManager.New(). Any
		// argument gives a count above 0 and raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.PandoraManager obj = new Zalvolio.PandoraManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.PandoraManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WelfareData(IntPtr L)
	{
		// Slot 1 is the indexed object. A null result is reported as an unknown member when slot 1
		// is a table and as a nil index otherwise; the NoticeData getter repeats this.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name WelfareData");
			else
				LuaDLL.luaL_error(L, "attempt to index WelfareData on a nil value");
		}

		// The property value is pushed as an object reference through PushObject.
		LuaScriptMgr.PushObject(L, obj.WelfareData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoticeData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NoticeData");
			else
				LuaDLL.luaL_error(L, "attempt to index NoticeData on a nil value");
		}

		LuaScriptMgr.PushObject(L, obj.NoticeData);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The checked count includes the instance, so no-argument methods such as Init expect 1
		// and one-argument methods expect 2. A dot call like mgr.Init() puts 0 values on the stack
		// and does not match.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 to the manager; the class-name string is passed along
		// with it.
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// Init's bool result is pushed back, so Lua receives true or false and the callback
		// reports one result.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// Shutdown, Reset, Logout, HandlePlayerInfo, ResumeNotice and ClosePandoraAllPanel push
		// nothing and return 0, so a Lua caller gets no values from them.
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPandoraEvent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The payload is requested from slot 2 as a .NET Dictionary<string,string> object through
		// GetNetObject. Do, by contrast, receives its argument as a LuaTable.
		Dictionary<string,string> arg0 = (Dictionary<string,string>)LuaScriptMgr.GetNetObject(L, 2, typeof(Dictionary<string,string>));
		obj.OnPandoraEvent(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		obj.Logout();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandlePlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		obj.HandlePlayerInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPf(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The platform string is pushed as the single result.
		string o = obj.GetPf();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPandoraNoticeShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		bool o = obj.IsPandoraNoticeShow();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPLNoticeOver(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The event argument is requested from slot 2 as a Zalvolio.Event.
		Zalvolio.Event arg0 = (Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Event));
		obj.OnPLNoticeOver(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		bool o = obj.ShowNotice();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResumeNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		obj.ResumeNotice();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowWelfareNotice(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The GameObject in slot 2 is read through GetUnityObject, not through GetNetObject as the
		// other object arguments in this class are.
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.ShowWelfareNotice(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Do(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// Slot 2 is passed on as a LuaTable handle with no conversion, so PandoraManager.Do reads
		// the table's contents itself.
		LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
		obj.Do(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClosePandoraAllPanel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		obj.ClosePandoraAllPanel();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWelfareNoticeReady(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		bool o = obj.IsWelfareNoticeReady();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWelfareNoticeRedDotCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The red-dot count is an int and reaches Lua as a number.
		int o = obj.GetWelfareNoticeRedDotCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsWelfareNoticeTabOpening(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		bool o = obj.IsWelfareNoticeTabOpening();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPandoraNoticeShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// Slot 2 is read as a boolean and passed as the new flag; GetPandoraNoticeShow below is
		// the matching getter.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetPandoraNoticeShow(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPandoraNoticeShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PandoraManager obj = (Zalvolio.PandoraManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PandoraManager");
		// The flag comes back to Lua as one boolean result.
		bool o = obj.GetPandoraNoticeShow();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
