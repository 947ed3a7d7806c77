/*
 * Exposes MessageBox to Lua scripts. Register builds a table of static callbacks and passes it to
 * LuaScriptMgr.RegisterLib. Each callback then reads its arguments from the Lua stack at L, calls
 * the matching MessageBox member and pushes any result back. Every callback returns the number of
 * values it pushed.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class MessageBoxWrap
{
	public MessageBoxWrap()
	{
	}

	/// <summary>
	/// Computed once by the static initializer; GetClassType pushes this same Type and reads no
	/// arguments.
	/// </summary>
	private static System.Type classType = typeof(MessageBox);

	public static void Register(IntPtr L)
	{
		// Maps Lua-visible names to callbacks; "New" maps to _CreateMessageBox, so Lua constructs
		// with MessageBox.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnCreateView", OnCreateView),
			new LuaMethod("DontCloseOnCancelClicked", DontCloseOnCancelClicked),
			new LuaMethod("HideXButton", HideXButton),
			new LuaMethod("GetErrorMessage", GetErrorMessage),
			new LuaMethod("New", _CreateMessageBox),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are exposed, but the empty array is still passed to RegisterLib.
		LuaField[] fields = new LuaField[]
		{
		};

		// Zalvolio.Window is passed as the parent type, and the library is registered under the
		// name "MessageBox".
		LuaScriptMgr.RegisterLib(L, "MessageBox", typeof(MessageBox), regs, fields, typeof(Zalvolio.Window));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMessageBox(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments constructs; MessageBox.New(x) with any argument raises a
		// Lua error instead.
		if (count == 0)
		{
			MessageBox obj = new MessageBox();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MessageBox.New");
			return 0;
		}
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
		// Exactly one argument is required: the instance itself, as passed by obj:OnCreateView().
		LuaScriptMgr.CheckArgsCount(L, 1);
		MessageBox obj = (MessageBox)LuaScriptMgr.GetNetObjectSelf(L, 1, "MessageBox");
		obj.OnCreateView();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DontCloseOnCancelClicked(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MessageBox obj = (MessageBox)LuaScriptMgr.GetNetObjectSelf(L, 1, "MessageBox");
		obj.DontCloseOnCancelClicked();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideXButton(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		MessageBox obj = (MessageBox)LuaScriptMgr.GetNetObjectSelf(L, 1, "MessageBox");
		obj.HideXButton();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetErrorMessage(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The overload is chosen by stack size: obj:GetErrorMessage() gives count 1 and calls the
		// parameterless form, while obj:GetErrorMessage(t) gives count 2 and converts t to an
		// object array for the array overload.
		if (count == 1)
		{
			MessageBox obj = (MessageBox)LuaScriptMgr.GetNetObjectSelf(L, 1, "MessageBox");
			string o = obj.GetErrorMessage();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			MessageBox obj = (MessageBox)LuaScriptMgr.GetNetObjectSelf(L, 1, "MessageBox");
			System.Object[] arg0 = LuaScriptMgr.GetArrayObject<System.Object>(L, 2);
			string o = obj.GetErrorMessage(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MessageBox.GetErrorMessage");
			return 0;
		}
	}
}
