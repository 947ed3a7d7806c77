/*
 * Exposes Zalvolio.ActivityManager to Lua through uLua. Register hands LuaScriptMgr a table that
 * maps Lua names to static callbacks. Each instance callback takes the object from stack slot 1
 * and converts any further slots to C# values. It then calls the C# method of the same name and
 * pushes the result, if any, back to Lua. New creates instances from Lua and GetClassType returns
 * the CLR type. The only state kept between calls is the cached class type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using uLuaInterface;
using Zalvolio;

/// <summary>
/// Lua binding for Zalvolio.ActivityManager. Every method takes the instance as Lua argument 1
/// (colon-call style), and the returned int is the number of values pushed back onto the Lua stack.
/// </summary>
public class Zalvolio_ActivityManagerWrap
{
	public Zalvolio_ActivityManagerWrap() { }

	/// <summary>
	/// Computed once, so GetClassType pushes the same Type object on every call instead of
	/// evaluating typeof each time.
	/// </summary>
	private static Type classType = typeof(Zalvolio.ActivityManager);

	/// <summary>
	/// Registers the methods under the Lua name "Zalvolio.ActivityManager" with System.Object as base.
	/// No fields are exposed, so all state is read through the getter methods.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each Lua name matches a C# method name, except New, which maps to the creation callback.
		// Renaming an entry here changes the name that Lua scripts must call.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("UpdateActSkinData", UpdateActSkinData),
			new LuaMethod("GetLoginDays", GetLoginDays),
			new LuaMethod("GetOpenDesc", GetOpenDesc),
			new LuaMethod("ActIsOpen", ActIsOpen),
			new LuaMethod("GetTips", GetTips),
			new LuaMethod("GetCloseDesc", GetCloseDesc),
			new LuaMethod("GetActTimeStr", GetActTimeStr),
			new LuaMethod("GetSkinElement", GetSkinElement),
			new LuaMethod("GetNearestSkinId", GetNearestSkinId),
			new LuaMethod("SetSkinImage", SetSkinImage),
			new LuaMethod("ClearCloseDesc", ClearCloseDesc),
			new LuaMethod("IsNewDay", IsNewDay),
			new LuaMethod("ClearNewDay", ClearNewDay),
			new LuaMethod("IsSingleShow", IsSingleShow),
			new LuaMethod("RefreshActSkin", RefreshActSkin),
			new LuaMethod("New", _CreateZalvolio_ActivityManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		// The Lua-side name includes the namespace with a dot, so scripts reach the class as the
		// nested name Zalvolio.ActivityManager.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.ActivityManager", typeof(Zalvolio.ActivityManager), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_ActivityManager(IntPtr L)
	{
		// New is meant to be called with a dot, which leaves the stack empty. A colon call such as
		// Zalvolio.ActivityManager:New() passes the class table as an argument, so count is 1 and
		// the error branch runs.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.ActivityManager obj = new Zalvolio.ActivityManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// The error message names the method, so a bad call from a script can be traced to
			// this binding.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.ActivityManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Only the instance is accepted. Calling mgr.Init() with a dot instead of a colon leaves
		// the stack empty, and this check fails.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		// The return value tells Lua how many values were pushed. Here it is one: the bool from
		// Init, which arrives as a Lua boolean.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		obj.Shutdown();
		// Returning 0 means the Lua call yields no values, matching the void C# method.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateActSkinData(IntPtr L)
	{
		// Two slots are expected: the instance and the notification message. The message is read
		// as a CLR object of type PbProtocol.AcitveSkinNtf, not converted from a Lua table.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		PbProtocol.AcitveSkinNtf arg0 = (PbProtocol.AcitveSkinNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.AcitveSkinNtf));
		obj.UpdateActSkinData(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoginDays(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		int o = obj.GetLoginDays();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpenDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		string o = obj.GetOpenDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActIsOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		int o = obj.ActIsOpen();
		// The int goes to Lua as a number. Lua treats 0 as true, so scripts must compare this
		// value rather than test it directly. The same applies to IsNewDay.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		string o = obj.GetTips();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCloseDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		string o = obj.GetCloseDesc();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActTimeStr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		string o = obj.GetActTimeStr();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkinElement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		// GetNumber yields a double, and the C# cast truncates toward zero. For example,
		// mgr:GetSkinElement(2.9) looks up element 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		Zalvolio.ActSkinElement o = obj.GetSkinElement(arg0);
		// PushObject is used here because ActSkinElement is a CLR class. The primitive and string
		// results elsewhere go through Push.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNearestSkinId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		int o = obj.GetNearestSkinId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkinImage(IntPtr L)
	{
		// Four slots are read in order: instance, Image component, int, bool. For example,
		// mgr:SetSkinImage(img, 5, true) gives arg0 = img, arg1 = 5, arg2 = true.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		// The Image is fetched with GetUnityObject because it is a Unity component. The manager
		// itself is read as a plain CLR object.
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		obj.SetSkinImage(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCloseDesc(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		obj.ClearCloseDesc();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNewDay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		// The result is pushed as a Lua number, not a boolean. As with ActIsOpen, a returned 0 is
		// still truthy in Lua.
		int o = obj.IsNewDay();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearNewDay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		obj.ClearNewDay();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSingleShow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		bool o = obj.IsSingleShow();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshActSkin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.ActivityManager obj = (Zalvolio.ActivityManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.ActivityManager");
		obj.RefreshActSkin();
		return 0;
	}
}
