using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using uLuaInterface;

namespace Zalvolio
{
    /// <summary>
    /// The game's Lua environment. Run opens the state; a script that names a wrapped type (a global such as
    /// "hud", or a dotted name such as "Zalvolio.LuaWindow") gets it registered then through LuaBinder.Bind.
    /// Scripts are read from the folder App.LuaBasePath names under the project root, "Logic/LuaMain" being
    /// "Logic/LuaMain.lua" there.
    /// </summary>
    public class LuaManager : MonoBehaviour, IManager
    {
        public LuaScriptMgr lua;

        // LuaBinder is found by name: its table names wraps that are not all written yet, and while it stays out
        // of the build a wrap is found the way its table files it, by the name plus "Wrap".
        static readonly Type binderType = typeof(LuaManager).Assembly.GetType("LuaBinder");
        readonly HashSet<string> bound = new HashSet<string>();

        public static string LuaPath
        {
            get { return Path.GetDirectoryName(Application.dataPath) + App.LuaBasePath; }
        }

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
            if (lua != null)
            {
                lua.Destroy();
                lua = null;
            }
        }

        public void Reset()
        {
        }

        public void Run()
        {
            if (lua != null)
            {
                return;
            }
            lua = new LuaScriptMgr();
            lua.Binder = Bind;
            if (binderType != null)
            {
                // A new state starts with nothing registered in it.
                ((List<string>)binderType.GetField("wrapList").GetValue(null)).Clear();
            }
            lua.DoString("package.path = [[" + LuaPath + "?.lua;]] .. package.path");
        }

        void Bind(IntPtr L, string name)
        {
            if (binderType != null)
            {
                binderType.GetMethod("Bind").Invoke(null, new object[] { L, name });
            }
            else if (bound.Add(name))
            {
                Type wrap = typeof(LuaManager).Assembly.GetType(name + "Wrap");
                MethodInfo register = wrap == null ? null : wrap.GetMethod("Register", BindingFlags.Public | BindingFlags.Static);
                if (register != null)
                {
                    register.Invoke(null, new object[] { L });
                }
            }
        }

        public object[] DoFile(string name)
        {
            return lua.DoFile(LuaPath + name + ".lua");
        }

        public object[] DoString(string chunk)
        {
            return lua.DoString(chunk);
        }

        public LuaFunction GetLuaFunction(string name)
        {
            return lua == null ? null : lua.GetLuaFunction(name);
        }

        /// <summary>Calls the function under a dotted global name ("Table.Func"); null when there is none.</summary>
        public object[] CallLuaFunction(string name, params object[] args)
        {
            if (lua == null)
            {
                return null;
            }
            object[] results = lua.CallLuaFunction(name, args);
            if (results == null)
            {
                Debug.LogWarning("Lua function not found: " + name);
            }
            return results;
        }

        void OnDestroy()
        {
            Shutdown();
        }
    }
}
