/*
 * Exposes SubActiveItem to Lua scripts. Register hands RegisterLib a constructor, a type query and
 * a getter/setter pair for each of ten members, and those static callbacks run when scripts
 * construct, read or assign. Every accessor first resolves its target from Lua stack slot 1
 * through GetSelf. Each getter pushes one value and returns 1, while each setter reads the new
 * value from slot 3 and returns 0. The only state kept is the cached Type.
 */
using System;
using System.Collections.Generic;
using OblaRex;
using PbProtocol;
using uLuaInterface;

public class OblaRex_SubActiveItemWrap
{
    /// <summary>
    /// Set once when the class initializes, so GetClassType pushes the same Type object on every
    /// call.
    /// </summary>
    private static Type classType = typeof(SubActiveItem);

    /// <summary>
    /// Publishes the type to Lua as OblaRex.SubActiveItem. The field names below are the exact member
    /// names scripts must use, including the lowercase showindex.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // These entries become callable functions on the library table, as in
        // OblaRex.SubActiveItem.New().
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateOblaRex_SubActiveItem)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry ties a Lua-visible name to its getter and setter. The callbacks pass their
        // own name to GetSelf only to build error text, so the order of entries here does not
        // affect them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id)),
            new LuaField("mainId", new LuaCSFunction(get_mainId), new LuaCSFunction(set_mainId)),
            new LuaField("desc", new LuaCSFunction(get_desc), new LuaCSFunction(set_desc)),
            new LuaField("jumpType", new LuaCSFunction(get_jumpType), new LuaCSFunction(set_jumpType)),
            new LuaField("jumpArg", new LuaCSFunction(get_jumpArg), new LuaCSFunction(set_jumpArg)),
            new LuaField("allNeed", new LuaCSFunction(get_allNeed), new LuaCSFunction(set_allNeed)),
            new LuaField("curNum", new LuaCSFunction(get_curNum), new LuaCSFunction(set_curNum)),
            new LuaField("showindex", new LuaCSFunction(get_showindex), new LuaCSFunction(set_showindex)),
            new LuaField("Rewards", new LuaCSFunction(get_Rewards), new LuaCSFunction(set_Rewards)),
            new LuaField("m_CurState", new LuaCSFunction(get_m_CurState), new LuaCSFunction(set_m_CurState)),
        };

        // typeof(object) is passed as the base type of the registered library.
        LuaScriptMgr.RegisterLib(L, "OblaRex.SubActiveItem", typeof(SubActiveItem), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateOblaRex_SubActiveItem(IntPtr L)
    {
        // The top index equals the number of arguments the script passed to New.
        int count = LuaDLL.lua_gettop(L);

        // Only the parameterless form is accepted; OblaRex.SubActiveItem.New(5) has a count of 1
        // and falls through to the error.
        if (count == 0)
        {
            SubActiveItem obj = new SubActiveItem();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any argument count other than zero reports this message, which names the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: OblaRex.SubActiveItem.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Reads the wrapped SubActiveItem from stack slot 1; member serves only the error text. When
    /// no object is found, a table in slot 1 yields "unknown member name id", and any other value,
    /// such as nil, yields "attempt to index id on a nil value".
    /// </summary>
    private static SubActiveItem GetSelf(IntPtr L, string member)
    {
        SubActiveItem obj = (SubActiveItem)LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaTypes type = LuaDLL.lua_type(L, 1);

            if (type == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_id(IntPtr L)
    {
        // Returning 1 tells Lua that one result, the pushed field value, is on the stack.
        SubActiveItem obj = GetSelf(L, "id");
        LuaScriptMgr.Push(L, obj.id);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_mainId(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "mainId");
        LuaScriptMgr.Push(L, obj.mainId);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_desc(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "desc");
        LuaScriptMgr.Push(L, obj.desc);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_jumpType(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "jumpType");
        LuaScriptMgr.Push(L, obj.jumpType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_jumpArg(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "jumpArg");
        LuaScriptMgr.Push(L, obj.jumpArg);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_allNeed(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "allNeed");
        LuaScriptMgr.Push(L, obj.allNeed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_curNum(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "curNum");
        LuaScriptMgr.Push(L, obj.curNum);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_showindex(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "showindex");
        LuaScriptMgr.Push(L, obj.showindex);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Rewards(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "Rewards");
        // Rewards alone among the getters uses PushObject, the same call the constructor uses,
        // instead of Push.
        LuaScriptMgr.PushObject(L, obj.Rewards);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_CurState(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "m_CurState");
        LuaScriptMgr.Push(L, obj.m_CurState);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_id(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "id");
        // If GetNumber yields a fractional value, the cast to int drops the fraction toward zero:
        // assigning 2.9 stores 2, and -2.9 stores -2. The same holds for mainId, allNeed, curNum
        // and showindex.
        obj.id = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_mainId(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "mainId");
        obj.mainId = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_desc(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "desc");
        // desc, jumpType and jumpArg all take the value at slot 3 through GetString and store it
        // directly.
        obj.desc = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_jumpType(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "jumpType");
        obj.jumpType = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_jumpArg(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "jumpArg");
        obj.jumpArg = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_allNeed(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "allNeed");
        obj.allNeed = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_curNum(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "curNum");
        obj.curNum = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_showindex(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "showindex");
        obj.showindex = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Rewards(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "Rewards");
        // The whole list is replaced by the object found at slot 3, requested as List<AttrItem>;
        // elements are not merged.
        obj.Rewards = (List<AttrItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<AttrItem>));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_CurState(IntPtr L)
    {
        SubActiveItem obj = GetSelf(L, "m_CurState");
        // m_CurState is read through GetNetObject and cast to FinishState, rather than through
        // GetNumber as the int members are.
        obj.m_CurState = (FinishState)LuaScriptMgr.GetNetObject(L, 3, typeof(FinishState));
        return 0;
    }
}
