// Stand-in for the uLua runtime's LuaFunction and LuaTable: C# handles on a Lua function or table kept in the
// registry of a KeraLua state.
using System;
using KeraLua;

namespace uLuaInterface
{
    /// <summary>A registry reference to a Lua value, with the state it was read from.</summary>
    public class LuaBase : IDisposable
    {
        internal IntPtr L;
        internal int reference;

        internal LuaBase(IntPtr L, int reference)
        {
            this.L = L;
            this.reference = reference;
        }

        internal void Push(IntPtr l)
        {
            LuaScriptMgr.K(l).RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference != 0 && LuaScriptMgr.IsOpen(L))
            {
                LuaScriptMgr.K(L).Unref(LuaRegistry.Index, reference);
            }
            reference = 0;
        }

        public void Release()
        {
            Dispose();
        }

        /// <summary>Two handles are equal when they hold the same Lua value of the same open state, as in the runtime
        /// (a handle is made anew each time a value is read).</summary>
        public override bool Equals(object o)
        {
            LuaBase other = o as LuaBase;
            if (other == null || reference == 0 || other.reference == 0 || !LuaScriptMgr.IsOpen(L) || !LuaScriptMgr.IsOpen(other.L) ||
                LuaScriptMgr.K(L).MainThread.Handle != LuaScriptMgr.K(other.L).MainThread.Handle)
            {
                return false;
            }
            Lua lua = LuaScriptMgr.K(L);
            Push(L);
            other.Push(L);
            bool equal = lua.RawEqual(-1, -2);
            lua.Pop(2);
            return equal;
        }
    }

    public class LuaFunction : LuaBase
    {
        internal LuaFunction(IntPtr L, int reference) : base(L, reference)
        {
        }

        /// <summary>Pushes the error handler and the function; returns the old top to hand to PCall/PopValues/EndPCall.</summary>
        public int BeginPCall()
        {
            Lua lua = LuaScriptMgr.K(L);
            int top = lua.GetTop();
            lua.GetField(LuaRegistry.Index, "uLua.traceback");
            Push(L);
            return top;
        }

        /// <summary>Calls the function with the args pushed since BeginPCall; a Lua error becomes a LuaScriptException.</summary>
        public bool PCall(int oldTop, int args)
        {
            Lua lua = LuaScriptMgr.K(L);
            if (lua.PCall(args, -1, oldTop + 1) != LuaStatus.OK)
            {
                string msg = LuaScriptMgr.ToStr(lua, -1);
                lua.SetTop(oldTop);
                throw new LuaScriptException(msg);
            }
            return true;
        }

        public object[] PopValues(int oldTop)
        {
            Lua lua = LuaScriptMgr.K(L);
            int top = lua.GetTop();
            object[] values = new object[Math.Max(0, top - oldTop - 1)];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = LuaScriptMgr.GetVarObject(L, oldTop + 2 + i);
            }
            lua.SetTop(oldTop);
            return values;
        }

        public void EndPCall(int oldTop)
        {
            LuaScriptMgr.K(L).SetTop(oldTop);
        }

        public object[] Call(params object[] args)
        {
            int top = BeginPCall();
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++)
            {
                LuaScriptMgr.Push(L, args[i]);
            }
            PCall(top, n);
            return PopValues(top);
        }
    }

    public class LuaTable : LuaBase
    {
        internal LuaTable(IntPtr L, int reference) : base(L, reference)
        {
        }

        public object this[object key]
        {
            get
            {
                Lua lua = LuaScriptMgr.K(L);
                int top = lua.GetTop();
                Push(L);
                LuaScriptMgr.Push(L, key);
                lua.RawGet(-2);
                object value = LuaScriptMgr.GetVarObject(L, -1);
                lua.SetTop(top);
                return value;
            }
            set
            {
                Lua lua = LuaScriptMgr.K(L);
                int top = lua.GetTop();
                Push(L);
                LuaScriptMgr.Push(L, key);
                LuaScriptMgr.Push(L, value);
                lua.RawSet(-3);
                lua.SetTop(top);
            }
        }

        public int Count
        {
            get
            {
                Lua lua = LuaScriptMgr.K(L);
                Push(L);
                int n = lua.RawLen(-1);
                lua.Pop(1);
                return n;
            }
        }

        /// <summary>The table's key/value pairs as they are now (lua_next order).</summary>
        public System.Collections.IDictionaryEnumerator GetEnumerator()
        {
            Lua lua = LuaScriptMgr.K(L);
            int top = lua.GetTop();
            System.Collections.Specialized.OrderedDictionary pairs = new System.Collections.Specialized.OrderedDictionary();
            Push(L);
            lua.PushNil();
            while (lua.Next(-2))
            {
                object key = LuaScriptMgr.GetVarObject(L, -2);
                if (key != null) pairs[key] = LuaScriptMgr.GetVarObject(L, -1);
                lua.Pop(1);
            }
            lua.SetTop(top);
            return pairs.GetEnumerator();
        }
    }
}
