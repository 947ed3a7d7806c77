/*
 * Exposes Zalvolio.TNetworkManager to Lua scripts: Register publishes a table of static callbacks
 * and read-only fields under the type's dotted name, and each callback reads its arguments from
 * the Lua stack and calls the matching manager member. Instance methods expect the manager object
 * at stack index 1 and check the exact argument count first. The values they return are pushed
 * back and counted in the return value. Tick and LateTick narrow their number argument to float,
 * and GetNetwork and GetNetHandler take a ServerType at index 2.
 */
using System;
using uLuaInterface;

/// <summary>
/// Lua binding for Zalvolio.TNetworkManager: every entry point takes the Lua state and returns how
/// many values it pushed back onto the Lua stack.
/// </summary>
public class Zalvolio_TNetworkManagerWrap {
	public static void Register(IntPtr L) {
		// Each entry maps the name Lua scripts call to a static callback here; "New" maps to the
		// constructor wrapper rather than a manager method.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Tick", Tick),
			new LuaMethod("LateTick", LateTick),
			new LuaMethod("GetNetwork", GetNetwork),
			new LuaMethod("GetNetHandler", GetNetHandler),
			new LuaMethod("DestroyAllNetwork", DestroyAllNetwork),
			new LuaMethod("New", _CreateZalvolio_TNetworkManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field has a getter but a null setter, so none of them can be assigned from Lua;
		// the three prefixes are static, InShutDown is read per instance.
		LuaField[] fields = new LuaField[]{
			new LuaField("InfoPrefix", get_InfoPrefix, null),
			new LuaField("WarningPrefix", get_WarningPrefix, null),
			new LuaField("ErrorPrefix", get_ErrorPrefix, null),
			new LuaField("InShutDown", get_InShutDown, null),
		};

		// Binds the methods and fields under "Zalvolio.TNetworkManager" with System.Object given
		// as the base type.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.TNetworkManager", typeof(Zalvolio.TNetworkManager), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_TNetworkManager(IntPtr L) {
		// New accepts only an empty argument list, so the stack height is the whole check.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			Zalvolio.TNetworkManager obj = new Zalvolio.TNetworkManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any nonzero argument count, for example New(1), lands here and raises this Lua error
		// instead of creating an object.
		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.TNetworkManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		// Pushes the Type cached in classType, so the result does not depend on any instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Type object shared by GetClassType.
	/// </summary>
	static Type classType = typeof(Zalvolio.TNetworkManager);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InfoPrefix(IntPtr L) {
		// The prefix is a static member, so the stack is not read and no instance is needed.
		LuaScriptMgr.Push(L, Zalvolio.TNetworkManager.InfoPrefix);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WarningPrefix(IntPtr L) {
		LuaScriptMgr.Push(L, Zalvolio.TNetworkManager.WarningPrefix);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ErrorPrefix(IntPtr L) {
		LuaScriptMgr.Push(L, Zalvolio.TNetworkManager.ErrorPrefix);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InShutDown(IntPtr L) {
		// The instance is expected at index 1, as when called with colon or dot-on-object syntax.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)o;

		if (obj == null)
		{
			// The message depends on what index 1 held: a table gets the unknown member message,
			// anything else the nil-index message.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InShutDown");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InShutDown on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.InShutDown);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		// Exactly one argument, the manager itself, is allowed, so scripts call it as mgr:Init().
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Tick(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		// The Lua number at index 2 is narrowed to float before being passed to Tick.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.Tick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LateTick(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		System.Boolean o = obj.LateTick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetwork(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		// Index 2 must hold a ServerType value, which selects the network to look up.
		ServerType arg0 = (ServerType)LuaScriptMgr.GetNetObject(L, 2, typeof(ServerType));
		TNetwork o = obj.GetNetwork(arg0);
		// PushObject is used because the result is a reference object rather than a plain value.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNetHandler(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		ServerType arg0 = (ServerType)LuaScriptMgr.GetNetObject(L, 2, typeof(ServerType));
		BaseNetHandler o = obj.GetNetHandler(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyAllNetwork(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TNetworkManager obj = (Zalvolio.TNetworkManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TNetworkManager");
		// Nothing is pushed, so Lua receives no return values.
		obj.DestroyAllNetwork();
		return 0;
	}
}
