/*
 * Exposes WBattleNetHandler to Lua by pairing each method name with a static callback that unpacks
 * the Lua stack, calls the matching C# method and pushes any result back. Register must run
 * against a Lua state before scripts can use the WBattleNetHandler table. It hands the method
 * list, two static field accessors and a base type to LuaScriptMgr.RegisterLib. Instance callbacks
 * expect the handler in stack slot 1 and their arguments from slot 2 upward, as a colon call like
 * handler:Tick(dt) supplies them. Each callback returns how many values it pushed: 1 for methods
 * with a result, 0 otherwise.
 */
using System;
using uLuaInterface;

/// <summary>
/// Holds no instance fields; every member is static and is reached only through the callbacks
/// Register installs.
/// </summary>
public class WBattleNetHandlerWrap {
	public WBattleNetHandlerWrap() {
	}
	/// <summary>
	/// Cached once so GetClassType can push the System.Type without evaluating typeof on each
	/// request.
	/// </summary>
	private static Type classType = typeof(WBattleNetHandler);
	public static void Register(IntPtr L) {
		// Each entry binds the name Lua scripts use to its callback. The Lua names match the C#
		// method names, except New, which maps to _CreateWBattleNetHandler.
		LuaMethod[] regs =new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Tick", Tick),
			new LuaMethod("Stop", Stop),
			new LuaMethod("IsGameJoinRsped", IsGameJoinRsped),
			new LuaMethod("CheckMna", CheckMna),
			new LuaMethod("RequestEnterGameOutside", RequestEnterGameOutside),
			new LuaMethod("RequestEnterBattleInside", RequestEnterBattleInside),
			new LuaMethod("RequestBattleStart", RequestBattleStart),
			new LuaMethod("RequestReborn", RequestReborn),
			new LuaMethod("RequestEnterWatchGameOutside", RequestEnterWatchGameOutside),
			new LuaMethod("RequestEnterWatchGameInside", RequestEnterWatchGameInside),
			new LuaMethod("RequestStartWatchGame", RequestStartWatchGame),
			new LuaMethod("RequestWatchNextPlayer", RequestWatchNextPlayer),
			new LuaMethod("RequestPing", RequestPing),
			new LuaMethod("RequestZombieSelect", RequestZombieSelect),
			new LuaMethod("RequestGetMic", RequestGetMic),
			new LuaMethod("RequestCameraSync", RequestCameraSync),
			new LuaMethod("RequestSkill", RequestSkill),
			new LuaMethod("RequestSkillNoQueue", RequestSkillNoQueue),
			new LuaMethod("RequestStopWatchGame", RequestStopWatchGame),
			new LuaMethod("RequestTeamOrder", RequestTeamOrder),
			new LuaMethod("SendMoveNtf", SendMoveNtf),
			new LuaMethod("SendNtf", SendNtf),
			new LuaMethod("New", _CreateWBattleNetHandler),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// MGR_GROUP and Busy are read and written on the class itself, not on an instance, so a
		// value set from Lua is shared by every handler and by C# code using the same static
		// members.
		LuaField[] fields = new LuaField[]{
			new LuaField("MGR_GROUP", get_MGR_GROUP, set_MGR_GROUP),
			new LuaField("Busy", get_Busy, set_Busy),
		};
		
		// The last argument passes WSnakeBattleNetHandler as the base type, tying this table to
		// the one WSnakeBattleNetHandlerWrap registers.
		LuaScriptMgr.RegisterLib(L, "WBattleNetHandler", typeof(WBattleNetHandler), regs, fields, typeof(WSnakeBattleNetHandler));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateWBattleNetHandler(IntPtr L) {
		// lua_gettop gives the number of values the caller passed. New takes none, so
		// WBattleNetHandler.New() creates an instance, while WBattleNetHandler.New(1) reaches the
		// error branch.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0) {
			WBattleNetHandler obj = new WBattleNetHandler();
			LuaScriptMgr.PushObject(L,obj);
			return 1;
		} else {
			// luaL_error raises a Lua error in the calling script and does not return normally, so
			// the return 0 below is not reached on this path.
			LuaDLL.luaL_error(L, "invalid arguments to method: WBattleNetHandler.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result; any Lua arguments are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MGR_GROUP(IntPtr L) {
		// Field getters ignore the stack contents because the values are static; each pushes one
		// result.
		LuaScriptMgr.Push(L, WBattleNetHandler.MGR_GROUP);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Busy(IntPtr L) {
		LuaScriptMgr.Push(L, WBattleNetHandler.Busy);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MGR_GROUP(IntPtr L) {
		// Setters read the new value from slot 3. The Lua number is cast to char, which drops any
		// fraction, so 7.9 is stored as the character with code 7. Like set_Busy, this setter
		// pushes nothing and returns 0.
		WBattleNetHandler.MGR_GROUP = (char)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Busy(IntPtr L) {
		WBattleNetHandler.Busy = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		// CheckArgsCount counts the handler too, so 1 means no extra arguments: handler:Init()
		// passes the check, while handler:Init(true) does not.
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// Init's bool result goes back to Lua as the single return value.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.Shutdown();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Tick(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// Tick needs self plus a time value. The Lua double is narrowed to float, so 0.016 arrives
		// as the nearest float, about 0.0160000008.
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.Tick(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.Stop();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsGameJoinRsped(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		bool o = obj.IsGameJoinRsped();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckMna(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.CheckMna();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestEnterGameOutside(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RequestEnterGameOutside(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestEnterBattleInside(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.RequestEnterBattleInside(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestBattleStart(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestBattleStart();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestReborn(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestReborn();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestEnterWatchGameOutside(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// Ids arrive as Lua numbers and the ulong cast truncates toward zero, so 42.9 becomes 42.
		// The three watch calls below convert their argument the same way.
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestEnterWatchGameOutside(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestEnterWatchGameInside(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestEnterWatchGameInside(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestStartWatchGame(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestStartWatchGame(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestWatchNextPlayer(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestWatchNextPlayer(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestPing(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestPing();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestZombieSelect(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// The int cast also truncates, so a Lua value of 2.5 is passed as 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestZombieSelect(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestGetMic(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestGetMic();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestCameraSync(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestCameraSync();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestSkill(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// RequestSkill takes two arguments after self: an int from slot 2 and an sbyte from slot
		// 3, each truncated from the Lua number, so (5, 1.6) is passed as (5, 1).
		// RequestSkillNoQueue below unpacks its arguments the same way.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		sbyte arg1 = (sbyte)LuaScriptMgr.GetNumber(L, 3);
		obj.RequestSkill(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestSkillNoQueue(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		sbyte arg1 = (sbyte)LuaScriptMgr.GetNumber(L, 3);
		obj.RequestSkillNoQueue(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestStopWatchGame(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		obj.RequestStopWatchGame();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RequestTeamOrder(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.RequestTeamOrder(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendMoveNtf(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// The single argument is cast to byte before SendMoveNtf, so 3.7 is passed as 3.
		byte arg0 = (byte)LuaScriptMgr.GetNumber(L, 2);
		obj.SendMoveNtf(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendNtf(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		WBattleNetHandler obj = (WBattleNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "WBattleNetHandler");
		// Slot 2 must hold a Protocol.CSPkg object rather than a plain Lua value, and GetNetObject
		// is given that expected type. Slot 3 supplies the boolean passed alongside it.
		Protocol.CSPkg arg0 = (Protocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.CSPkg));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SendNtf(arg0, arg1);
		return 0;
	}
}
