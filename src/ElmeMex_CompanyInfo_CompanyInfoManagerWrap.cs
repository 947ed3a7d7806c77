/*
 * Exposes a MonoBehaviour-derived manager type to Lua: Register builds a table of static callbacks
 * and one read-only field, then passes them to LuaScriptMgr.RegisterLib under a dotted name with
 * MonoBehaviour as the base. Each callback reads its arguments from the Lua stack at L, calls the
 * matching C# member, pushes any result and returns how many values it pushed. The three display
 * callbacks take the object itself as Lua argument 1, so Lua must call them with colon syntax.
 */
using System;
using uLuaInterface;
using ElmeMex = Mit_McServices;

public class ElmeMex_CompanyInfo_CompanyInfoManagerWrap
{
	public ElmeMex_CompanyInfo_CompanyInfoManagerWrap()
	{
	}

	static Type classType = typeof(ElmeMex.CompanyInfo.CompanyInfoManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("DisplayCustomerSupportPage", DisplayCustomerSupportPage),
			new LuaMethod("DisplayMoreGamesPage", DisplayMoreGamesPage),
			new LuaMethod("DisplayCorporateInfo", DisplayCorporateInfo),
			new LuaMethod("New", _CreateElmeMex_CompanyInfo_CompanyInfoManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// The setter slot is null, so Lua scripts can read Instance but have no setter to assign
		// it.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "ElmeMex.CompanyInfo.CompanyInfoManager", typeof(ElmeMex.CompanyInfo.CompanyInfoManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateElmeMex_CompanyInfo_CompanyInfoManager(IntPtr L)
	{
		// Lua scripts cannot build this type with New; calling it raises a Lua error instead of
		// returning an object.
		LuaDLL.luaL_error(L, "ElmeMex.CompanyInfo.CompanyInfoManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.Push(L, ElmeMex.CompanyInfo.CompanyInfoManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisplayCustomerSupportPage(IntPtr L)
	{
		// Exactly one argument is expected, the object itself, with no further parameters.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ElmeMex.CompanyInfo.CompanyInfoManager obj = (ElmeMex.CompanyInfo.CompanyInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ElmeMex.CompanyInfo.CompanyInfoManager");
		obj.DisplayCustomerSupportPage();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisplayMoreGamesPage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ElmeMex.CompanyInfo.CompanyInfoManager obj = (ElmeMex.CompanyInfo.CompanyInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ElmeMex.CompanyInfo.CompanyInfoManager");
		obj.DisplayMoreGamesPage();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisplayCorporateInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ElmeMex.CompanyInfo.CompanyInfoManager obj = (ElmeMex.CompanyInfo.CompanyInfoManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "ElmeMex.CompanyInfo.CompanyInfoManager");
		obj.DisplayCorporateInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Because of the `as` casts, any value that is not a Unity object becomes null, so two
		// such values compare as equal (true). The UnityEngine.Object == operator also treats a
		// destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
