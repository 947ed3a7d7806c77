// Stand-in for the uLua runtime's LuaScriptMgr: the static push/read/register helpers the generated *Wrap.cs
// bindings call, and a Lua state to run scripts in, handing on to the KeraLua package's Lua 5.4 library.
// C# objects reach Lua as userdata (an index into a per-state object list) whose metatable gives the
// members RegisterLib registered for their type or its nearest registered base type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using uLuaInterface;
using LuaFunction = uLuaInterface.LuaFunction;

public partial class LuaScriptMgr
{
    /// <summary>What one Lua state (with its coroutines) keeps on the C# side.</summary>
    class State
    {
        public Lua main;
        public List<object> objects = new List<object>();
        public Stack<int> free = new Stack<int>();
        public Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        public Dictionary<Type, int> metas = new Dictionary<Type, int>();
        public Action<IntPtr, string> binder;
    }

    static readonly Dictionary<IntPtr, Lua> luas = new Dictionary<IntPtr, Lua>();
    static readonly Dictionary<IntPtr, State> states = new Dictionary<IntPtr, State>();
    static readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> trampolines = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();
    static HashSet<string> namespaces;

    // The Lua half: a C# function is wrapped in a Lua closure that turns the error marker it returns into a real
    // Lua error (so no Lua error ever unwinds through C# frames); libraries are dotted global tables whose
    // metatables give static fields, base-type members and on-demand binding of the names under them.
    const string Bootstrap = @"
local H, bind, isns = ...
local ERR = H.ERR
local error, select, rawget, rawset, setmetatable, type, pairs = error, select, rawget, rawset, setmetatable, type, pairs
local G = _G
local function check(...)
    if (...) == ERR then error((select(2, ...)), 3) end
    return ...
end
function H.wrap(f) return function(...) return select(1, check(f(...))) end end
bind, isns = H.wrap(bind), H.wrap(isns)
local classes, metas, names = {}, {}, setmetatable({}, {__mode = 'k'})
H.metas = metas
H.cache = setmetatable({}, {__mode = 'v'})
local lastlib
local function base(c)
    if c.base == nil then
        local b = c.bk and classes[c.bk]
        if not b and c.bw then bind(c.bw) b = classes[c.bk] end
        c.base = b or false
    end
    return c.base
end
local function find(c, what, k)
    repeat
        local v = c[what][k]
        if v ~= nil then return v end
        c = base(c)
    until not c
end
local path
local function nsindex(t, k)
    local p = names[t]
    if not p or type(k) ~= 'string' then return nil end
    bind((p:gsub('%.', '_')) .. '_' .. k)
    local v = rawget(t, k)
    if v == nil and p == 'UnityEngine' then bind(k) v = rawget(t, k) end
    if v == nil and isns(p .. '.' .. k) then v = path(p .. '.' .. k) end
    return v
end
path = function(name)
    local t, full = G
    for part in name:gmatch('[^%.]+') do
        full = full and (full .. '.' .. part) or part
        local v = rawget(t, part)
        if v == nil then
            v = setmetatable({}, {__index = nsindex})
            rawset(t, part, v)
        end
        if type(v) == 'table' and not names[v] then names[v] = full end
        t = v
    end
    return t
end
function H.reglib(name, key, m, g, s, bk, bw, gc, eq, str)
    local t = path(name)
    for k, f in pairs(m) do rawset(t, k, f) end
    local c = {m = m, g = g, s = s, bk = bk, bw = bw}
    if key then classes[key] = c end
    setmetatable(t, {
        __index = function(t, k)
            local f = find(c, 'g', k)
            if f then return f(t, k) end
            local v = find(c, 'm', k)
            if v ~= nil then return v end
            return nsindex(t, k)
        end,
        __newindex = function(t, k, v)
            local f = find(c, 's', k)
            if f then f(t, k, v) else rawset(t, k, v) end
        end})
    if key then
        metas[key] = {
            __cs = true, __gc = gc, __eq = eq, __tostring = str, __name = key,
            __index = function(o, k)
                local f = find(c, 'g', k)
                if f then return f(o, k) end
                return find(c, 'm', k)
            end,
            __newindex = function(o, k, v)
                local f = find(c, 's', k)
                if not f then error('unknown member name ' .. tostring(k) .. ' of ' .. key, 2) end
                f(o, k, v)
            end}
    end
    lastlib = t
end
function H.regenum(name, values)
    local t = path(name)
    for k, v in pairs(values) do rawset(t, k, v) end
    lastlib = t
end
function H.generic(gc, eq, str)
    H.genmeta = {__cs = true, __gc = gc, __eq = eq, __tostring = str, __index = function() return nil end}
end
setmetatable(G, {__index = function(t, k)
    if type(k) ~= 'string' then return nil end
    lastlib = nil
    bind(k)
    local v = rawget(t, k)
    if v == nil and lastlib then v = lastlib rawset(t, k, v) end
    if v == nil and isns(k) then v = path(k) end
    return v
end})
H.traceback = debug.traceback
";

