// Stand-in for the uLua runtime's LuaDLL/LuaTypes (the raw Lua C API calls the generated *Wrap.cs bindings make),
// handing on to the KeraLua package's Lua 5.4 library.
global using MonoPInvokeCallbackAttribute = uLuaInterface.MonoPInvokeCallbackAttribute;
using System;

namespace uLuaInterface
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>A Lua error: thrown by luaL_error inside a C# callback (raised in Lua by the runtime) and by a failed call into Lua.</summary>
    public class LuaScriptException : Exception
    {
        public LuaScriptException(string message) : base(message)
        {
        }
    }

    /// <summary>Marks a static method Lua calls through a function pointer; nothing reads it here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    public static class LuaDLL
    {
        /// <summary>Never returns: the error reaches the calling Lua code (see LuaScriptMgr.Function).</summary>
        public static int luaL_error(IntPtr L, string message)
        {
            throw new LuaScriptException(message);
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)LuaScriptMgr.K(L).Type(index);
        }

        public static int lua_gettop(IntPtr L)
        {
            return LuaScriptMgr.K(L).GetTop();
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return LuaScriptMgr.K(L).ToNumber(index);
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return LuaScriptMgr.K(L).ToBoolean(index);
        }
    }
}
