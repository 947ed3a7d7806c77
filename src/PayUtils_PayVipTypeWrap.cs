/*
 * Publishes the PayUtils.PayVipType enum to Lua as a table named "PayUtils.PayVipType". There are
 * five getters, each pushing one enum member, plus IntToEnum for turning a number into a
 * PayVipType. The values pushed here are what PayUtilsWrap.PayVip reads from its second slot.
 */
using System;
using uLuaInterface;

public class PayUtils_PayVipTypeWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("OpenQQVip", GetOpenQQVip),
		new LuaMethod("OpenQQSVip", GetOpenQQSVip),
		new LuaMethod("KeepQQVip", GetKeepQQVip),
		new LuaMethod("KeepQQSVip", GetKeepQQSVip),
		new LuaMethod("UpgradeQQSVip", GetUpgradeQQSVip),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PayUtils.PayVipType", typeof(PayUtils.PayVipType), enums);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpenQQVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayVipType.OpenQQVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOpenQQSVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayVipType.OpenQQSVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKeepQQVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayVipType.KeepQQVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKeepQQSVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayVipType.KeepQQSVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUpgradeQQSVip(IntPtr L)
	{
		LuaScriptMgr.Push(L, PayUtils.PayVipType.UpgradeQQSVip);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Truncation then an unchecked cast: 3.7 becomes 3. Values outside the named members are
		// still turned into a PayVipType.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PayUtils.PayVipType o = (PayUtils.PayVipType)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		// Expects slot 1 to hold a boxed integer. It unboxes it, round-trips it through the enum,
		// and pushes the integer.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PayUtils.PayVipType arg0 = (PayUtils.PayVipType)(int)o;
		int res = (int)arg0;
		LuaScriptMgr.Push(L, res);
		return 1;
	}
}
