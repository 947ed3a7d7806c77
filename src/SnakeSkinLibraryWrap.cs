/*
 * Exposes SnakeSkinLibrary to Lua scripts through uLua. Register builds a list of
 * Lua-name-to-callback pairs and passes it, with an empty field list, to LuaScriptMgr.RegisterLib
 * under the Lua name "SnakeSkinLibrary". Every instance callback follows one pattern: it checks
 * the argument count on the Lua stack, reads the instance from slot 1 and the remaining arguments
 * from later slots, and forwards them to the matching SnakeSkinLibrary method. It then pushes any
 * result and returns how many values it pushed. The two callback-taking methods accept either a
 * Lua function, which gets wrapped into a delegate, or a .NET delegate object already on the
 * stack.
 */
using System;
using System.Collections;
using uLuaInterface;

public class SnakeSkinLibraryWrap
{
    /// <summary>
    /// Cached once and handed back to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(SnakeSkinLibrary);

    public static void Register(IntPtr L)
    {
        // The string in each entry is the name Lua code calls, so renaming one changes the
        // script-facing API without any compile error. "New" maps to the constructor wrapper
        // rather than to an instance method.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetAccFxConfig", new LuaCSFunction(GetAccFxConfig)),
            new LuaMethod("GetClothConfig", new LuaCSFunction(GetClothConfig)),
            new LuaMethod("GetDecorationConfig", new LuaCSFunction(GetDecorationConfig)),
            new LuaMethod("GetTrailConfig", new LuaCSFunction(GetTrailConfig)),
            new LuaMethod("GetPrefab", new LuaCSFunction(GetPrefab)),
            new LuaMethod("GetSkinConfig", new LuaCSFunction(GetSkinConfig)),
            new LuaMethod("GetSprite", new LuaCSFunction(GetSprite)),
            new LuaMethod("GetSpriteMaterial", new LuaCSFunction(GetSpriteMaterial)),
            new LuaMethod("GetTexture", new LuaCSFunction(GetTexture)),
            new LuaMethod("GetTextureAsync", new LuaCSFunction(GetTextureAsync)),
            new LuaMethod("GetShader", new LuaCSFunction(GetShader)),
            new LuaMethod("GetTrailFx", new LuaCSFunction(GetTrailFx)),
            new LuaMethod("GetSkinData", new LuaCSFunction(GetSkinData)),
            new LuaMethod("PreLoadShaders", new LuaCSFunction(PreLoadShaders)),
            new LuaMethod("PreLoadRes", new LuaCSFunction(PreLoadRes)),
            new LuaMethod("ReleaseRes", new LuaCSFunction(ReleaseRes)),
            new LuaMethod("New", new LuaCSFunction(_CreateSnakeSkinLibrary)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // No fields or properties of SnakeSkinLibrary are exposed, so Lua can reach the class only
        // through the methods above.
        LuaField[] fields = new LuaField[0];

        // The last argument registers object as the base type, so only the methods listed here are
        // added for this class.
        LuaScriptMgr.RegisterLib(L, "SnakeSkinLibrary", typeof(SnakeSkinLibrary), methods, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateSnakeSkinLibrary(IntPtr L)
    {
        // lua_gettop returns how many values Lua passed. SnakeSkinLibrary.New() gives 0 and
        // constructs an instance; any argument at all falls through to the error.
        int argCount = LuaDLL.lua_gettop(L);

        if (argCount == 0)
        {
            SnakeSkinLibrary library = new SnakeSkinLibrary();
            LuaScriptMgr.PushObject(L, library);
            return 1;
        }

        // Raises a Lua error naming the method whenever New receives one or more arguments.
        LuaDLL.luaL_error(L, "invalid arguments to method: SnakeSkinLibrary.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Pushes the Type object itself, not an instance, so Lua can pass it to APIs that expect a
        // System.Type.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetAccFxConfig(IntPtr L)
    {
        // The count of 2 includes the instance, because a colon call such as
        // lib:GetAccFxConfig("name") puts lib in slot 1 and "name" in slot 2. A call with a dot
        // and no instance fails this check.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Reads the instance from slot 1, passing "SnakeSkinLibrary" as the type name for the
        // error reported when slot 1 is not a usable object.
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeAccFxConfig result = self.GetAccFxConfig(assetName);
        // Config results go through PushObject, while the Unity object results below (prefab,
        // sprite, material, texture, shader) go through Push.
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClothConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeClothConfig result = self.GetClothConfig(assetName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetDecorationConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeDecorationConfig result = self.GetDecorationConfig(assetName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetTrailConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeTrailConfig result = self.GetTrailConfig(assetName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetPrefab(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        // Same two-argument shape as the config getters: a null from the library is pushed to Lua
        // as whatever Push makes of null.
        UnityEngine.GameObject result = self.GetPrefab(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSkinConfig(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeSkinConfig result = self.GetSkinConfig(assetName);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSprite(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        UnityEngine.Sprite result = self.GetSprite(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSpriteMaterial(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        UnityEngine.Material result = self.GetSpriteMaterial(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetTexture(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        UnityEngine.Texture2D result = self.GetTexture(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetTextureAsync(IntPtr L)
    {
        // Takes three values: the instance, the asset name and the callback that receives the
        // loaded object.
        LuaScriptMgr.CheckArgsCount(L, 3);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        Action<UnityEngine.Object> callback = null;
        LuaTypes callbackType = LuaDLL.lua_type(L, 3);

        // Anything other than a Lua function in slot 3 is read as a .NET object and cast to
        // Action<UnityEngine.Object>.
        if (callbackType != LuaTypes.LUA_TFUNCTION)
        {
            callback = (Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.Object>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // The wrapper saves the stack top with BeginPCall and pushes the loaded object as the
            // single argument. PCall(top, 1) then runs the Lua function with that one argument,
            // and EndPCall restores the stack. It pushes onto the L captured from this call.
            callback = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        // Nothing is pushed and 0 is returned, so Lua gets no value here; the texture arrives only
        // through the callback.
        self.GetTextureAsync(assetName, callback);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetShader(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        UnityEngine.Shader result = self.GetShader(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetTrailFx(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        string assetName = LuaScriptMgr.GetLuaString(L, 2);
        SnakeTrailFx result = self.GetTrailFx(assetName);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSkinData(IntPtr L)
    {
        // Nine values: the instance plus the eight parameters in slots 2 to 9, in the order passed
        // to GetSkinData.
        LuaScriptMgr.CheckArgsCount(L, 9);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        // Lua numbers arrive as doubles and the (int) cast truncates toward zero, so 3.7 becomes 3
        // and -1.5 becomes -1.
        int skinType = (int)LuaScriptMgr.GetNumber(L, 2);
        int resType = (int)LuaScriptMgr.GetNumber(L, 3);
        int accType = (int)LuaScriptMgr.GetNumber(L, 4);
        int clothType = (int)LuaScriptMgr.GetNumber(L, 5);
        int decorationType = (int)LuaScriptMgr.GetNumber(L, 6);
        int trailType = (int)LuaScriptMgr.GetNumber(L, 7);
        // Slot 8 must hold an array of numbers, converted to an int[] for the accessory list.
        int[] accList = LuaScriptMgr.GetArrayNumber<int>(L, 8);
        int flashId = (int)LuaScriptMgr.GetNumber(L, 9);
        SnakeSkinData result = self.GetSkinData(skinType, resType, accType, clothType, decorationType, trailType, accList, flashId);
        LuaScriptMgr.PushObject(L, result);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PreLoadShaders(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        self.PreLoadShaders();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PreLoadRes(IntPtr L)
    {
        // Takes the instance and one callback, with no resource arguments.
        LuaScriptMgr.CheckArgsCount(L, 2);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        Action callback = null;
        LuaTypes callbackType = LuaDLL.lua_type(L, 2);

        if (callbackType != LuaTypes.LUA_TFUNCTION)
        {
            callback = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // The Lua function is wrapped in a parameterless Action that calls it with no
            // arguments.
            callback = () =>
            {
                func.Call();
            };
        }

        // The wrapper does not iterate the returned enumerator. It pushes it back to Lua, which
        // leaves the stepping to whoever receives it.
        IEnumerator routine = self.PreLoadRes(callback);
        LuaScriptMgr.Push(L, routine);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReleaseRes(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        SnakeSkinLibrary self = (SnakeSkinLibrary)LuaScriptMgr.GetNetObjectSelf(L, 1, "SnakeSkinLibrary");
        // Like PreLoadShaders, takes only the instance and pushes nothing back.
        self.ReleaseRes();
        return 0;
    }
}
