/*
 * Publishes the PayUtils.PayState enum to Lua as a table named "PayUtils.PayState". Each entry is
 * a getter that pushes one enum member, and IntToEnum turns a Lua number into a PayState.
 */
using System;
using uLuaInterface;

public class PayUtils_PayStateWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("PaySuccess", GetPaySuccess),
		new LuaMethod("PayFail", GetPayFail),
		new LuaMethod("PayProcessing", GetPayProcessing),
		new LuaMethod("PayCancel", GetPayCancel),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PayUtils.PayState", typeof(PayUtils.PayState), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPaySuccess(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayState.PaySuccess);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPayFail(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayState.PayFail);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPayProcessing(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayState.PayProcessing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPayCancel(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayState.PayCancel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The number is truncated and cast without a range check, so any integer becomes a
		// PayState even if no named member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PayUtils.PayState o = (PayUtils.PayState)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		// Reads slot 1 as an object, unboxes it to int, and pushes the integer back.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PayUtils.PayState arg0 = (PayUtils.PayState)(int)o;
		int res = (int)arg0;
		LuaScriptMgr.Push(L, res);
		return 1;
	}
}
