/*
 * Makes Zalvolio.LuaEventListener constructible and callable from Lua. Register lists the
 * constructor, AddListen, HandleEvent and GetClassType and supplies no fields. Each instance
 * callback takes self at index 1 before forwarding to the listener.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.LuaEventListener to Lua; the constructor needs exactly two string arguments.
/// </summary>
public class Zalvolio_LuaEventListenerWrap
{
	private static Type classType = typeof(Zalvolio.LuaEventListener);

	public static  void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddListen", AddListen),
			new LuaMethod("HandleEvent", HandleEvent),
			new LuaMethod("New", _CreateZalvolio_LuaEventListener),
			new LuaMethod("GetClassType", GetClassType),
		};
					
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.LuaEventListener", typeof(Zalvolio.LuaEventListener), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_LuaEventListener(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Both values are read as strings with no type test; New called with any other count
		// raises the error below.
		if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			Zalvolio.LuaEventListener obj = new Zalvolio.LuaEventListener(arg0,arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LuaEventListener.New");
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
	static int AddListen(IntPtr L)
	{
		// Self plus one number is required.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.LuaEventListener obj = (Zalvolio.LuaEventListener)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LuaEventListener");
		// The Lua number is cast to int, which drops any fraction, so 3.7 becomes 3.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.AddListen(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleEvent(IntPtr L)
	{
		// Exactly two values are required: self and an event object.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.LuaEventListener obj = (Zalvolio.LuaEventListener)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LuaEventListener");
		// GetNetObject checks the value against Zalvolio.Event before the cast.
		Zalvolio.Event arg0 = (Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Event));
		obj.HandleEvent(arg0);
		return 0;
	}
}
