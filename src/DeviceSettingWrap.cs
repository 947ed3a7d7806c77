/*
 * Exposes DeviceSetting and its Quality enum to Lua through uLua. Register publishes Evaluate, a
 * constructor and the class type as functions, policy as a read/write field and level as a
 * read-only field. Each callback reads its arguments from the Lua stack and returns how many
 * values it pushed. DeviceSetting_QualityWrap registers the enum names and an integer-to-enum
 * conversion under DeviceSetting.Quality.
 */
using System;
using uLuaInterface;

public class DeviceSettingWrap
{
    public DeviceSettingWrap()
    {
    }

    private static Type classType = typeof(DeviceSetting);

    /// <summary>
    /// The strings in these tables are the names Lua scripts use; level is registered with a null
    /// setter, so only a getter exists for it.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("Evaluate", new LuaCSFunction(Evaluate)),
            new LuaMethod("New", new LuaCSFunction(_CreateDeviceSetting)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        LuaField[] fields = new LuaField[]
        {
            new LuaField("policy", new LuaCSFunction(get_policy), new LuaCSFunction(set_policy)),
            new LuaField("level", new LuaCSFunction(get_level), null),
        };

        LuaScriptMgr.RegisterLib(L, "DeviceSetting", typeof(DeviceSetting), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateDeviceSetting(IntPtr L)
    {
        // Any argument count other than zero raises a Lua error instead of creating an object.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            DeviceSetting obj = new DeviceSetting();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: DeviceSetting.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_policy(IntPtr L)
    {
        LuaScriptMgr.Push(L, DeviceSetting.policy);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_level(IntPtr L)
    {
        LuaScriptMgr.Push(L, DeviceSetting.level);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_policy(IntPtr L)
    {
        // The new value is read from stack slot 3 and converted to DeviceGradeType. It goes
        // through the policy setter, so switching to another policy value triggers evaluation.
        DeviceSetting.policy = (PbProtocol.DeviceGradeType)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.DeviceGradeType));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Evaluate(IntPtr L)
    {
        // Requires that no arguments are passed; the result is read back afterwards through the
        // level field.
        LuaScriptMgr.CheckArgsCount(L, 0);
        DeviceSetting.Evaluate();
        return 0;
    }
}

public class DeviceSetting_QualityWrap
{
    public DeviceSetting_QualityWrap()
    {
    }

    private static LuaMethod[] enums = new LuaMethod[]
    {
        new LuaMethod("Good", new LuaCSFunction(GetGood)),
        new LuaMethod("Medium", new LuaCSFunction(GetMedium)),
        new LuaMethod("Low", new LuaCSFunction(GetLow)),
        new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
    };

    public static void Register(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "DeviceSetting.Quality", typeof(DeviceSetting.Quality), enums);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetGood(IntPtr L)
    {
        LuaScriptMgr.Push(L, DeviceSetting.Quality.Good);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMedium(IntPtr L)
    {
        LuaScriptMgr.Push(L, DeviceSetting.Quality.Medium);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetLow(IntPtr L)
    {
        LuaScriptMgr.Push(L, DeviceSetting.Quality.Low);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IntToEnum(IntPtr L)
    {
        // The int cast truncates the Lua number, so 1.9 becomes 1 and maps to Medium.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        DeviceSetting.Quality o = (DeviceSetting.Quality)arg0;
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IntValue(IntPtr L)
    {
        // Converts a Quality value held by Lua back to its integer, for example Low to 2.
        object arg0 = LuaScriptMgr.GetLuaObject(L, 1);
        DeviceSetting.Quality o = (DeviceSetting.Quality)arg0;
        int ret = (int)o;
        LuaScriptMgr.Push(L, ret);
        return 1;
    }
}
