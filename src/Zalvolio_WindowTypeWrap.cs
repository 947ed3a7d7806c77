/*
 * Publishes the WindowType enum to Lua as a library of zero-argument functions, one per member,
 * each pushing its enum value and returning 1. IntToEnum turns a Lua number into a WindowType.
 */
using System;
using uLuaInterface;

public class Zalvolio_WindowTypeWrap
{
	/// <summary>
	/// Kept in a static field and passed to the four-argument RegisterLib, so this library gets
	/// these functions but no field list and no base type.
	/// </summary>
	static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("Normal", GetNormal),
		new LuaMethod("Fixed", GetFixed),
		new LuaMethod("Hint", GetHint),
		new LuaMethod("Tutorial", GetTutorial),
		new LuaMethod("FullScreenMask", GetFullScreenMask),
		new LuaMethod("Notice", GetNotice),
		new LuaMethod("MaxWindowType", GetMaxWindowType),
		new LuaMethod("IntToEnum", IntToEnum),
	};

	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Zalvolio.WindowType", typeof(Zalvolio.WindowType), enums);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormal(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.Normal);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFixed(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.Fixed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHint(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.Hint);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTutorial(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.Tutorial);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFullScreenMask(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.FullScreenMask);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNotice(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.Notice);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaxWindowType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Zalvolio.WindowType.MaxWindowType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double, and the cast truncates toward zero, so 2.7 becomes 2 and
        // -1.5 becomes -1. No range check follows, so an int that matches no named member still
        // becomes a WindowType value.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        Zalvolio.WindowType o = (Zalvolio.WindowType)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntValue(IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.WindowType o = (Zalvolio.WindowType)(int)arg0;
        int res = (int)o;
        LuaScriptMgr.Push(L, res);
		return 1;
	}
}
