/*
 * Exposes the PayUtils class to Lua scripts. Register builds a table that maps Lua names to static
 * callbacks and registers it under "PayUtils", with object as the base type. Each callback reads
 * the PayUtils instance from stack slot 1 and converts the remaining slots to C# values. It then
 * calls the matching instance method, pushes any result and returns how many values it pushed.
 * PayItem and PayVip also accept a completion callback: either a Lua function, which is wrapped in
 * a delegate, or an existing delegate object.
 */
using System;
using uLuaInterface;

public class PayUtilsWrap
{
	public PayUtilsWrap()
	{
	}
	/// <summary>
	/// Cached once and handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(PayUtils);
	public static void Register(IntPtr L)
	{
		// Lua names on the left do not have to match the C# callback names; "New" is bound to
		// _CreatePayUtils.
		LuaMethod[] methods = new LuaMethod[]{
            new LuaMethod("Reset", Reset),
		new LuaMethod("IsPayProcessing", IsPayProcessing),
		new LuaMethod("Init", Init),
		new LuaMethod("RegisterPayService", RegisterPayService),
		new LuaMethod("Shutdown", Shutdown),
		new LuaMethod("OnApplicationFocus", OnApplicationFocus),
		new LuaMethod("PayItemMidas", PayItemMidas),
		new LuaMethod("PayItem", PayItem),
		new LuaMethod("PayItemMC", PayItemMC),
		new LuaMethod("PayVip", PayVip),
		new LuaMethod("New", _CreatePayUtils),
		new LuaMethod("GetClassType", GetClassType),
            };
		// Empty, so no fields or properties of PayUtils are visible from Lua.
		LuaField[] fields = new LuaField[]{
            };

		LuaScriptMgr.RegisterLib(L, "PayUtils", typeof(PayUtils), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePayUtils(IntPtr L)
	{
		// Only the argument-free form is accepted; passing any argument to PayUtils.New raises a
		// Lua error instead of constructing.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			PayUtils obj = new PayUtils();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: PayUtils.New");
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
	static int Reset(IntPtr L)
	{
		// The count includes the instance itself, so 1 means the method takes no further
		// arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPayProcessing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		// The boolean is pushed as the single Lua return value, matching the returned count of 1.
		bool o = obj.IsPayProcessing();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterPayService(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		obj.RegisterPayService();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationFocus(IntPtr L)
	{
		// Two slots: the instance, and the focus flag in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		bool paramList = LuaScriptMgr.GetBoolean(L, 2);
		obj.OnApplicationFocus(paramList);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayItemMidas(IntPtr L)
	{
		// Five slots: the instance, then three numbers and a string. Lua numbers are doubles, and
		// the casts truncate toward zero, so 2.9 arrives as 2.
		LuaScriptMgr.CheckArgsCount(L, 5);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		int num = (int)LuaScriptMgr.GetNumber(L, 2);
		int num2 = (int)LuaScriptMgr.GetNumber(L, 3);
		string luaString = LuaScriptMgr.GetLuaString(L, 4);
		int num3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.PayItemMidas(num, num2, luaString, num3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayItem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		int num = (int)LuaScriptMgr.GetNumber(L, 2);
		Action<PayUtils.PayState> action = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		// Any value that is not a Lua function is treated as a C# Action<PayState> object already
		// living on the Lua side.
		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action<PayUtils.PayState>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<PayUtils.PayState>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// The delegate keeps the Lua state and function and runs whenever PayUtils invokes the
			// callback. It pushes the PayState as the only argument and brackets the call with the
			// top returned by BeginPCall, so the stack height is restored afterwards.
			action = delegate(PayUtils.PayState param0) {
				int oldTop2 = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(oldTop2, 1);
				func.EndPCall(oldTop2);
			};
		}

		obj.PayItem(num, action);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayItemMC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
		int num = (int)LuaScriptMgr.GetNumber(L, 2);
		int num2 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.PayItemMC(num, num2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PayVip(IntPtr L)
	{
		// Overloads are chosen by stack size: 2 means instance and VIP type, 3 adds a completion
		// callback. Any other count is an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
			// The VIP type is read as a boxed object and cast, not converted from a number.
			PayUtils.PayVipType vipType = (PayUtils.PayVipType)LuaScriptMgr.GetNetObject(L, 2, typeof(PayUtils.PayVipType));
			obj.PayVip(vipType);
			return 0;
		}
		else if (count == 3)
		{
			PayUtils obj = (PayUtils)LuaScriptMgr.GetNetObjectSelf(L, 1, "PayUtils");
			PayUtils.PayVipType vipType = (PayUtils.PayVipType)LuaScriptMgr.GetNetObject(L, 2, typeof(PayUtils.PayVipType));
			Action<PayUtils.PayState> cb = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				cb = (Action<PayUtils.PayState>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<PayUtils.PayState>));
			}
			else
			{
				// Same wrapping as in PayItem: the Lua function is called later with the PayState
				// as its single argument.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				cb = delegate(PayUtils.PayState param0) {
					int oldTop2 = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(oldTop2, 1);
					func.EndPCall(oldTop2);
				};
			}

			obj.PayVip(vipType, cb);
			return 0;
		}
		else
		{
			// The zero return is only reached if the error call returns.
			LuaDLL.luaL_error(L, "invalid arguments to method: PayUtils.PayVip");
			return 0;
		}
	}
}
