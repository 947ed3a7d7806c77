/*
 * Exposes BaseNetHandler to Lua. Register binds each static function below under a Lua name, and
 * each function reads its arguments from the Lua stack, calls the matching handler method and
 * returns how many values it pushed back. Where a callback slot holds a Lua function, the binding
 * wraps it in a .NET delegate that pushes the callback's arguments and calls that function. Notify
 * delegates made this way are recorded in luaNotifies by RegisterNotify so that UnregisterNotify
 * can find them again. Response delegates made by Request are not recorded.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

public class BaseNetHandlerWrap {
	/// <summary>
	/// Pushed by GetClassType so a script can get the reflected type.
	/// </summary>
	static Type classType = typeof(BaseNetHandler);

	/// <summary>
	/// The delegate made for each Lua function registered, with its handler and message id. A script
	/// unregisters by passing the same function, and a delegate made anew never equals the
	/// registered one, so UnregisterNotify hands back the one kept here.
	/// </summary>
	static List<(BaseNetHandler handler, int msgId, LuaFunction func, TNetwork.NotifyCallback callback)> luaNotifies = new List<(BaseNetHandler, int, LuaFunction, TNetwork.NotifyCallback)>();

	public static void Register(IntPtr L) {
		// Each name is the key a Lua script calls; New maps to _CreateBaseNetHandler.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Init", Init),
			new LuaMethod("Destroy", Destroy),
			new LuaMethod("SetNetwork", SetNetwork),
			new LuaMethod("RegisterNotify", RegisterNotify),
			new LuaMethod("UnregisterNotify", UnregisterNotify),
			new LuaMethod("SendNtf", SendNtf),
			new LuaMethod("SendLuaNtf", SendLuaNtf),
			new LuaMethod("LuaRequest", LuaRequest),
			new LuaMethod("Request", Request),
			new LuaMethod("New", _CreateBaseNetHandler),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[] {
		};

		LuaScriptMgr.RegisterLib(L, "BaseNetHandler", typeof(BaseNetHandler), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBaseNetHandler(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds a handler; any argument raises a Lua error naming
		// New.
		if (count == 0) {
			BaseNetHandler obj = new BaseNetHandler();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else {
			LuaDLL.luaL_error(L, "invalid arguments to method: BaseNetHandler.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Index 1 is self from a colon call and is included in the count, so a count of one means
		// self alone.
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 1);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		obj.Destroy();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNetwork(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		TNetwork arg0 = (TNetwork)LuaScriptMgr.GetNetObject(L, 2, typeof(TNetwork));
		obj.SetNetwork(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterNotify(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 3);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		TNetwork.NotifyCallback arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// A value that is not a function is read as a .NET NotifyCallback object, which is passed
		// on but not recorded.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)  {
			 arg1 = (TNetwork.NotifyCallback)LuaScriptMgr.GetNetObject(L, 3, typeof(TNetwork.NotifyCallback));
		}
		else {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The delegate captures L and func. Each time a notify arrives, it pushes the package
			// and the bytes and calls the Lua function with those two values.
			arg1 = (PbProtocol.CSPkg param0, System.Byte[] param1) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				LuaScriptMgr.PushArray(L, param1);
				func.PCall(top, 2);
				func.EndPCall(top);
			}
			;
			// Registering the same function twice adds two entries, each with its own delegate.
			luaNotifies.Add((obj, arg0, func, arg1));
		}

		obj.RegisterNotify(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnregisterNotify(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// With two values (self and id), every recorded delegate for this handler and id is
		// dropped and the id is unregistered as a whole.
		if (count == 2) {
			BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			luaNotifies.RemoveAll(n => n.handler == obj && n.msgId == arg0);
			obj.UnregisterNotify(arg0);
			return 0;
		}
		else if (count == 3) {
			BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			TNetwork.NotifyCallback arg1 = null;
			LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

			if (funcType3 != LuaTypes.LUA_TFUNCTION)  {
				 arg1 = (TNetwork.NotifyCallback)LuaScriptMgr.GetNetObject(L, 3, typeof(TNetwork.NotifyCallback));
			}
			else {
				// The delegate registered last for the same function, handler and id.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				// Each call removes one entry, so a function registered twice needs two unregister
				// calls to clear both.
				int index = luaNotifies.FindLastIndex(n => n.handler == obj && n.msgId == arg0 && n.func.Equals(func));
				if (index >= 0) {
					arg1 = luaNotifies[index].callback;
					luaNotifies.RemoveAt(index);
				}
			}

			// When no entry matches, arg1 stays null and UnregisterNotify is called with null.
			obj.UnregisterNotify(arg0, arg1);
			return 0;
		}
		else {
			// Any count other than two or three is rejected.
			LuaDLL.luaL_error(L, "invalid arguments to method: BaseNetHandler.UnregisterNotify");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendNtf(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		PbProtocol.CSPkg arg0 = (PbProtocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSPkg));
		obj.SendNtf(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendLuaNtf(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 2);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		// The payload is read from index 2 as a LuaStringBuffer.
		LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 2);
		obj.SendLuaNtf(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaRequest(IntPtr L) {
		// Eight stack values are self plus the seven arguments, passed on in order. The Lua
		// function at index 3 is passed as a LuaFunction and is not wrapped.
		LuaScriptMgr.CheckArgsCount(L, 8);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		LuaStringBuffer arg0 = LuaScriptMgr.GetStringBuffer(L, 2);
		LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
		System.Object arg2 = LuaScriptMgr.GetVarObject(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		System.Boolean arg5 = LuaScriptMgr.GetBoolean(L, 7);
		System.Boolean arg6 = LuaScriptMgr.GetBoolean(L, 8);
		obj.LuaRequest(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Request(IntPtr L) {
		LuaScriptMgr.CheckArgsCount(L, 6);
		BaseNetHandler obj = (BaseNetHandler)LuaScriptMgr.GetNetObjectSelf(L, 1, "BaseNetHandler");
		PbProtocol.CSPkg arg0 = (PbProtocol.CSPkg)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSPkg));
		CallbackDelegate arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)  {
			 arg1 = (CallbackDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(CallbackDelegate));
		}
		else {
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Unlike the notify wrapper, this one is not stored. It pushes the result, the state
			// object and the bytes, then calls the function with those three values.
			arg1 = (ResponseResult param0, System.Object param1, System.Byte[] param2) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				LuaScriptMgr.PushVarObject(L, param1);
				LuaScriptMgr.PushArray(L, param2);
				func.PCall(top, 3);
				func.EndPCall(top);
			}
			;
		}

		// The three flags come from indexes 4 to 6; index 3 held the callback.
		System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 4);
		System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 5);
		System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 6);
		obj.Request(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}
}
