/*
 * Exposes Zalvolio.EventManager to Lua and turns Lua functions given as listeners into
 * EventDelegate closures. AddListen wraps the function in a closure and records it in the static
 * luaListeners list under its manager, event id and function, reusing a recorded closure when the
 * same trio comes again. RemoveListen looks the trio up so the manager is handed the same delegate
 * instance AddListen passed in, then drops the record. Its two-argument form drops every record
 * for that manager and id. Delegates passed from C# as objects bypass the list.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;
/// <summary>
/// Binds Zalvolio.EventManager, registered with EventDispatcher as its base so Lua also sees the
/// dispatcher methods on it.
/// </summary>
public class Zalvolio_EventManagerWrap
{
	/// <summary>
	/// The delegate made for each Lua function added as a listener, with its manager and event id,
	/// until RemoveListen takes it back. Listeners are kept once and removed by delegate target, and
	/// a delegate made anew for the same function never matches the one added.
	/// </summary>
	static List<(global::Zalvolio.EventManager manager, int evtName, LuaFunction func, global::Zalvolio.EventDelegate callback)> luaListeners = new List<(global::Zalvolio.EventManager, int, LuaFunction, global::Zalvolio.EventDelegate)>();

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("AddListen", AddListen),
			new LuaMethod("RemoveListen", RemoveListen),
			new LuaMethod("New", _CreateZalvolio_EventManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.EventManager", typeof(global::Zalvolio.EventManager), regs, fields, typeof(global::Zalvolio.EventDispatcher));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_EventManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.EventManager obj = new Zalvolio.EventManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.EventManager.New");
		}

		return 0;
	}

	static Type classType = typeof(global::Zalvolio.EventManager);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListen(IntPtr L)
	{
		// Four stack values: self, the event id, a Lua function or a delegate object, and one
		// extra value of any type, which is forwarded as the third AddListen argument.
		LuaScriptMgr.CheckArgsCount(L, 4);
		global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
		// The id arrives as a Lua number and the cast truncates toward zero, so 3.7 becomes 3.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		global::Zalvolio.EventDelegate arg1 = null;

		LuaTypes funcType = LuaDLL.lua_type(L, 3);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			 // A non-function in slot 3 must already be an EventDelegate object; it is passed
			 // through untouched and never recorded in luaListeners.
			 arg1 = (global::Zalvolio.EventDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(global::Zalvolio.EventDelegate));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The closure captures func and this call's L. When the event fires, it saves the
			// stack top, pushes the Event as the single argument, calls the function in protected
			// mode and restores the saved top.
			global::Zalvolio.EventDelegate method = (global::Zalvolio.Event param0)=>{
				int oldTop = func.BeginPCall();
				LuaScriptMgr.PushValue(L, param0);
				func.PCall(oldTop, 1);
				func.EndPCall(oldTop);
			};
			arg1 = method;
			// A function added before to the same event gets the delegate made then.
			int index = luaListeners.FindIndex(l => l.manager == obj && l.evtName == arg0 && l.func.Equals(func));
			if (index >= 0)
				arg1 = luaListeners[index].callback;
			else
				luaListeners.Add((obj, arg0, func, arg1));
		}
		System.Object arg2 = LuaScriptMgr.GetVarObject(L, 4);
		obj.AddListen(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveListen(IntPtr L)
	{
		// Two stack values mean self and an event id only; three values add the listener to
		// remove.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// Records for this manager and id are removed before the manager call, so a later
			// AddListen of the same function cannot reuse a stale closure.
			luaListeners.RemoveAll(l => l.manager == obj && l.evtName == arg0);
			obj.RemoveListen(arg0);
			return 0;
		}
		else if (count == 3)
		{
			global::Zalvolio.EventManager obj = (global::Zalvolio.EventManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventManager");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			global::Zalvolio.EventDelegate arg1 = null;

			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 // As in AddListen, a delegate object is removed as given and the list is left
				 // alone.
				 arg1 = (global::Zalvolio.EventDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(global::Zalvolio.EventDelegate));
			}
			else
			{
				// The delegate made when the same Lua function was added to this event. A fresh
				// wrapper closure, which matches nothing, is left for a function never added.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				global::Zalvolio.EventDelegate method = (global::Zalvolio.Event param0)=>{
					int oldTop = func.BeginPCall();
					LuaScriptMgr.PushValue(L, param0);
					func.PCall(oldTop, 1);
					func.EndPCall(oldTop);
				};
				arg1 = method;
				int index = luaListeners.FindIndex(l => l.manager == obj && l.evtName == arg0 && l.func.Equals(func));
				if (index >= 0)
				{
					arg1 = luaListeners[index].callback;
					// Dropping the record means a later AddListen of the same function builds and
					// records a fresh closure.
					luaListeners.RemoveAt(index);
				}
			}
			obj.RemoveListen(arg0,arg1);
			return 0;
		}
		else
		{
			// Any other argument count, including a call with self only, ends in a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.EventManager.RemoveListen");
		}

		return 0;
	}
}
