/*
 * Exposes SnakeSkinMgr to Lua scripts through uLua. Register publishes Init, Shutdown, Reset, a
 * zero-argument "New" constructor and GetClassType, along with six fields whose setter slot is
 * null, so Lua can read them but not assign them. Five of those fields return fixed resource-root
 * path strings without touching any instance. SkinLibrary reads the manager from slot 1 and pushes
 * its SkinLibrary object. The instance methods check that exactly one value, the manager itself,
 * was passed before forwarding the call.
 */
using System;
using uLuaInterface;

public class SnakeSkinMgrWrap
{
    private static Type classType = typeof(SnakeSkinMgr);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("Init", new LuaCSFunction(Init)),
            new LuaMethod("Shutdown", new LuaCSFunction(Shutdown)),
            new LuaMethod("Reset", new LuaCSFunction(Reset)),
            new LuaMethod("New", new LuaCSFunction(_CreateSnakeSkinMgr)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter with a null setter, which makes every field read-only from
        // Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("SkinResRoot", new LuaCSFunction(get_SkinResRoot), null),
            new LuaField("AccResRoot", new LuaCSFunction(get_AccResRoot), null),
            new LuaField("ClothResRoot", new LuaCSFunction(get_ClothResRoot), null),
            new LuaField("DecorationResRoot", new LuaCSFunction(get_DecorationResRoot), null),
            new LuaField("TrailResRoot", new LuaCSFunction(get_TrailResRoot), null),
            new LuaField("SkinLibrary", new LuaCSFunction(get_SkinLibrary), null),
        };

        LuaScriptMgr.RegisterLib(L, "SnakeSkinMgr", typeof(SnakeSkinMgr), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateSnakeSkinMgr(IntPtr L)
    {
        // Only a call with no arguments constructs a manager; any other count reaches the error
        // below.
        int argCount = LuaDLL.lua_gettop(L);

        if (argCount == 0)
        {
            SnakeSkinMgr mgr = new SnakeSkinMgr();
            LuaScriptMgr.PushObject(L, mgr);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: SnakeSkinMgr.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SkinResRoot(IntPtr L)
    {
        // Returned as a literal for any caller, so reading SkinResRoot neither needs nor inspects
        // an instance; the four getters below work the same way.
        LuaScriptMgr.Push(L, "SnakeSkin/Skin");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AccResRoot(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SnakeSkin/AccFx");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ClothResRoot(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SnakeSkin/Cloth");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DecorationResRoot(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SnakeSkin/Decoration");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_TrailResRoot(IntPtr L)
    {
        LuaScriptMgr.Push(L, "SnakeSkin/Trail");
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SkinLibrary(IntPtr L)
    {
        // Slot 1 holds the value being indexed, for example mgr in mgr.SkinLibrary, and it is
        // looked up as a .NET object.
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        SnakeSkinMgr mgr = (SnakeSkinMgr)target;

        // When no manager was found, the message depends on the Lua type in slot 1. A table gets
        // "unknown member name"; anything else, such as nil, gets "attempt to index ... on a nil
        // value".
        if (mgr == null)
        {
            LuaTypes targetType = LuaDLL.lua_type(L, 1);

            if (targetType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name SkinLibrary");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index SkinLibrary on a nil value");
            }
        }

        // The library object is pushed with PushObject, the same way the constructor pushes a new
        // manager.
        LuaScriptMgr.PushObject(L, mgr.SkinLibrary);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SnakeSkinMgr self = (SnakeSkinMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinMgr");
        // Init's bool is returned to Lua as a single boolean value.
        bool result = self.Init();
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SnakeSkinMgr self = (SnakeSkinMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinMgr");
        // Shutdown and Reset take only the instance and return no values to Lua.
        self.Shutdown();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SnakeSkinMgr self = (SnakeSkinMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinMgr");
        self.Reset();
        return 0;
    }
}
