/*
 * Exposes the managed PlayerDataManager to Lua. Register builds a table of named callbacks and a
 * HostUid getter/setter pair, then passes both to RegisterLib under the dotted class name. Each
 * method callback takes its receiver from stack slot 1 and any further arguments from the
 * following slots in order. It then calls the matching member and pushes at most one result. Uids
 * travel through Lua as numbers and are cast to ulong on the way in.
 */
using System;
using uLuaInterface;

/// <summary>
/// Binds Zalvolio.PlayerDataManager to Lua. Each callback returns the number of values it pushed
/// onto the Lua stack.
/// </summary>
public class Zalvolio_PlayerDataManagerWrap
{
	/// <summary>
	/// Type value that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(Zalvolio.PlayerDataManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("GetHostBaseInfo", GetHostBaseInfo),
			new LuaMethod("GetBaseInfo", GetBaseInfo),
			new LuaMethod("SetBaseInfo", SetBaseInfo),
			new LuaMethod("New", _CreateZalvolio_PlayerDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("HostUid", get_HostUid, set_HostUid),
		};

		// typeof(object) is given as the base type here, where the PrefabRecycler binding passes
		// MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.PlayerDataManager", typeof(Zalvolio.PlayerDataManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZalvolio_PlayerDataManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs. Zalvolio.PlayerDataManager.New() leaves 0
		// values on the stack, while the colon form would pass the class table as self, making the
		// count 1 and reaching the error below.
		if (count == 0)
		{
			Zalvolio.PlayerDataManager obj = new Zalvolio.PlayerDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.PlayerDataManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HostUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)o;

		// A null self gets one of two messages: a table in slot 1 that maps to no
		// PlayerDataManager is reported as an unknown member, and any other value as indexing nil.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HostUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HostUid on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HostUid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HostUid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HostUid");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HostUid on a nil value");
			}
		}

		// The assigned value sits in slot 3, after the object and the key in slots 1 and 2. The
		// Lua number is cast to ulong, which truncates any fraction, so 42.9 is stored as 42.
		obj.HostUid = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// The expected count includes self, so obj:Init() supplies exactly 1 value; the bool from
		// Init is the single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		bool result = obj.Init();
		LuaScriptMgr.Push(L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHostBaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		Zalvolio.PlayerBaseInfo info = obj.GetHostBaseInfo();
		// The info from GetHostBaseInfo goes back as one value, and it is the same type that
		// SetBaseInfo reads from slot 2.
		LuaScriptMgr.PushObject(L, info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		// The uid in slot 2 is cast like the HostUid setter's value, so a fractional number such
		// as 7.5 looks up uid 7.
		ulong uid = (ulong)LuaScriptMgr.GetNumber(L, 2);
		Zalvolio.PlayerBaseInfo info = obj.GetBaseInfo(uid);
		LuaScriptMgr.PushObject(L, info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.PlayerDataManager obj = (Zalvolio.PlayerDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.PlayerDataManager");
		// Slot 2 is read as a PlayerBaseInfo, so an info obtained from GetHostBaseInfo or
		// GetBaseInfo can be passed back here.
		Zalvolio.PlayerBaseInfo info = (Zalvolio.PlayerBaseInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.PlayerBaseInfo));
		obj.SetBaseInfo(info);
		return 0;
	}
}
