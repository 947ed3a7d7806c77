/*
 * Declares types shared by the Lua bridge: delegates for callbacks and for reading a value at a
 * Lua stack position, Lua thread status codes, a chunk reader and its state, and records for a
 * class's types and a method argument.
 */
using System;
using System.Runtime.InteropServices;

namespace uLuaInterface
{
    internal delegate object ExtractValue(IntPtr luaState, int stackPos);

    public interface ILuaGeneratedType
    {
        LuaTable __luaInterface_getLuaTable();
    }

    /*
	 * Delegate type of methods called by Lua
	 * Type:  delegate int LuaFunctionCallback(IntPtr luaState);
	 * */
    public delegate int LuaFunctionCallback(IntPtr luaState);
    
    /// <summary>
    /// Cdecl makes the marshaled pointer use the C calling convention that the Lua C API expects of
    /// registered functions.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);
    /// <summary>
    /// Numbers follow Lua's status codes, and success (zero) has no member.
    /// </summary>
    public enum LuaThreadStatus
	{	
	 LUA_YIELD = 1,
	 LUA_ERRRUN = 2,
	 LUA_ERRSYNTAX = 3,
	 LUA_ERRMEM = 4,
	 LUA_ERRERR = 5,
	};
    public delegate byte[] ReadLuaFile(string name);
    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);
    public struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }

    internal struct LuaClassType
    {
        public Type klass;
        public Type[][] returnTypes;
    }

    internal struct MethodArgs
    {
        public int index;
        public ExtractValue extractValue;
        public bool isParamsArray;
        public Type paramsArrayType;
    }

}
