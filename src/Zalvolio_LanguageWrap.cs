/*
 * Register hands the static enums table to RegisterLib under "Zalvolio.Language". Each getter
 * pushes one fixed member and returns 1, so Lua reads a value by calling the function.
 */
using System;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Exposes the Zalvolio.Language enum values to Lua as functions. IntToEnum converts a number into
/// the enum.
/// </summary>
public class Zalvolio_LanguageWrap
{
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("zh_cn", Getzh_cn),
		new LuaMethod("en_us", Geten_us),
		new LuaMethod("Invalid", GetInvalid),
		new LuaMethod("IntToEnum", IntToEnum),
	};
	
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Zalvolio.Language", typeof(Zalvolio.Language), enums);
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Getzh_cn(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.Language.zh_cn);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Geten_us(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.Language.en_us);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvalid(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.Language.Invalid);
		return 1;
	}

	/// <summary>
	/// Reads index 1 as a number and truncates it to int, so 1.9 becomes 1. The cast to Language
	/// does not check the value, so any integer yields an enum value even if no member has it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Zalvolio.Language o = (Zalvolio.Language)arg0;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	/// <summary>
	/// Reverse of IntToEnum: unboxes the enum at index 1 and pushes its integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.Language e = (Zalvolio.Language)o;
		int i = (int)e;
		LuaScriptMgr.Push(L, i);
        return 1;
    }
}
