// Stand-in for the uLua runtime's LuaScriptMgr, its engine-typed readers: a Vector2, Vector3 or Color argument is
// the pushed struct (userdata) or a table with its fields (x, y, z / r, g, b, a).
using System;
using KeraLua;
using UnityEngine;

public partial class LuaScriptMgr
{
    static float Field(IntPtr L, int index, string name, float otherwise)
    {
        Lua lua = K(L);
        PushString(lua, name);
        lua.RawGet(index);
        float v = lua.Type(-1) == LuaType.Number ? (float)lua.ToNumber(-1) : otherwise;
        lua.Pop(1);
        return v;
    }

    static T GetStruct<T>(IntPtr L, int index, Func<int, T> fromTable) where T : struct
    {
        Lua lua = K(L);
        if (lua.Type(index) == LuaType.Table)
        {
            return fromTable(lua.AbsIndex(index));
        }
        return (T)GetNetObject(L, index, typeof(T));
    }

    public static Vector2 GetVector2(IntPtr L, int index)
    {
        return GetStruct(L, index, i => new Vector2(Field(L, i, "x", 0), Field(L, i, "y", 0)));
    }

    public static Vector3 GetVector3(IntPtr L, int index)
    {
        return GetStruct(L, index, i => new Vector3(Field(L, i, "x", 0), Field(L, i, "y", 0), Field(L, i, "z", 0)));
    }

    public static Color GetColor(IntPtr L, int index)
    {
        return GetStruct(L, index, i => new Color(Field(L, i, "r", 0), Field(L, i, "g", 0), Field(L, i, "b", 0), Field(L, i, "a", 1)));
    }
}
