/*
 * Exposes the PbProtocol.DeviceGradeType enum to Lua. Each DGT_ callback pushes one enum value,
 * and IntToEnum turns a Lua number into the enum. The static enums table is filled by its
 * initializer before Register hands it to RegisterLib.
 */
using System;
using uLuaInterface;

public class PbProtocol_DeviceGradeTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PbProtocol.DeviceGradeType", typeof(PbProtocol.DeviceGradeType), enums);
	}

    /// <summary>
    /// Every callback listed here returns 1, the count of values it leaves on the Lua stack.
    /// </summary>
    static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("DGT_Auto", GetDGT_Auto),
        new LuaMethod("DGT_Low", GetDGT_Low),
        new LuaMethod("DGT_Medium", GetDGT_Medium),
        new LuaMethod("DGT_High", GetDGT_High),
        new LuaMethod("IntToEnum", IntToEnum),
    };


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDGT_Auto(IntPtr L)
	{
        LuaScriptMgr.Push(L, PbProtocol.DeviceGradeType.DGT_Auto);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDGT_Low(IntPtr L)
	{
        LuaScriptMgr.Push(L, PbProtocol.DeviceGradeType.DGT_Low);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDGT_Medium(IntPtr L)
	{
        LuaScriptMgr.Push(L, PbProtocol.DeviceGradeType.DGT_Medium);
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDGT_High(IntPtr L)
	{
        LuaScriptMgr.Push(L, PbProtocol.DeviceGradeType.DGT_High);
        return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber yields a double, or 0 for a non-number, and the int cast truncates toward
        // zero, so 2.9 gives 2. The enum cast accepts any int, so 99 yields an unnamed value
        // rather than an error.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        PbProtocol.DeviceGradeType o = (PbProtocol.DeviceGradeType)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntValue(IntPtr L)
    {
        object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
        PbProtocol.DeviceGradeType o = (PbProtocol.DeviceGradeType)(int)arg0;
        int io = (int)o;
        LuaScriptMgr.Push(L, io);
        return 1;
    }
}
