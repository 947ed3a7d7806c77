/*
 * Lets Lua scripts create an EventDispatcher, attach and detach IEventListener objects, dispatch
 * events and clear it. Register builds the method table and hands it to LuaScriptMgr.RegisterLib
 * under the dotted name. Every binding then reads the dispatcher from stack slot 1 and its
 * arguments from the slots after it. Dispatch alone picks between two overloads by inspecting the
 * stack before it reads anything.
 */
using System;
using uLuaInterface;
/// <summary>
/// Exposes Zalvolio.EventDispatcher to Lua as a library with listener attach and detach, dispatch
/// and clear, registered with object as its base.
/// </summary>
public class Zalvolio_EventDispatcherWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("AttachListener", AttachListener),
			new LuaMethod("DettachListener", DettachListener),
			new LuaMethod("Dispatch", Dispatch),
			new LuaMethod("Clear", Clear),
			new LuaMethod("New", _CreateZalvolio_EventDispatcher),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are bound, but the empty array is still passed because RegisterLib takes one.
		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.EventDispatcher", typeof(global::Zalvolio.EventDispatcher), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_EventDispatcher(IntPtr L)
	{
		// New accepts only a bare call: any argument, even an explicit nil, makes count nonzero
		// and raises the Lua error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.EventDispatcher obj = new Zalvolio.EventDispatcher();
			LuaScriptMgr.PushObject(L, obj);
			// Each binding returns the number of values it left on the Lua stack as results, so
			// this returns 1 and the void calls return 0.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.EventDispatcher.New");
		}

		// luaL_error does not return to its caller, so this return only keeps the method
		// well-formed.
		return 0;
	}

	static Type classType = typeof(global::Zalvolio.EventDispatcher);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttachListener(IntPtr L)
	{
		// The count includes self, so a colon call d:AttachListener(l) puts 2 values on the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.EventDispatcher obj = (global::Zalvolio.EventDispatcher)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventDispatcher");
		global::Zalvolio.IEventListener arg0 = (global::Zalvolio.IEventListener)LuaScriptMgr.GetNetObject(L, 2, typeof(global::Zalvolio.IEventListener));
		obj.AttachListener(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DettachListener(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.EventDispatcher obj = (global::Zalvolio.EventDispatcher)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventDispatcher");
		global::Zalvolio.IEventListener arg0 = (global::Zalvolio.IEventListener)LuaScriptMgr.GetNetObject(L, 2, typeof(global::Zalvolio.IEventListener));
		obj.DettachListener(arg0);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispatch(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two stack values with an Event in slot 2 select the overload that takes a prebuilt Event object.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::Zalvolio.EventDispatcher), typeof(global::Zalvolio.Event)))
		{
			global::Zalvolio.EventDispatcher obj = (global::Zalvolio.EventDispatcher)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventDispatcher");
			global::Zalvolio.Event arg0 = (global::Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(global::Zalvolio.Event));
			obj.Dispatch(arg0);
			return 0;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(global::Zalvolio.EventDispatcher), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 3, count - 2))
		{
			global::Zalvolio.EventDispatcher obj = (global::Zalvolio.EventDispatcher)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventDispatcher");
			// CheckTypes has already matched slot 2 as Int32, so lua_tonumber reads it without
			// another check, and the cast drops any fraction.
			System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 2);
			// Every value after self and the id becomes one params entry: d:Dispatch(7, "a", 1)
			// has count 4, so 2 values are read starting at slot 3.
			System.Object[] objs1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			obj.Dispatch(arg0,objs1);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.EventDispatcher.Dispatch");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.EventDispatcher obj = (global::Zalvolio.EventDispatcher)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.EventDispatcher");
		obj.Clear();
		return 0;
	}
}
