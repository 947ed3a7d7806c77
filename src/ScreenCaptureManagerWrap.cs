/*
 * Exposes ScreenCaptureManager to Lua through the uLua binding layer: Register builds 24 method
 * entries and 6 field accessors and passes them to LuaScriptMgr.RegisterLib under the name
 * ScreenCaptureManager. Each callback takes the Lua state pointer and reads its arguments by stack
 * index. It casts them to the .NET types the manager expects, calls the matching manager member,
 * and returns how many values it pushed back. Instance calls expect the manager at stack index 1,
 * so Lua code uses colon syntax. The three static fields have accessors that never read the object
 * slot, and the class keeps no state beyond the cached Type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zalvolio;
using uLuaInterface;

public class ScreenCaptureManagerWrap
{
    /// <summary>
    /// Cached once so GetClassType pushes the same Type object on every call.
    /// </summary>
    static Type classType = typeof(ScreenCaptureManager);

    /// <summary>
    /// Must run against a Lua state before any script there touches ScreenCaptureManager. The name
    /// strings are the keys Lua sees, so renaming one here changes the Lua-side API even when the
    /// C# member keeps its name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Lua names map to the static callbacks below; New maps to the constructor wrapper rather
        // than to a manager method of that name.
        LuaMethod[] members = new LuaMethod[]
        {
            new LuaMethod("ForceDisable", ForceDisable),
            new LuaMethod("ClampedCaptureSize", ClampedCaptureSize),
            new LuaMethod("Init", Init),
            new LuaMethod("Shutdown", Shutdown),
            new LuaMethod("Reset", Reset),
            new LuaMethod("BeginCapture", BeginCapture),
            new LuaMethod("EndCapture", EndCapture),
            new LuaMethod("SetCamera", SetCamera),
            new LuaMethod("Capture", Capture),
            new LuaMethod("GetMergedCaptureList", GetMergedCaptureList),
            new LuaMethod("SaveToAlbem", SaveToAlbem),
            new LuaMethod("TestSaveAllToFile", TestSaveAllToFile),
            new LuaMethod("GetUserCaptureDatas", GetUserCaptureDatas),
            new LuaMethod("Clear", Clear),
            new LuaMethod("GetCapturedDatas", GetCapturedDatas),
            new LuaMethod("GetMaxCaptureCount", GetMaxCaptureCount),
            new LuaMethod("GenerateTexture", GenerateTexture),
            new LuaMethod("OnNormalModeSnakeDie", OnNormalModeSnakeDie),
            new LuaMethod("OnSingleModeSnakeDead", OnSingleModeSnakeDead),
            new LuaMethod("OnKillFeedbackMsgRecieved", OnKillFeedbackMsgRecieved),
            new LuaMethod("OnLockStepBattleKill", OnLockStepBattleKill),
            new LuaMethod("IssueCapture", IssueCapture),
            new LuaMethod("New", _CreateScreenCaptureManager),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Each field pairs a getter with a setter; a null setter, as for ForceDisabed, registers
        // no setter, so the field can be read but not assigned from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("maxAutoCaptureCount", get_maxAutoCaptureCount, set_maxAutoCaptureCount),
            new LuaField("maxUserCaptureCount", get_maxUserCaptureCount, set_maxUserCaptureCount),
            new LuaField("widthLimit", get_widthLimit, set_widthLimit),
            new LuaField("CurCamera", get_CurCamera, set_CurCamera),
            new LuaField("CurCameraCapturer", get_CurCameraCapturer, set_CurCameraCapturer),
            new LuaField("ForceDisabed", get_ForceDisabed, null),
        };

        // The Type argument and the final typeof(object) are passed straight through to
        // RegisterLib alongside the member and field tables.
        LuaScriptMgr.RegisterLib(L, "ScreenCaptureManager", typeof(ScreenCaptureManager), members, fields, typeof(object));
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a target for calls from native code, which
    /// ahead-of-time platforms such as iOS require because the native Lua runtime invokes these
    /// delegates.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateScreenCaptureManager(IntPtr L)
    {
        // lua_gettop returns the number of values on the stack, which here is the argument count
        // given to New.
        int count = LuaDLL.lua_gettop(L);

        // Only the zero-argument form is accepted; New(x) with any argument falls through to the
        // error below.
        if (count == 0)
        {
            ScreenCaptureManager obj = new ScreenCaptureManager();
            // The new manager is pushed for Lua, and returning 1 tells Lua that one result is on
            // the stack.
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // luaL_error raises a Lua error with this message in the calling script.
        LuaDLL.luaL_error(L, "invalid arguments to method: ScreenCaptureManager.New");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached Type as the single result.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxAutoCaptureCount(IntPtr L)
    {
        // Static field: no stack slot is read, so the result is the same whichever object or table
        // was indexed.
        LuaScriptMgr.Push(L, ScreenCaptureManager.maxAutoCaptureCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maxUserCaptureCount(IntPtr L)
    {
        LuaScriptMgr.Push(L, ScreenCaptureManager.maxUserCaptureCount);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_widthLimit(IntPtr L)
    {
        LuaScriptMgr.Push(L, ScreenCaptureManager.widthLimit);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurCamera(IntPtr L)
    {
        // On field access Lua places the indexed object at index 1.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)o;
        // A null result means index 1 held no manager. The message separates a plain Lua table,
        // reported as an unknown member, from anything else, reported as indexing nil.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurCamera");
            else
                LuaDLL.luaL_error(L, "attempt to index CurCamera on a nil value");
        }
        LuaScriptMgr.Push(L, obj.CurCamera);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurCameraCapturer(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurCameraCapturer");
            else
                LuaDLL.luaL_error(L, "attempt to index CurCameraCapturer on a nil value");
        }
        LuaScriptMgr.Push(L, obj.CurCameraCapturer);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ForceDisabed(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name ForceDisabed");
            else
                LuaDLL.luaL_error(L, "attempt to index ForceDisabed on a nil value");
        }
        // ForceDisabed is reachable from Lua only through this getter, since no setter is
        // registered.
        LuaScriptMgr.Push(L, obj.ForceDisabed);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxAutoCaptureCount(IntPtr L)
    {
        // Setters read the new value from index 3, after the object at 1 and the key at 2. The int
        // cast truncates toward zero: assigning 7.9 stores 7 and -2.5 stores -2.
        ScreenCaptureManager.maxAutoCaptureCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maxUserCaptureCount(IntPtr L)
    {
        // Same index-3 read and truncating cast as maxAutoCaptureCount.
        ScreenCaptureManager.maxUserCaptureCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_widthLimit(IntPtr L)
    {
        // Same index-3 read and truncating cast; a value such as 1280.6 is stored as 1280.
        ScreenCaptureManager.widthLimit = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CurCamera(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurCamera");
            else
                LuaDLL.luaL_error(L, "attempt to index CurCamera on a nil value");
        }
        // After the same receiver check as the getter, index 3 is fetched as a Unity Camera and
        // assigned.
        obj.CurCamera = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CurCameraCapturer(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)o;
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
                LuaDLL.luaL_error(L, "unknown member name CurCameraCapturer");
            else
                LuaDLL.luaL_error(L, "attempt to index CurCameraCapturer on a nil value");
        }
        // The value at index 3 is fetched through GetUnityObject, so it must be a Unity object of
        // type CameraCapturer.
        obj.CurCameraCapturer = (CameraCapturer)LuaScriptMgr.GetUnityObject(L, 3, typeof(CameraCapturer));
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ForceDisable(IntPtr L)
    {
        // The count includes the receiver: obj:ForceDisable(true) puts obj at 1 and the flag at 2,
        // so it expects 2.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The receiver is read from index 1; every instance method below starts with this same
        // lookup.
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
        obj.ForceDisable(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClampedCaptureSize(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // The Vector2 result goes back as one value, hence the return of 1.
        UnityEngine.Vector2 o = obj.ClampedCaptureSize();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // Init's bool result becomes the call's single Lua return value.
        bool o = obj.Init();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Shutdown(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // Shutdown, Reset, EndCapture and similar void calls push nothing and return 0.
        obj.Shutdown();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.Reset();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BeginCapture(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Camera));
        // BeginCapture and EndCapture are exposed as separate calls. This wrapper does not enforce
        // their pairing, so Lua code decides when each runs.
        obj.BeginCapture(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EndCapture(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.EndCapture();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetCamera(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Camera));
        obj.SetCamera(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Capture(IntPtr L)
    {
        // Five slots: the receiver, texture type, string, integer and completion callback.
        LuaScriptMgr.CheckArgsCount(L, 5);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // The texture type is fetched as a .NET object from index 2, and the cast unboxes it to
        // the enum.
        ScreenCaptureManager.ECapturedTextureType arg0 = (ScreenCaptureManager.ECapturedTextureType)LuaScriptMgr.GetNetObject(L, 2, typeof(ScreenCaptureManager.ECapturedTextureType));
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        // A fractional number is truncated toward zero by the cast, so 2.9 becomes 2.
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        Action arg3 = null;
        LuaTypes funcType5 = LuaDLL.lua_type(L, 5);

        // The callback slot takes either a Lua function or an existing .NET Action. Any
        // non-function value goes through GetNetObject and the Action cast.
        if (funcType5 != LuaTypes.LUA_TFUNCTION)
        {
            arg3 = (Action)LuaScriptMgr.GetNetObject(L, 5, typeof(Action));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 5);
            // The Lua function is captured in a closure, so the manager can run it later as a
            // parameterless Action; Call is made with no arguments.
            arg3 = () => func.Call();
        }

        obj.Capture(arg0, arg1, arg2, arg3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMergedCaptureList(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // The returned list is pushed with PushObject, the same call used for the constructor's
        // result.
        List<ScreenCaptureManager.CapturedData> o = obj.GetMergedCaptureList();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SaveToAlbem(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.Texture2D));
        // The Texture2D comes from index 2 through GetUnityObject, so Lua must pass a Unity
        // texture object.
        obj.SaveToAlbem(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TestSaveAllToFile(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.TestSaveAllToFile();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUserCaptureDatas(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        List<ScreenCaptureManager.CapturedData> o = obj.GetUserCaptureDatas();
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Clear(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.Clear();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCapturedDatas(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        ScreenCaptureManager.ECapturedTextureType arg0 = (ScreenCaptureManager.ECapturedTextureType)LuaScriptMgr.GetNetObject(L, 2, typeof(ScreenCaptureManager.ECapturedTextureType));
        // Takes the same enum argument shape as Capture: receiver at 1, texture type at 2.
        List<ScreenCaptureManager.CapturedData> o = obj.GetCapturedDatas(arg0);
        LuaScriptMgr.PushObject(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetMaxCaptureCount(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        ScreenCaptureManager.ECapturedTextureType arg0 = (ScreenCaptureManager.ECapturedTextureType)LuaScriptMgr.GetNetObject(L, 2, typeof(ScreenCaptureManager.ECapturedTextureType));
        // The integer result is pushed as the single return value.
        int o = obj.GetMaxCaptureCount(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GenerateTexture(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.GenerateTexture();
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnNormalModeSnakeDie(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // Both units are fetched from indices 2 and 3 and passed to OnNormalModeSnakeDie in that
        // stack order.
        ZennemexUnit arg0 = (ZennemexUnit)LuaScriptMgr.GetNetObject(L, 2, typeof(ZennemexUnit));
        ZennemexUnit arg1 = (ZennemexUnit)LuaScriptMgr.GetNetObject(L, 3, typeof(ZennemexUnit));
        obj.OnNormalModeSnakeDie(arg0, arg1);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnSingleModeSnakeDead(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // The number at index 2 is truncated to an int before the call.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
        obj.OnSingleModeSnakeDead(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnKillFeedbackMsgRecieved(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // The event argument is fetched from index 2 as a .NET object and cast to Zalvolio.Event.
        Zalvolio.Event arg0 = (Zalvolio.Event)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.Event));
        obj.OnKillFeedbackMsgRecieved(arg0);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnLockStepBattleKill(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 5);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        // Pointer arguments arrive as Lua numbers and pass through long before IntPtr, so 4096.0
        // becomes the pointer value 4096. Any fractional part is dropped by the long cast.
        IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
        IntPtr arg1 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 3);
        // The last two integers are truncated toward zero like the other numeric arguments.
        int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
        int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
        obj.OnLockStepBattleKill(arg0, arg1, arg2, arg3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IssueCapture(IntPtr L)
    {
        // IssueCapture takes nothing beyond the receiver, so the expected count is 1.
        LuaScriptMgr.CheckArgsCount(L, 1);
        ScreenCaptureManager obj = (ScreenCaptureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ScreenCaptureManager");
        obj.IssueCapture();
        return 0;
    }
}
