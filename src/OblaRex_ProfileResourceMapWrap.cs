/*
 * Binds OblaRex.ProfileResourceMap to Lua. Register builds one table of method callbacks and one
 * of field getter/setter pairs, then passes both to LuaScriptMgr.RegisterLib under the name
 * "OblaRex.ProfileResourceMap". Each method callback first checks the argument count. It then
 * reads the instance from stack index 1 and the remaining arguments by position, calls the
 * matching C# member, and pushes any result. The instance-field accessors look up the object at
 * index 1 and raise a Lua error when there is none. The setters take the new value from index 3.
 */
using System;
using uLuaInterface;

/// <summary>
/// Exposes OblaRex.ProfileResourceMap to Lua as a set of static C functions. Each one returns the
/// count of values it left on the Lua stack, per the lua_CFunction convention.
/// </summary>
public class OblaRex_ProfileResourceMapWrap
{
    /// <summary>
    /// Cached once and pushed unchanged by GetClassType.
    /// </summary>
    static Type classType = typeof(OblaRex.ProfileResourceMap);

    public static void Register(IntPtr L)
    {
        // "New" maps to the constructor wrapper, and "GetClassType" pushes the System.Type rather
        // than an instance. Every other entry forwards to the instance method of the same name.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("DoLoad", DoLoad),
            new LuaMethod("GetResDirCfg", GetResDirCfg),
            new LuaMethod("GetDirByTypeId", GetDirByTypeId),
            new LuaMethod("GetDir", GetDir),
            new LuaMethod("GetResPath", GetResPath),
            new LuaMethod("GetResMapCfg", GetResMapCfg),
            new LuaMethod("New", _CreateOblaRex_ProfileResourceMap),
            new LuaMethod("GetClassType", GetClassType),
        };

        // SubTypeIgnore is static, so its accessors never look at the instance slot. The two list
        // fields need a live object at index 1.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("SubTypeIgnore", get_SubTypeIgnore, set_SubTypeIgnore),
            new LuaField("resourceDirConfigs", get_resourceDirConfigs, set_resourceDirConfigs),
            new LuaField("resourceMapConfigs", get_resourceMapConfigs, set_resourceMapConfigs),
        };

        // The callbacks are private, so Lua can only reach them through this registration. It has
        // to run before any script uses the class.
        LuaScriptMgr.RegisterLib(L, "OblaRex.ProfileResourceMap", typeof(OblaRex.ProfileResourceMap), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateOblaRex_ProfileResourceMap(IntPtr L)
    {
        // Construction is allowed only when the stack is empty. A colon call such as
        // ProfileResourceMap:New() puts the class table at index 1, which makes the count 1 and
        // lands in the error branch.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            OblaRex.ProfileResourceMap obj = new OblaRex.ProfileResourceMap();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.ProfileResourceMap.New");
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
    static int get_SubTypeIgnore(IntPtr L)
    {
        // Reads the static field directly and uses no stack arguments.
        LuaScriptMgr.Push(L, OblaRex.ProfileResourceMap.SubTypeIgnore);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_resourceDirConfigs(IntPtr L)
    {
        // Index 1 holds the object being indexed. A null result means it was not a
        // ProfileResourceMap.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A plain Lua table is reported as lacking the member. Anything else, nil included, is
            // reported as indexing a nil value.
            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name resourceDirConfigs");
            else
                LuaDLL.luaL_error(L, "attempt to index resourceDirConfigs on a nil value");
        }

        // Pushes the list reference itself through PushObject, so Lua receives the list object
        // rather than a Lua table built from it.
        LuaScriptMgr.PushObject(L, obj.resourceDirConfigs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_resourceMapConfigs(IntPtr L)
    {
        // Same lookup and error split as the resourceDirConfigs getter, applied to the map list.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name resourceMapConfigs");
            else
                LuaDLL.luaL_error(L, "attempt to index resourceMapConfigs on a nil value");
        }

        LuaScriptMgr.PushObject(L, obj.resourceMapConfigs);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_SubTypeIgnore(IntPtr L)
    {
        // Takes the number at index 3 and narrows it with an int cast, so a fractional value such
        // as 2.9 is stored as 2.
        OblaRex.ProfileResourceMap.SubTypeIgnore = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resourceDirConfigs(IntPtr L)
    {
        // The instance check mirrors the getter's. A failure raises the same two messages before
        // any assignment.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name resourceDirConfigs");
            else
                LuaDLL.luaL_error(L, "attempt to index resourceDirConfigs on a nil value");
        }

        // Converts the value at index 3 to a List<Profile.ResourceDirConfig> and replaces the
        // field's reference with it. The existing list is not edited.
        obj.resourceDirConfigs = (System.Collections.Generic.List<Profile.ResourceDirConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Profile.ResourceDirConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resourceMapConfigs(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name resourceMapConfigs");
            else
                LuaDLL.luaL_error(L, "attempt to index resourceMapConfigs on a nil value");
        }

        // Replaces the whole resourceMapConfigs list with the converted value from index 3.
        obj.resourceMapConfigs = (System.Collections.Generic.List<Profile.ResourceMapConfig>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<Profile.ResourceMapConfig>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DoLoad(IntPtr L)
    {
        // One argument means only the instance. ProfileResourceMap.DoLoad() called with a dot and
        // no object fails this count.
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Fetches the instance from index 1, checked against the given type name.
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        obj.DoLoad();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetResDirCfg(IntPtr L)
    {
        // Four stack slots: the instance plus three arguments. For example, map:GetResDirCfg(3,
        // 100, expr) places 3, 100 and expr at indexes 2, 3 and 4.
        LuaScriptMgr.CheckArgsCount(L, 4);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // The second argument is read as a number and cast to ulong.
        ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
        // The third argument must convert to Profile.ExpressionType via GetNetObject.
        Profile.ExpressionType arg2 = (Profile.ExpressionType)LuaScriptMgr.GetNetObject(L, 4, typeof(Profile.ExpressionType));
        // The config returned by the C# lookup is pushed as an object.
        Profile.ResourceDirConfig o = obj.GetResDirCfg(arg0, arg1, arg2);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDirByTypeId(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
        Profile.ExpressionType arg2 = (Profile.ExpressionType)LuaScriptMgr.GetNetObject(L, 4, typeof(Profile.ExpressionType));
        // Same argument layout as GetResDirCfg. Only the string result differs.
        string o = obj.GetDirByTypeId(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetDir(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        // Unlike its siblings, GetDir casts its second argument to int rather than ulong.
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
        Profile.ExpressionType arg2 = (Profile.ExpressionType)LuaScriptMgr.GetNetObject(L, 4, typeof(Profile.ExpressionType));
        string o = obj.GetDir(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetResPath(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 4);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
        Profile.ExpressionType arg2 = (Profile.ExpressionType)LuaScriptMgr.GetNetObject(L, 4, typeof(Profile.ExpressionType));
        // Reads the same int, ulong and ExpressionType triple and pushes the string path that is
        // returned.
        string o = obj.GetResPath(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetResMapCfg(IntPtr L)
    {
        // Three slots only: the instance, an int and a ulong. This lookup takes no ExpressionType.
        LuaScriptMgr.CheckArgsCount(L, 3);
        OblaRex.ProfileResourceMap obj = (OblaRex.ProfileResourceMap)LuaScriptMgr.GetNetObjectSelf(L, 1, "OblaRex.ProfileResourceMap");
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
        Profile.ResourceMapConfig o = obj.GetResMapCfg(arg0, arg1);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }
}