    public IntPtr L;
    public Lua lua;

    /// <summary>Opens a Lua state with the standard libraries and the runtime's helpers.</summary>
    public LuaScriptMgr()
    {
        lua = new Lua(true);
        L = lua.Handle;
        State st = new State();
        st.main = lua;
        luas[L] = lua;
        states[L] = st;

        lua.NewTable();
        lua.NewTable();
        lua.SetField(-2, "ERR");
        int h = lua.GetTop();
        Check(lua, lua.LoadString(Bootstrap, "=uLua"), h);
        lua.PushCopy(h);
        lua.PushCFunction(Trampoline(Bind));
        lua.PushCFunction(Trampoline(IsNamespace));
        Check(lua, lua.PCall(3, 0, 0), h);
        foreach (string name in new[] { "ERR", "wrap", "cache", "metas", "reglib", "regenum", "traceback" })
        {
            lua.GetField(h, name);
            lua.SetField((int)LuaRegistry.Index, "uLua." + name);
        }
        PushFunction(L, Gc);
        lua.SetField((int)LuaRegistry.Index, "uLua.gc");
        PushFunction(L, Eq);
        lua.SetField((int)LuaRegistry.Index, "uLua.eq");
        PushFunction(L, Str);
        lua.SetField((int)LuaRegistry.Index, "uLua.tostring");
        lua.GetField(h, "generic");
        lua.GetField(LuaRegistry.Index, "uLua.gc");
        lua.GetField(LuaRegistry.Index, "uLua.eq");
        lua.GetField(LuaRegistry.Index, "uLua.tostring");
        Check(lua, lua.PCall(3, 0, 0), h);
        lua.GetField(h, "genmeta");
        lua.SetField((int)LuaRegistry.Index, "uLua.genmeta");
        lua.SetTop(0);
    }

    /// <summary>Called with a name a script reads and finds nowhere (a global, or a name under a library table).</summary>
    public Action<IntPtr, string> Binder
    {
        get { return states[L].binder; }
        set { states[L].binder = value; }
    }

    public object[] DoString(string chunk, string chunkName = "chunk")
    {
        return DoBuffer(Encoding.UTF8.GetBytes(chunk), chunkName);
    }

    public object[] DoFile(string path)
    {
        return DoBuffer(File.ReadAllBytes(path), "@" + path);
    }

    object[] DoBuffer(byte[] chunk, string chunkName)
    {
        int top = lua.GetTop();
        lua.GetField(LuaRegistry.Index, "uLua.traceback");
        Check(lua, lua.LoadBuffer(chunk, chunkName), top);
        if (lua.PCall(0, -1, top + 1) != LuaStatus.OK)
        {
            Check(lua, LuaStatus.ErrRun, top);
        }
        object[] values = new object[lua.GetTop() - top - 1];
        for (int i = 0; i < values.Length; i++)
        {
            values[i] = GetVarObject(L, top + 2 + i);
        }
        lua.SetTop(top);
        return values;
    }

