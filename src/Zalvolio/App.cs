/*
 * Unity component exposing base paths for game resources and Lua scripts, plus debug and
 * bundle-loading flags tagged with Settings attributes.
 */
namespace Zalvolio
{
    using UnityEngine;

    public class App : MonoBehaviour
    {
        public const string ResBasePath = "/Assets/Game/Res/";
        public const string LuaBasePath = "/Assets/Game/Res/TLua/";

        [Settings("debug")]
        public bool debug;

        [Settings("loadFromBundles")]
        public bool loadFromBundles = true;
    }
}
