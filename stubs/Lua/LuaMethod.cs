// Stand-in for the uLua runtime's registration records (LuaMethod, LuaField) and byte-string holder
// (LuaStringBuffer) the generated *Wrap.cs bindings build.
using System;
using uLuaInterface;

public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

/// <summary>A Lua string taken as raw bytes.</summary>
public class LuaStringBuffer
{
    public byte[] buffer;

    public LuaStringBuffer(byte[] buffer)
    {
        this.buffer = buffer;
    }
}
