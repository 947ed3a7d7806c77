/*
 * Exposes WSnakeBattleNetHandler to Lua. Register hands LuaScriptMgr.RegisterLib a list of method
 * callbacks, a no-argument New constructor and one read-only field, with object as the base type.
 * Each method callback takes the handler from stack slot 1, converts any further arguments from
 * Lua values, calls the C# method of the same name and pushes a result when there is one.
 * Connection control, the per-frame Tick and LateTick calls and the byte counters all pass
 * straight through without extra logic.
 */
using System;
using uLuaInterface;

public class WSnakeBattleNetHandlerWrap {
	public WSnakeBattleNetHandlerWrap() {
	}
	/// <summary>
	/// Cached for GetClassType, as in the other wrapper.
	/// </summary>
	private static Type classType = typeof(WSnakeBattleNetHandler);
	public static void Register(IntPtr L) {
		LuaMethod[] regs =new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("SaveProtocolLog", SaveProtocolLog),
			new LuaMethod("Tick", Tick),
			new LuaMethod("LateTick", LateTick),
			new LuaMethod("AddtiveSendToServer", AddtiveSendToServer),
			new LuaMethod("AddtiveRecvFromServer", AddtiveRecvFromServer),
			new LuaMethod("GetDoubleConn", GetDoubleConn),
			new LuaMethod("SetDoubleConn", SetDoubleConn),
			new LuaMethod("NetConnect", NetConnect),
			new LuaMethod("NetDisconnect", NetDisconnect),
			new LuaMethod("NetShutdown", NetShutdown),
			new LuaMethod("IsNetConnected", IsNetConnected),
			new LuaMethod("TotalRecvBytes", TotalRecvBytes),
			new LuaMethod("TotalSendBytes", TotalSendBytes),
			new LuaMethod("GetPkg", GetPkg),
			new LuaMethod("SetAutoConnect", SetAutoConnect),
			new LuaMethod("TryReconnect", TryReconnect),
			new LuaMethod("IsConnecting", IsConnecting),
			new LuaMethod("New", _CreateWSnakeBattleNetHandler),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// IsAutoConnecting is registered with a getter and a null setter, so only reading it is
		// wired up from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("IsAutoConnecting", get_IsAutoConnecting, null),
		};
		
		// Passing typeof(object) as the base type ends the chain here; WBattleNetHandlerWrap in
		// turn passes this type as its base.
		LuaScriptMgr.RegisterLib(L, "WSnakeBattleNetHandler", typeof(WSnakeBattleNetHandler), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWSnakeBattleNetHandler(IntPtr L) {
		// Same rule as the other New: zero arguments create a handler, and any argument raises a
		// Lua error.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0) {
			WSnakeBattleNetHandler obj = new WSnakeBattleNetHandler();
			LuaScriptMgr.PushObject(L,obj);
			return 1;
		} else {
			LuaDLL.luaL_error(L, "invalid arguments to method: WSnakeBattleNetHandler.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoConnecting(IntPtr L) {
		// This is an instance property, unlike the static fields in WBattleNetHandlerWrap. The
		// target is taken from slot 1 with GetLuaObject rather than GetNetObjectSelf, and the null
		// check below uses it to pick the error text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)o;
		if(obj == null)
		{
			// When slot 1 is a Lua table, such as the WSnakeBattleNetHandler class table, the
			// field has no instance to read from. Any other non-handler value, such as nil, gets
			// the nil-index message.
			LuaTypes t = LuaDLL.lua_type(L, 1);
			if(t == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsAutoConnecting");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsAutoConnecting on a nil value");
			}
		}
		// luaL_error does not return normally, so this line runs only when obj is a handler.
		LuaScriptMgr.Push(L, obj.IsAutoConnecting);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		// Calls that take only self, like Init here, are checked for exactly one argument. Calls
		// with one value, such as Tick or SetDoubleConn, are checked for two.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.Shutdown();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.Reset();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SaveProtocolLog(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.SaveProtocolLog();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Tick(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		// Tick and LateTick both narrow the Lua double to float and return the C# bool result to
		// Lua.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.Tick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateTick(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.LateTick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddtiveSendToServer(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.AddtiveSendToServer();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddtiveRecvFromServer(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.AddtiveRecvFromServer();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDoubleConn(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		bool o = obj.GetDoubleConn();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDoubleConn(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		// The Lua boolean in slot 2 is passed straight to SetDoubleConn. SetAutoConnect below uses
		// the same conversion.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetDoubleConn(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NetConnect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.NetConnect();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NetDisconnect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.NetDisconnect();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NetShutdown(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.NetShutdown();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNetConnected(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		bool o = obj.IsNetConnected();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TotalRecvBytes(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		// The int byte count is pushed as a Lua number; TotalSendBytes works the same way.
		int o = obj.TotalRecvBytes();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TotalSendBytes(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		int o = obj.TotalSendBytes();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPkg(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		// The message id is read from slot 2 as a Protocol.MsgIdDef object through GetNetObject,
		// not through GetNumber.
		Protocol.MsgIdDef arg0 = (Protocol.MsgIdDef)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.MsgIdDef));
		Protocol.CSPkg o = obj.GetPkg(arg0);
		// PushObject hands the returned Protocol.CSPkg to Lua as an object.
		// WBattleNetHandler.SendNtf reads this same type from its slot 2.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAutoConnect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetAutoConnect(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryReconnect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		obj.TryReconnect();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsConnecting(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WSnakeBattleNetHandler obj = (WSnakeBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WSnakeBattleNetHandler");
		// IsConnecting is a method here, separate from the IsAutoConnecting field exposed above.
		bool o = obj.IsConnecting();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
