/*
 * Lets Lua drive the static Zalvolio.Manager registry. Through it Lua can register or unregister
 * an IManager under a char key and fetch one by string name. It can also fetch the
 * SimpleMgrContainer and call Init, Shutdown or Reset for a char key. Char keys arrive as Lua
 * numbers and are narrowed through ushort before the cast to char.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes the static registry functions of Zalvolio.Manager to Lua; apart from New, none of these
/// take a self argument.
/// </summary>
public class Zalvolio_ManagerWrap
{
	private static Type classType = typeof(Zalvolio.Manager);

	public static  void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetMgrContainer", GetMgrContainer),
			new LuaMethod("RegisterManager", RegisterManager),
			new LuaMethod("UnRegisterManager", UnRegisterManager),
			new LuaMethod("Get", Get),
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("New", _CreateZalvolio_Manager),
			new LuaMethod("GetClassType", GetClassType),
		};
					
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.Manager", typeof(Zalvolio.Manager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_Manager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Accepts no arguments and pushes the newly built Manager as a single value.
		if (count == 0)
		{
			Zalvolio.Manager obj = new Zalvolio.Manager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.Manager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMgrContainer(IntPtr L)
	{
		// Zero stack values are required, since the call is static.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Zalvolio.SimpleMgrContainer o = Zalvolio.Manager.GetMgrContainer();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterManager(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The first value must be an IManager object; GetNetObject checks it against that
		// interface before the cast.
		Zalvolio.IManager arg0 = (Zalvolio.IManager)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.IManager));
		// The key is a Lua number converted to ushort and then to char, so 65 gives the char with
		// code 65.
		char arg1 = (char)(ushort)LuaScriptMgr.GetNumber(L, 2);
		Zalvolio.Manager.RegisterManager(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterManager(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.IManager arg0 = (Zalvolio.IManager)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.IManager));
		char arg1 = (char)(ushort)LuaScriptMgr.GetNumber(L, 2);
		Zalvolio.Manager.UnRegisterManager(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The manager is looked up by string name and pushed with PushObject as the single result.
		Zalvolio.IManager o = Zalvolio.Manager.Get(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// This uses the same number-to-char conversion as RegisterManager, and the bool result of
		// Init is returned to Lua.
		char arg0 = (char)(ushort)LuaScriptMgr.GetNumber(L, 1);
		bool o = Zalvolio.Manager.Init(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		char arg0 = (char)(ushort)LuaScriptMgr.GetNumber(L, 1);
		Zalvolio.Manager.Shutdown(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		char arg0 = (char)(ushort)LuaScriptMgr.GetNumber(L, 1);
		Zalvolio.Manager.Reset(arg0);
		return 0;
	}
}
