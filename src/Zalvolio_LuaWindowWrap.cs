/*
 * Registers three window callbacks, plus New and GetClassType, for Zalvolio.LuaWindow. Each
 * instance callback takes self at index 1 and forwards to the window method of the same name, and
 * the field table is empty.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.LuaWindow to Lua with Zalvolio.Window as its registered base, so Lua can also
/// reach the wrapped Window members through it.
/// </summary>
public class Zalvolio_LuaWindowWrap
{
	private static Type classType = typeof(Zalvolio.LuaWindow);

	public static  void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnCreateView", OnCreateView),
			new LuaMethod("OnPrepare", OnPrepare),
			new LuaMethod("OnShowNewOne", OnShowNewOne),
			new LuaMethod("New", _CreateZalvolio_LuaWindow),
			new LuaMethod("GetClassType", GetClassType),
		};
					
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.LuaWindow", typeof(Zalvolio.LuaWindow), regs, fields, typeof(Zalvolio.Window));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_LuaWindow(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is reachable from Lua; any argument leads to the
		// error branch.
		if (count == 0)
		{
			Zalvolio.LuaWindow obj = new Zalvolio.LuaWindow();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LuaWindow.New");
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
	static int OnCreateView(IntPtr L)
	{
		// Only self is accepted.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LuaWindow obj = (Zalvolio.LuaWindow)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LuaWindow");
		obj.OnCreateView();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPrepare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LuaWindow obj = (Zalvolio.LuaWindow)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LuaWindow");
		// The enumerator is handed to Lua without being advanced by this callback, which leaves
		// iterating it to the caller.
		System.Collections.IEnumerator o = obj.OnPrepare();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnShowNewOne(IntPtr L)
	{
		// There is no count check, so every value after self goes into the params array. For
		// win:OnShowNewOne(a, b) the count is 3, so two values are read starting at index 2.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.LuaWindow obj = (Zalvolio.LuaWindow)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LuaWindow");
		object[] arg0 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
		obj.OnShowNewOne(arg0);
		return 0;
	}
}
