/*
 * Exposes UnityEngine.UI.Extensions.TableLayoutGroup to Lua scripts through the uLuaInterface
 * bridge. Register is the entry point: it pairs Lua-visible names with the static callbacks below
 * and hands them, along with the LayoutGroup base type, to LuaScriptMgr.RegisterLib. Each callback
 * receives the raw Lua state and reads its arguments from the Lua stack. It returns how many
 * results it pushed back, which is 1 for getters, GetClassType and __eq, and 0 for setters and
 * layout methods. Property getters and setters share one null-target check, while the layout
 * methods resolve their target through GetUnityObjectSelf instead.
 */
using System;
using uLuaInterface;

public class UnityEngine_UI_Extensions_TableLayoutGroupWrap
{
    public UnityEngine_UI_Extensions_TableLayoutGroupWrap()
    {
    }

    /// <summary>
    /// Cached once so GetClassType can push the same Type object on every call without repeating
    /// the typeof lookup.
    /// </summary>
    static System.Type classType = typeof(UnityEngine.UI.Extensions.TableLayoutGroup);

    /// <summary>
    /// Must run against a live Lua state before any script touches TableLayoutGroup, since the
    /// callbacks below are only reachable through the tables built here.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        // Method table: the four layout passes, a "New" entry that only raises an error,
        // GetClassType, and the __eq metamethod, so Lua's == on two wrapped tables goes through
        // Lua_Eq.
        LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("CalculateLayoutInputHorizontal", CalculateLayoutInputHorizontal),
		new LuaMethod("CalculateLayoutInputVertical", CalculateLayoutInputVertical),
		new LuaMethod("SetLayoutHorizontal", SetLayoutHorizontal),
		new LuaMethod("SetLayoutVertical", SetLayoutVertical),
		new LuaMethod("New", _CreateUnityEngine_UI_Extensions_TableLayoutGroup),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("__eq", Lua_Eq),
	};

        // Field table: each entry pairs a getter and a setter, so all six properties can be both
        // read and written from Lua.
        LuaField[] fields = new LuaField[]{
		new LuaField("StartCorner", get_StartCorner, set_StartCorner),
		new LuaField("ColumnWidths", get_ColumnWidths, set_ColumnWidths),
		new LuaField("MinimumRowHeight", get_MinimumRowHeight, set_MinimumRowHeight),
		new LuaField("FlexibleRowHeight", get_FlexibleRowHeight, set_FlexibleRowHeight),
		new LuaField("ColumnSpacing", get_ColumnSpacing, set_ColumnSpacing),
		new LuaField("RowSpacing", get_RowSpacing, set_RowSpacing),
	};

        // Passing LayoutGroup as the base type lets members registered for the parent class be
        // looked up as well, instead of being listed again here.
        LuaScriptMgr.RegisterLib(L, "UnityEngine.UI.Extensions.TableLayoutGroup", typeof(UnityEngine.UI.Extensions.TableLayoutGroup), regs, fields, typeof(UnityEngine.UI.LayoutGroup));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_Extensions_TableLayoutGroup(System.IntPtr L)
    {
        // luaL_error raises a Lua error, so control does not reach the return below; the return
        // only satisfies the C# signature.
        LuaDLL.luaL_error(L, "UnityEngine.UI.Extensions.TableLayoutGroup class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type itself, which gives Lua a handle it can pass to other bridge
        // calls that expect a type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_StartCorner(System.IntPtr L)
    {
        // Stack slot 1 holds the object being indexed. If it does not map to a TableLayoutGroup,
        // the cast yields null, and the null check below handles it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        // The error depends on what sat in slot 1: a plain Lua table means the script named a
        // member this wrapper lacks, while anything else is reported as indexing nil.
        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                // Raising here ends the callback, which keeps the obj dereference below from
                // running on null. The same pattern repeats in every getter and setter.
                LuaDLL.luaL_error(L, "unknown member name StartCorner");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index StartCorner on a nil value");
            }
        }

        // The enum value is pushed through the generic Push, and the getter returns 1 because it
        // leaves exactly one value on the stack.
        LuaScriptMgr.Push(L, obj.StartCorner);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ColumnWidths(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ColumnWidths");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ColumnWidths on a nil value");
            }
        }

        // Uses PushArray instead of Push, so the widths reach Lua as an array value rather than a
        // single number.
        LuaScriptMgr.PushArray(L, obj.ColumnWidths);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MinimumRowHeight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MinimumRowHeight");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MinimumRowHeight on a nil value");
            }
        }

        // Pushed as a number, and set_MinimumRowHeight narrows it back to float.
        LuaScriptMgr.Push(L, obj.MinimumRowHeight);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_FlexibleRowHeight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FlexibleRowHeight");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FlexibleRowHeight on a nil value");
            }
        }

        // A boolean property, so the matching setter reads its value with GetBoolean, not
        // GetNumber.
        LuaScriptMgr.Push(L, obj.FlexibleRowHeight);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ColumnSpacing(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ColumnSpacing");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ColumnSpacing on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.ColumnSpacing);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RowSpacing(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RowSpacing");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RowSpacing on a nil value");
            }
        }

        LuaScriptMgr.Push(L, obj.RowSpacing);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_StartCorner(System.IntPtr L)
    {
        // Setters share the getter's null-target check. They read the new value from stack slot 3
        // and leave slot 2 unread.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name StartCorner");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index StartCorner on a nil value");
            }
        }

        // GetNetObject is asked for the Corner type, and the result is then cast to that enum.
        obj.StartCorner = (UnityEngine.UI.Extensions.TableLayoutGroup.Corner)LuaScriptMgr.GetNetObject(L, 3, typeof(UnityEngine.UI.Extensions.TableLayoutGroup.Corner));
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ColumnWidths(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ColumnWidths");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ColumnWidths on a nil value");
            }
        }

        // Reads slot 3 as a float array. The returned array replaces the ColumnWidths reference as
        // a whole rather than having values written into the existing one.
        obj.ColumnWidths = LuaScriptMgr.GetArrayNumber<System.Single>(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MinimumRowHeight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name MinimumRowHeight");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index MinimumRowHeight on a nil value");
            }
        }

        // Lua numbers arrive as double via GetNumber, so they are narrowed to float, and precision
        // beyond float is lost. The same holds for the two spacing setters.
        obj.MinimumRowHeight = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_FlexibleRowHeight(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FlexibleRowHeight");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FlexibleRowHeight on a nil value");
            }
        }

        // GetBoolean converts slot 3, and the method returns 0 because a setter pushes nothing.
        obj.FlexibleRowHeight = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ColumnSpacing(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name ColumnSpacing");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index ColumnSpacing on a nil value");
            }
        }

        obj.ColumnSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RowSpacing(System.IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)o;

        if (obj == null)
        {
            LuaTypes t = LuaDLL.lua_type(L, 1);

            if (t == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name RowSpacing");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index RowSpacing on a nil value");
            }
        }

        obj.RowSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CalculateLayoutInputHorizontal(IntPtr L)
    {
        // Exactly one argument, the instance itself, is accepted, so a script must call this with
        // colon syntax (obj:CalculateLayoutInputHorizontal()).
        LuaScriptMgr.CheckArgsCount(L, 1);
        // Unlike the property accessors, the target here is resolved by GetUnityObjectSelf, which
        // is given the type name for its own checks and messages.
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.Extensions.TableLayoutGroup");
        obj.CalculateLayoutInputHorizontal();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CalculateLayoutInputVertical(IntPtr L)
    {
        // Same shape as the horizontal pass: one self argument, nothing pushed back.
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.Extensions.TableLayoutGroup");
        obj.CalculateLayoutInputVertical();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetLayoutHorizontal(IntPtr L)
    {
        // Calls the layout-setting pass directly from script.
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.Extensions.TableLayoutGroup");
        obj.SetLayoutHorizontal();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetLayoutVertical(IntPtr L)
    {
        // Vertical counterpart of SetLayoutHorizontal, with the same single self argument and no
        // results.
        LuaScriptMgr.CheckArgsCount(L, 1);
        UnityEngine.UI.Extensions.TableLayoutGroup obj = (UnityEngine.UI.Extensions.TableLayoutGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UnityEngine.UI.Extensions.TableLayoutGroup");
        obj.SetLayoutVertical();
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // As the __eq metamethod it takes the two operands of Lua's == and no other arguments.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The "as" cast turns any value that is not a UnityEngine.Object into null, so it does not
        // throw on a wrong type.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Since both operands are typed as UnityEngine.Object, this uses Unity's overloaded ==,
        // under which a destroyed object compares equal to null. Two wrappers around the same live
        // component give true.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