    /// <summary>The function under a dotted global name ("Table.Func"), or null.</summary>
    public LuaFunction GetLuaFunction(string name)
    {
        int top = lua.GetTop();
        lua.RawGetInteger(LuaRegistry.Index, (long)LuaRegistryIndex.Globals);
        foreach (string part in name.Split('.'))
        {
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.SetTop(top);
                return null;
            }
            PushString(lua, part);
            lua.RawGet(-2);
            lua.Remove(-2);
        }
        LuaFunction f = lua.Type(-1) == LuaType.Function ? new LuaFunction(L, lua.Ref(LuaRegistry.Index)) : null;
        lua.SetTop(top);
        return f;
    }

    public object[] CallLuaFunction(string name, params object[] args)
    {
        LuaFunction f = GetLuaFunction(name);
        if (f == null)
        {
            return null;
        }
        try
        {
            return f.Call(args);
        }
        finally
        {
            f.Dispose();
        }
    }

    public void Destroy()
    {
        if (!states.ContainsKey(L))
        {
            return;
        }
        lua.Dispose();
        List<IntPtr> gone = new List<IntPtr>();
        foreach (KeyValuePair<IntPtr, State> pair in states)
        {
            if (pair.Value.main == lua)
            {
                gone.Add(pair.Key);
            }
        }
        foreach (IntPtr p in gone)
        {
            states.Remove(p);
            luas.Remove(p);
        }
    }

    static void Check(Lua lua, LuaStatus status, int top)
    {
        if (status != LuaStatus.OK)
        {
            string msg = ToStr(lua, -1);
            lua.SetTop(top);
            throw new LuaScriptException(msg);
        }
    }

    // ---- the state behind a pointer --------------------------------------------------------------------------

    internal static Lua K(IntPtr L)
    {
        Lua lua;
        if (!luas.TryGetValue(L, out lua))
        {
            lua = Lua.FromIntPtr(L);
            luas[L] = lua;
        }
        return lua;
    }

    static State S(IntPtr L)
    {
        State st;
        if (!states.TryGetValue(L, out st))
        {
            st = states[K(L).MainThread.Handle];
            states[L] = st;
        }
        return st;
    }

    internal static bool IsOpen(IntPtr L)
    {
        return luas.ContainsKey(L);
    }

    // ---- C# functions ----------------------------------------------------------------------------------------

    /// <summary>A native entry for f: an exception (luaL_error among them) comes back as the error marker and
    /// its message, which the Lua wrapper raises as a Lua error.</summary>
    static KeraLua.LuaFunction Trampoline(LuaCSFunction f)
    {
        KeraLua.LuaFunction t;
        lock (trampolines)
        {
            if (!trampolines.TryGetValue(f, out t))
            {
                t = l =>
                {
                    try
                    {
                        return f(l);
                    }
                    catch (Exception e)
                    {
                        while (e is TargetInvocationException && e.InnerException != null)
                        {
                            e = e.InnerException;
                        }
                        Lua lua = K(l);
                        lua.CheckStack(2);
                        lua.GetField(LuaRegistry.Index, "uLua.ERR");
                        PushString(lua, e is LuaScriptException ? e.Message : e.ToString());
                        return 2;
                    }
                };
                trampolines[f] = t;
            }
        }
        return t;
    }

    /// <summary>Pushes f as a Lua function (raising its errors in Lua).</summary>
    public static void PushFunction(IntPtr L, LuaCSFunction f)
    {
        Lua lua = K(L);
        lua.GetField(LuaRegistry.Index, "uLua.wrap");
        lua.PushCFunction(Trampoline(f));
        lua.Call(1, 1);
    }

    static int Bind(IntPtr L)
    {
        Action<IntPtr, string> binder = S(L).binder;
        if (binder != null)
        {
            binder(L, ToStr(K(L), 1));
        }
        return 0;
    }

    static int IsNamespace(IntPtr L)
    {
        if (namespaces == null)
        {
            HashSet<string> set = new HashSet<string>();
            foreach (Type t in typeof(LuaScriptMgr).Assembly.GetTypes().Concat(typeof(object).Assembly.GetExportedTypes()))
            {
                for (string ns = t.Namespace; !string.IsNullOrEmpty(ns); ns = ns.Contains(".") ? ns.Substring(0, ns.LastIndexOf('.')) : null)
                {
                    set.Add(ns);
                }
            }
            namespaces = set;
        }
        K(L).PushBoolean(namespaces.Contains(ToStr(K(L), 1)));
        return 1;
    }

    static int Gc(IntPtr L)
    {
        State st = S(L);
        int id = Marshal.ReadInt32(K(L).ToUserData(1));
        object o = st.objects[id];
        int known;
        if (o != null && st.ids.TryGetValue(o, out known) && known == id)
        {
            st.ids.Remove(o);
        }
        st.objects[id] = null;
        st.free.Push(id);
        return 0;
    }

    static int Eq(IntPtr L)
    {
        object a = GetLuaObject(L, 1);
        object b = GetLuaObject(L, 2);
        K(L).PushBoolean(a == null ? b == null : a.Equals(b));
        return 1;
    }

    static int Str(IntPtr L)
    {
        PushString(K(L), Convert.ToString(GetLuaObject(L, 1)));
        return 1;
    }

    // ---- registration ----------------------------------------------------------------------------------------

    static string Key(Type t)
    {
        return t == null ? null : (t.FullName ?? t.Name);
    }

    /// <summary>The name the type's wrap is filed under ("Zalvolio_LuaWindow", "Camera" for a UnityEngine type).</summary>
    public static string WrapName(Type t)
    {
        string name = Key(t).Replace('+', '_');
        if (name.StartsWith("UnityEngine.") && name.IndexOf('.', 12) < 0)
        {
            name = name.Substring(12);
        }
        return name.Replace('.', '_');
    }

    static void PushFunctions(IntPtr L, IEnumerable<KeyValuePair<string, LuaCSFunction>> funcs)
    {
        Lua lua = K(L);
        lua.NewTable();
        foreach (KeyValuePair<string, LuaCSFunction> f in funcs)
        {
            if (f.Value != null)
            {
                PushFunction(L, f.Value);
                lua.SetField(-2, f.Key);
            }
        }
    }

    static IEnumerable<KeyValuePair<string, LuaCSFunction>> Pairs(LuaMethod[] regs)
    {
        foreach (LuaMethod m in regs ?? new LuaMethod[0])
        {
            yield return new KeyValuePair<string, LuaCSFunction>(m.name, m.func);
        }
    }

    static IEnumerable<KeyValuePair<string, LuaCSFunction>> Pairs(LuaField[] fields, bool getters)
    {
        foreach (LuaField f in fields ?? new LuaField[0])
        {
            yield return new KeyValuePair<string, LuaCSFunction>(f.name, getters ? f.getter : f.setter);
        }
    }

    static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType, bool instances)
    {
        Lua lua = K(L);
        int top = lua.GetTop();
        lua.GetField(LuaRegistry.Index, "uLua.reglib");
        PushString(lua, libName);
        PushString(lua, instances ? Key(t) : null);
        PushFunctions(L, Pairs(regs));
        PushFunctions(L, Pairs(fields, true));
        PushFunctions(L, Pairs(fields, false));
        PushString(lua, baseType == null || baseType == typeof(object) ? null : Key(baseType));
        PushString(lua, baseType == null || baseType == typeof(object) ? null : WrapName(baseType));
        lua.GetField(LuaRegistry.Index, "uLua.gc");
        lua.GetField(LuaRegistry.Index, "uLua.eq");
        lua.GetField(LuaRegistry.Index, "uLua.tostring");
        Check(lua, lua.PCall(10, 0, 0), top);
        S(L).metas.Clear();
        lua.SetTop(top);
    }

    /// <summary>A class: the dotted global table libName with its static methods and fields, and the members
    /// (with those of baseType) its instances show in Lua.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        RegisterLib(L, libName, t, regs, fields, baseType, true);
    }

    /// <summary>An enum: each getter named after one of t's values gives a field holding that value; other
    /// entries (IntToEnum) stay functions.</summary>
    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs)
    {
        Lua lua = K(L);
        int top = lua.GetTop();
        lua.GetField(LuaRegistry.Index, "uLua.regenum");
        PushString(lua, libName);
        lua.NewTable();
        foreach (LuaMethod m in regs)
        {
            if (t.IsEnum && Enum.IsDefined(t, m.name))
            {
                int at = lua.GetTop();
                m.func(L);
                lua.SetTop(at + 1);
            }
            else
            {
                PushFunction(L, m.func);
            }
            lua.SetField(-2, m.name);
        }
        Check(lua, lua.PCall(2, 0, 0), top);
        lua.SetTop(top);
    }

    /// <summary>A plain library of functions.</summary>
    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        RegisterLib(L, libName, null, regs, null, null, false);
    }

    // ---- pushing ---------------------------------------------------------------------------------------------

    internal static void PushString(Lua lua, string s)
    {
        if (s == null)
        {
            lua.PushNil();
        }
        else
        {
            lua.PushBuffer(Encoding.UTF8.GetBytes(s));
        }
    }

    public static void Push(IntPtr L, object o)
    {
        Lua lua = K(L);
        switch (o)
        {
            case null:
                lua.PushNil();
                break;
            case string s:
                PushString(lua, s);
                break;
            case bool b:
                lua.PushBoolean(b);
                break;
            case double d:
                lua.PushNumber(d);
                break;
            case float f:
                lua.PushNumber(f);
                break;
            case decimal m:
                lua.PushNumber((double)m);
                break;
            case int _:
            case uint _:
            case long _:
            case short _:
            case ushort _:
            case byte _:
            case sbyte _:
            case char _:
                lua.PushInteger(Convert.ToInt64(o));
                break;
            case ulong u:
                if (u > long.MaxValue)
                {
                    lua.PushNumber(u);
                }
                else
                {
                    lua.PushInteger((long)u);
                }
                break;
            case LuaBase r:
                r.Push(L);
                break;
            case LuaStringBuffer sb:
                lua.PushBuffer(sb.buffer ?? new byte[0]);
                break;
            case LuaCSFunction cf:
                PushFunction(L, cf);
                break;
            default:
                PushObject(L, o);
                break;
        }
    }

    public static void PushValue(IntPtr L, object o)
    {
        Push(L, o);
    }

    public static void PushVarObject(IntPtr L, object o)
    {
        Push(L, o);
    }

    /// <summary>An array reaches Lua as a table of its elements from index 1.</summary>
    public static void PushArray(IntPtr L, Array array)
    {
        Lua lua = K(L);
        if (array == null)
        {
            lua.PushNil();
            return;
        }
        lua.CreateTable(array.Length, 0);
        for (int i = 0; i < array.Length; i++)
        {
            Push(L, array.GetValue(i));
            lua.RawSetInteger(-2, i + 1);
        }
    }

    /// <summary>Pushes o as userdata; the same object pushed again while Lua still holds it gives the same userdata.</summary>
    public static void PushObject(IntPtr L, object o)
    {
        Lua lua = K(L);
        if (o == null)
        {
            lua.PushNil();
            return;
        }
        State st = S(L);
        bool reference = !o.GetType().IsValueType;
        int id;
        if (reference && st.ids.TryGetValue(o, out id))
        {
            lua.GetField(LuaRegistry.Index, "uLua.cache");
            if (lua.RawGetInteger(-1, id) != LuaType.Nil)
            {
                lua.Remove(-2);
                return;
            }
            lua.Pop(2);
        }
        if (st.free.Count > 0)
        {
            id = st.free.Pop();
            st.objects[id] = o;
        }
        else
        {
            id = st.objects.Count;
            st.objects.Add(o);
        }
        Marshal.WriteInt32(lua.NewUserData(4), id);
        PushMeta(L, o.GetType());
        lua.SetMetaTable(-2);
        if (reference)
        {
            st.ids[o] = id;
            lua.GetField(LuaRegistry.Index, "uLua.cache");
            lua.PushCopy(-2);
            lua.RawSetInteger(-2, id);
            lua.Pop(1);
        }
    }

    /// <summary>The metatable of the type's nearest registered class, binding the type's wrap on first sight.</summary>
    static void PushMeta(IntPtr L, Type type)
    {
        Lua lua = K(L);
        State st = S(L);
        int reference;
        if (st.metas.TryGetValue(type, out reference))
        {
            lua.RawGetInteger(LuaRegistry.Index, reference);
            return;
        }
        lua.GetField(LuaRegistry.Index, "uLua.metas");
        bool found = false;
        for (Type t = type; t != null && t != typeof(object) && !found; t = t.BaseType)
        {
            if (lua.GetField(-1, Key(t)) == LuaType.Nil && st.binder != null && !t.IsGenericType && !t.IsArray && !t.IsEnum)
            {
                lua.Pop(1);
                st.binder(L, WrapName(t));
                lua.GetField(-1, Key(t));
            }
            found = lua.Type(-1) == LuaType.Table;
            if (!found)
            {
                lua.Pop(1);
            }
        }
        if (!found)
        {
            lua.GetField(LuaRegistry.Index, "uLua.genmeta");
        }
        lua.Remove(-2);
        lua.PushCopy(-1);
        st.metas[type] = lua.Ref(LuaRegistry.Index);
    }

    // ---- reading ---------------------------------------------------------------------------------------------

    internal static string ToStr(Lua lua, int index)
    {
        byte[] bytes = lua.ToBuffer(index, false);
        return bytes == null ? null : Encoding.UTF8.GetString(bytes);
    }

    static string TypeName(IntPtr L, int index)
    {
        return K(L).TypeName(K(L).Type(index));
    }

    static void ArgError(IntPtr L, int index, string expected)
    {
        LuaDLL.luaL_error(L, string.Format("bad argument #{0} ({1} expected, got {2})", index, expected, TypeName(L, index)));
    }

    /// <summary>The C# object behind userdata made by PushObject, else null.</summary>
    static object ToObject(IntPtr L, int index)
    {
        Lua lua = K(L);
        if (lua.Type(index) != LuaType.UserData || !lua.GetMetaTable(index))
        {
            return null;
        }
        bool ours = lua.GetField(-1, "__cs") == LuaType.Boolean;
        lua.Pop(2);
        return ours ? S(L).objects[Marshal.ReadInt32(lua.ToUserData(index))] : null;
    }

    /// <summary>Any Lua value as C#: numbers as double, tables as LuaTable, functions as LuaFunction.</summary>
    public static object GetVarObject(IntPtr L, int index)
    {
        Lua lua = K(L);
        switch (lua.Type(index))
        {
            case LuaType.Boolean:
                return lua.ToBoolean(index);
            case LuaType.Number:
                return lua.ToNumber(index);
            case LuaType.String:
                return ToStr(lua, index);
            case LuaType.Table:
                return GetLuaTable(L, index);
            case LuaType.Function:
                return GetLuaFunction(L, index);
            case LuaType.UserData:
                return ToObject(L, index);
            default:
                return null;
        }
    }

    public static object GetLuaObject(IntPtr L, int index)
    {
        return GetVarObject(L, index);
    }

    public static object[] GetParamsObject(IntPtr L, int start, int count)
    {
        object[] values = new object[Math.Max(0, count)];
        for (int i = 0; i < values.Length; i++)
        {
            values[i] = GetVarObject(L, start + i);
        }
        return values;
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = K(L).GetTop();
        if (n != count)
        {
            LuaDLL.luaL_error(L, string.Format("no overload for method takes '{0}' arguments", n));
        }
    }

    public static double GetNumber(IntPtr L, int index)
    {
        if (K(L).Type(index) != LuaType.Number)
        {
            ArgError(L, index, "number");
        }
        return K(L).ToNumber(index);
    }

    public static bool GetBoolean(IntPtr L, int index)
    {
        LuaType t = K(L).Type(index);
        if (t != LuaType.Boolean && t != LuaType.Nil)
        {
            ArgError(L, index, "boolean");
        }
        return K(L).ToBoolean(index);
    }

    public static string GetString(IntPtr L, int index)
    {
        LuaType t = K(L).Type(index);
        if (t == LuaType.Nil || t == LuaType.None)
        {
            return null;
        }
        if (t != LuaType.String && t != LuaType.Number)
        {
            ArgError(L, index, "string");
        }
        return ToStr(K(L), index);
    }

    /// <summary>A string argument; a C# object gives its ToString.</summary>
    public static string GetLuaString(IntPtr L, int index)
    {
        if (K(L).Type(index) == LuaType.UserData)
        {
            return Convert.ToString(ToObject(L, index));
        }
        return GetString(L, index);
    }

    public static LuaStringBuffer GetStringBuffer(IntPtr L, int index)
    {
        Lua lua = K(L);
        switch (lua.Type(index))
        {
            case LuaType.Nil:
                return null;
            case LuaType.String:
                return new LuaStringBuffer(lua.ToBuffer(index, false));
            case LuaType.UserData:
                object o = ToObject(L, index);
                if (o is LuaStringBuffer sb)
                {
                    return sb;
                }
                if (o is byte[] bytes)
                {
                    return new LuaStringBuffer(bytes);
                }
                break;
        }
        ArgError(L, index, "string");
        return null;
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int index)
    {
        Lua lua = K(L);
        LuaType t = lua.Type(index);
        if (t == LuaType.Nil || t == LuaType.None)
        {
            return null;
        }
        if (t != LuaType.Function)
        {
            ArgError(L, index, "function");
        }
        lua.PushCopy(index);
        return new LuaFunction(L, lua.Ref(LuaRegistry.Index));
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int index)
    {
        return GetLuaFunction(L, index);
    }

    public static LuaTable GetLuaTable(IntPtr L, int index)
    {
        Lua lua = K(L);
        LuaType t = lua.Type(index);
        if (t == LuaType.Nil || t == LuaType.None)
        {
            return null;
        }
        if (t != LuaType.Table)
        {
            ArgError(L, index, "table");
        }
        lua.PushCopy(index);
        return new LuaTable(L, lua.Ref(LuaRegistry.Index));
    }

    /// <summary>The value at index made into type t (numbers into any number or enum type), else a Lua error.</summary>
    public static object GetNetObject(IntPtr L, int index, Type t)
    {
        object o = GetVarObject(L, index);
        if (o == null)
        {
            if (t.IsValueType && Nullable.GetUnderlyingType(t) == null)
            {
                ArgError(L, index, t.Name);
            }
            return null;
        }
        if (t.IsInstanceOfType(o))
        {
            return o;
        }
        Type u = Nullable.GetUnderlyingType(t) ?? t;
        try
        {
            if (u.IsEnum && (o is double || o is Enum))
            {
                return Enum.ToObject(u, Convert.ToInt64(o));
            }
            if ((u.IsPrimitive || u == typeof(decimal)) && (o is double || o is bool || o is Enum))
            {
                return Convert.ChangeType(o, u);
            }
            if (u == typeof(string) && o is double)
            {
                return ToStr(K(L), index);
            }
            if (u.IsArray && o is LuaTable)
            {
                return ToArray(L, index, u.GetElementType());
            }
        }
        catch (Exception)
        {
        }
        ArgError(L, index, t.Name);
        return null;
    }

    /// <summary>The object self of an instance method; nil is a Lua error.</summary>
    public static object GetNetObjectSelf(IntPtr L, int index, string type)
    {
        object o = ToObject(L, index);
        if (o == null)
        {
            LuaDLL.luaL_error(L, "trying to call a method of " + type + " on a nil value");
        }
        return o;
    }

    public static object GetUnityObject(IntPtr L, int index, Type t)
    {
        return GetNetObject(L, index, t);
    }

    public static object GetUnityObjectSelf(IntPtr L, int index, string type)
    {
        return GetNetObjectSelf(L, index, type);
    }

    public static Type GetTypeObject(IntPtr L, int index)
    {
        object o = GetVarObject(L, index);
        if (o is string name)
        {
            o = Type.GetType(name) ?? typeof(LuaScriptMgr).Assembly.GetType(name);
        }
        if (!(o is Type))
        {
            ArgError(L, index, "Type");
        }
        return (Type)o;
    }

    /// <summary>Writes o back into the userdata at index (a struct changed through a setter).</summary>
    public static void SetValueObject(IntPtr L, int index, object o)
    {
        Lua lua = K(L);
        if (ToObject(L, index) != null)
        {
            S(L).objects[Marshal.ReadInt32(lua.ToUserData(index))] = o;
        }
    }

    static Array ToArray(IntPtr L, int index, Type element)
    {
        Lua lua = K(L);
        if (lua.Type(index) == LuaType.String && element == typeof(byte))
        {
            return lua.ToBuffer(index, false);
        }
        if (lua.Type(index) == LuaType.UserData)
        {
            object o = ToObject(L, index);
            if (o != null && o.GetType().IsArray && element.IsAssignableFrom(o.GetType().GetElementType()))
            {
                return (Array)o;
            }
        }
        if (lua.Type(index) != LuaType.Table)
        {
            ArgError(L, index, element.Name + "[]");
        }
        index = lua.AbsIndex(index);
        int n = lua.RawLen(index);
        Array array = Array.CreateInstance(element, n);
        for (int i = 0; i < n; i++)
        {
            lua.RawGetInteger(index, i + 1);
            array.SetValue(GetNetObject(L, lua.GetTop(), element), i);
            lua.Pop(1);
        }
        return array;
    }

    public static T[] GetArrayNumber<T>(IntPtr L, int index)
    {
        return K(L).Type(index) == LuaType.Nil ? null : (T[])ToArray(L, index, typeof(T));
    }

    public static T[] GetArrayObject<T>(IntPtr L, int index)
    {
        return K(L).Type(index) == LuaType.Nil ? null : (T[])ToArray(L, index, typeof(T));
    }

    // ---- overload checks -------------------------------------------------------------------------------------

    static bool CheckType(IntPtr L, Type t, int index)
    {
        if (t == typeof(object))
        {
            return true;
        }
        Type u = Nullable.GetUnderlyingType(t) ?? t;
        switch (K(L).Type(index))
        {
            case LuaType.None:
            case LuaType.Nil:
                return !t.IsValueType || u != t;
            case LuaType.Number:
                return (u.IsPrimitive && u != typeof(bool)) || u.IsEnum || u == typeof(decimal);
            case LuaType.String:
                return u == typeof(string) || u == typeof(LuaStringBuffer) || u == typeof(byte[]);
            case LuaType.Boolean:
                return u == typeof(bool);
            case LuaType.Table:
                return u == typeof(LuaTable) || u.IsArray;
            case LuaType.Function:
                return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
            case LuaType.UserData:
                object o = ToObject(L, index);
                return o == null ? !t.IsValueType : u.IsInstanceOfType(o);
            default:
                return false;
        }
    }

    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
        {
            if (!CheckType(L, types[i], begin + i))
            {
                return false;
            }
        }
        return true;
    }

    public static bool CheckParamsType(IntPtr L, Type t, int begin, int count)
    {
        for (int i = 0; i < count; i++)
        {
            if (!CheckType(L, t, begin + i))
            {
                return false;
            }
        }
        return true;
    }
}
