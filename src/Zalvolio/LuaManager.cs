using System;
using System.IO;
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
            lua.Binder = LuaBinder.Bind;
            // A new state starts with nothing registered in it.
            LuaBinder.wrapList.Clear();
            lua.DoString("package.path = [[" + LuaPath + "?.lua;]] .. package.path");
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
