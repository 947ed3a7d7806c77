/*
 * Registers AdsManager.TargetAdMode for Lua under the name "AdsManager.TargetAdMode". Each enum
 * member gets a binding that pushes its value, and IntToEnum converts a number into the enum.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class AdsManager_TargetAdModeWrap
{

    public AdsManager_TargetAdModeWrap()
    {
    }

    /// <summary>
    /// These names are the keys scripts read, as in AdsManager.TargetAdMode.Enabled, and each maps
    /// to the callback pushing that value.
    /// </summary>
    private static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Disabled", GetDisabled),
        new LuaMethod("PlayerDecide", GetPlayerDecide),
        new LuaMethod("Enabled", GetEnabled),
        new LuaMethod("Unknown", GetUnknown),
        new LuaMethod("IntToEnum", IntToEnum),
	};

    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "AdsManager.TargetAdMode", typeof(AdsManager.TargetAdMode), enums);
    }

    /// <summary>
    /// 获取枚举
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDisabled(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.TargetAdMode.Disabled);
        return 1;
    }

    /// <summary>
    /// 获取枚举
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetPlayerDecide(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.TargetAdMode.PlayerDecide);
        return 1;
    }

    /// <summary>
    /// 获取枚举
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetEnabled(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.TargetAdMode.Enabled);
        return 1;
    }

    /// <summary>
    /// 获取枚举
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUnknown(IntPtr L)
    {
        LuaScriptMgr.Push(L, AdsManager.TargetAdMode.Unknown);
        return 1;
    }

    /// <summary>
    /// 整形转化为枚举
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber reads slot 1 as a double, and a non-numeric argument reads as 0. The cast
        // truncates, so 2.8 becomes 2. The enum cast also accepts integers that match no named
        // member and pushes them unchanged.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        AdsManager.TargetAdMode o = (AdsManager.TargetAdMode)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// 取值object转换为int
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntValue(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        AdsManager.TargetAdMode e = (AdsManager.TargetAdMode)o;
        int i = (int)e;
        LuaScriptMgr.Push(L, i);
        return 1;
    }
}
