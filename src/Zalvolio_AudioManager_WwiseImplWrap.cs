/*
 * Exposes Zalvolio.AudioManager_WwiseImpl to Lua scripts through uLua. Register hands the runtime
 * a table of method callbacks and a table of field getter/setter pairs under the type's Lua name.
 * Each callback reads its arguments from the Lua stack by index, with index 1 holding the target
 * instance. It then calls the matching C# member, pushes any result, and returns how many values
 * it pushed. The wwiseGlobal and mainPlayerPos accessors act on static state shared by every
 * instance, while the other fields need a live instance at index 1.
 */
using System;
using UnityEngine;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Only static members do work here, so the class serves as a holder for callbacks the Lua runtime
/// invokes through function pointers.
/// </summary>
public class Zalvolio_AudioManager_WwiseImplWrap
{
	/// <summary>
	/// Holds no state; nothing in this class reads or writes instance fields.
	/// </summary>
	public Zalvolio_AudioManager_WwiseImplWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes, so scripts can get the C# Type without a
	/// reflection lookup on each call.
	/// </summary>
	static Type classType = typeof(Zalvolio.AudioManager_WwiseImpl);

	/// <summary>
	/// Must run against a Lua state before any script touches Zalvolio.AudioManager_WwiseImpl;
	/// until then the type name resolves to nothing in that state.
	/// </summary>
	public static void Register(IntPtr L)
    {
        // Each entry maps a Lua-visible name to its static callback. New points at a callback that
        // always raises an error, and __eq lets Lua's == operator compare two wrapped instances.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("LoadAudios", LoadAudios),
            new LuaMethod("UnloadAudios", UnloadAudios),
            new LuaMethod("LoadEnveroment", LoadEnveroment),
            new LuaMethod("SetState", SetState),
            new LuaMethod("PlayEvent", PlayEvent),
            new LuaMethod("PlaySound", PlaySound),
            new LuaMethod("IgnoreSound", IgnoreSound),
            new LuaMethod("PlayBGM", PlayBGM),
            new LuaMethod("StopBGM", StopBGM),
            new LuaMethod("StopSound", StopSound),
            new LuaMethod("SetVolume", SetVolume),
            new LuaMethod("LoadSound", LoadSound),
            new LuaMethod("LoadBankCallback", LoadBankCallback),
            new LuaMethod("UnloadSound", UnloadSound),
            new LuaMethod("SetObjectPosition", SetObjectPosition),
            new LuaMethod("RegisterGameObject", RegisterGameObject),
            new LuaMethod("SetPlayerListenerPos", SetPlayerListenerPos),
            new LuaMethod("SetGlobalListenerPos", SetGlobalListenerPos),
            new LuaMethod("ResetGlobalListener", ResetGlobalListener),
            new LuaMethod("SetGlobalListenerTarget", SetGlobalListenerTarget),
            new LuaMethod("SetRTPC", SetRTPC),
            new LuaMethod("New", _CreateZalvolio_AudioManager_WwiseImpl),
            new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
        };

        // Each entry pairs a getter and a setter for one field. Fields missing from this table
        // cannot be read or written from Lua through this registration.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("wwiseGlobal", get_wwiseGlobal, set_wwiseGlobal),
            new LuaField("m_soundGameObjMgr", get_m_soundGameObjMgr, set_m_soundGameObjMgr),
            new LuaField("loadBankCount", get_loadBankCount, set_loadBankCount),
            new LuaField("loadAllBankOver", get_loadAllBankOver, set_loadAllBankOver),
            new LuaField("mainPlayerPos", get_mainPlayerPos, set_mainPlayerPos),
        };

        // The last argument registers Zalvolio.AudioManager as the base type, so members not listed
        // here are looked up on the base. Every name in regs and fields is the key Lua scripts
        // use, so renaming one breaks those scripts even if the C# member keeps its name.
        LuaScriptMgr.RegisterLib(L, "Zalvolio.AudioManager_WwiseImpl", typeof(Zalvolio.AudioManager_WwiseImpl), regs, fields, typeof(Zalvolio.AudioManager));
    }

    /// <summary>
    /// Registered as New, yet it only raises a Lua error, so scripts cannot construct this type and
    /// must get an instance that C# code already created.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateZalvolio_AudioManager_WwiseImpl(IntPtr L)
    {
        LuaDLL.luaL_error(L, "Zalvolio.AudioManager_WwiseImpl class does not have a constructor function");
        return 0;
    }
	
	/// <summary>
	/// Pushes the cached Type, giving one value on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// wwiseGlobal is static, so the stack is not read; any instance, or the type table itself,
    /// yields the same shared GameObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_wwiseGlobal(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.AudioManager_WwiseImpl.wwiseGlobal);
        return 1;
    }

    /// <summary>
    /// Instance getter: the object at index 1 must be a wrapped AudioManager_WwiseImpl. The result
    /// goes through PushObject, so Lua gets a reference to the manager object rather than a
    /// converted value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_soundGameObjMgr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        // With no instance at index 1, the message depends on what sits there. A Lua table gets
        // "unknown member name", and any other value is reported as indexing nil.
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name m_soundGameObjMgr");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index m_soundGameObjMgr on a nil value");
            }
        }
        LuaScriptMgr.PushObject(L, obj.m_soundGameObjMgr);
        return 1;
    }

    /// <summary>
    /// Pushes loadBankCount as a Lua number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_loadBankCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name loadBankCount");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index loadBankCount on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.loadBankCount);
        return 1;
    }

    /// <summary>
    /// Pushes loadAllBankOver as a Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_loadAllBankOver(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name loadAllBankOver");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index loadAllBankOver on a nil value");
            }
        }
        LuaScriptMgr.Push(L, obj.loadAllBankOver);
        return 1;
    }

    /// <summary>
    /// mainPlayerPos is static, so like wwiseGlobal it ignores the stack and returns the value
    /// shared by all instances.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mainPlayerPos(IntPtr L)
    {
        LuaScriptMgr.Push(L, Zalvolio.AudioManager_WwiseImpl.mainPlayerPos);
        return 1;
    }

    /// <summary>
    /// Setters read the new value from index 3, after the object and the field key. This one writes
    /// the static field, so the change is seen through every instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_wwiseGlobal(IntPtr L)
    {
        // The value must be a Unity GameObject; GetUnityObject fetches it with that expected type.
        Zalvolio.AudioManager_WwiseImpl.wwiseGlobal = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        return 0;
    }

    /// <summary>
    /// Replaces the instance's sound object manager with the value at index 3, fetched as a wrapped
    /// .NET object of type SoundGameObjManager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_soundGameObjMgr(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name m_soundGameObjMgr");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index m_soundGameObjMgr on a nil value");
            }
        }
        obj.m_soundGameObjMgr = (Zalvolio.SoundGameObjManager)LuaScriptMgr.GetNetObject(L, 3, typeof(Zalvolio.SoundGameObjManager));
        return 0;
    }

    /// <summary>
    /// Same instance check as the getter, then stores the number from index 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_loadBankCount(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name loadBankCount");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index loadBankCount on a nil value");
            }
        }
        // The Lua number is cast to int, which drops the fraction toward zero: 3.9 becomes 3 and
        // -3.9 becomes -3.
        obj.loadBankCount = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    /// <summary>
    /// Stores a Lua boolean into the instance's loadAllBankOver flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_loadAllBankOver(IntPtr L)
    {
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)o;
        if(obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
               LuaDLL.luaL_error(L, "unknown member name loadAllBankOver");
            }
            else
            {
               LuaDLL.luaL_error(L, "attempt to index loadAllBankOver on a nil value");
            }
        }
        obj.loadAllBankOver = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
    }

    /// <summary>
    /// Writes the static mainPlayerPos from a Vector2 read at index 3, so the change is shared by
    /// all instances.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mainPlayerPos(IntPtr L)
    {
        Zalvolio.AudioManager_WwiseImpl.mainPlayerPos = LuaScriptMgr.GetVector2(L, 3);
        return 0;
    }

    /// <summary>
    /// Method callbacks count self toward the expected argument count: a Lua call obj:LoadAudios()
    /// leaves exactly one value on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadAudios(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // GetUnityObjectSelf resolves index 1 as the receiving instance; the type name string is
        // passed to it alongside the index.
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        obj.LoadAudios();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnloadAudios(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        obj.UnloadAudios();
        return 0;
    }

    /// <summary>
    /// The only argument is self; the bool result of LoadEnveroment is pushed back, so the callback
    /// returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadEnveroment(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        bool o = obj.LoadEnveroment();
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Expects self plus two strings, giving a count of 3; both strings pass to SetState in stack
    /// order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetState(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        string arg1 = LuaScriptMgr.GetLuaString(L, 3);
        obj.SetState(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Expects self, an event name and a GameObject, giving a count of 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayEvent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
        obj.PlayEvent(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Overloaded by stack size, since Lua has no static overload resolution. Three values (self,
    /// name, GameObject) select the two-argument PlaySound; five values add two integers and select
    /// the four-argument form. Any other count raises a Lua error naming the method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlaySound(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
            obj.PlaySound(arg0, arg1);
            return 0;
        }
        else if (count == 5)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
            // Both extra numbers are truncated to int before the call, so 1.5 arrives as 1.
            int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
            int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
            obj.PlaySound(arg0, arg1, arg2, arg3);
            return 0;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AudioManager_WwiseImpl.PlaySound");
        }

		return 0;
    }

    /// <summary>
    /// Expects self and a sound name; the bool from IgnoreSound is pushed as the single return
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IgnoreSound(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        bool o = obj.IgnoreSound(arg0);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Expects self and a background-music name, giving a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PlayBGM(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.PlayBGM(arg0);
        return 0;
    }

    /// <summary>
    /// Takes only self, so a count of 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StopBGM(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        obj.StopBGM();
        return 0;
    }

    /// <summary>
    /// Picks an overload by stack size: two values call StopSound(name), and three add an integer
    /// second argument. Any other count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int StopSound(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 2)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            obj.StopSound(arg0);
            return 0;
        }
        else if (count == 3)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
            obj.StopSound(arg0, arg1);
            return 0;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AudioManager_WwiseImpl.StopSound");
        }

		return 0;
    }

    /// <summary>
    /// The sound type at index 2 is fetched as a wrapped .NET object of the SoundType enum, not
    /// read as a plain number. The volume at index 3 narrows from the Lua number to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetVolume(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        Zalvolio.AudioManager.SoundType arg0 = (Zalvolio.AudioManager.SoundType)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.AudioManager.SoundType));
        float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
        obj.SetVolume(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Expects self and a sound name, giving a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSound(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.LoadSound(arg0);
        return 0;
    }

    /// <summary>
    /// Needs six stack values: self plus the five LoadBankCallback parameters, in the same order as
    /// the C# signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadBankCallback(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 6);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        // Numbers for the uint parameters are cast straight from the Lua number, so any fractional
        // part is dropped.
        uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
        // The pointer is built through long because C# has no direct conversion from the double
        // that GetNumber returns to IntPtr.
        IntPtr arg1 = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 3);
        // The result code is fetched as a wrapped .NET object of the AKRESULT enum, unlike the
        // uint arguments, which are plain numbers.
        AKRESULT arg2 = (AKRESULT)LuaScriptMgr.GetNetObject(L, 4, typeof(AKRESULT));
        uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
        // GetVarObject takes whatever value is at index 6 as the untyped cookie argument.
        object arg4 = LuaScriptMgr.GetVarObject(L, 6);
        obj.LoadBankCallback(arg0, arg1, arg2, arg3, arg4);
        return 0;
    }

    /// <summary>
    /// Expects self and a sound name, giving a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnloadSound(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        obj.UnloadSound(arg0);
        return 0;
    }

    /// <summary>
    /// Chooses between two SetObjectPosition overloads by stack size. Three values mean an integer
    /// id and a Vector2 position, and four mean an id and two Vector3 values. Any other count
    /// raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetObjectPosition(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 3)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            // The object id is truncated to int from the Lua number.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 3);
            obj.SetObjectPosition(arg0, arg1);
            return 0;
        }
        else if (count == 4)
        {
            Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
            UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
            obj.SetObjectPosition(arg0, arg1, arg2);
            return 0;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AudioManager_WwiseImpl.SetObjectPosition");
        }

		return 0;
    }

    /// <summary>
    /// Expects self and a GameObject to register, giving a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RegisterGameObject(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
        obj.RegisterGameObject(arg0);
        return 0;
    }

    /// <summary>
    /// Expects self and one Vector3 position, giving a count of 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPlayerListenerPos(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
        obj.SetPlayerListenerPos(arg0);
        return 0;
    }

    /// <summary>
    /// Same shape as SetPlayerListenerPos: self and one Vector3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGlobalListenerPos(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
        obj.SetGlobalListenerPos(arg0);
        return 0;
    }

    /// <summary>
    /// Takes only self, so a count of 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetGlobalListener(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        obj.ResetGlobalListener();
        return 0;
    }

    /// <summary>
    /// Expects self and the GameObject to use as the listener target.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGlobalListenerTarget(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
        obj.SetGlobalListenerTarget(arg0);
        return 0;
    }

    /// <summary>
    /// Expects self, a parameter name and a value; the value narrows from the Lua number to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRTPC(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        Zalvolio.AudioManager_WwiseImpl obj = (Zalvolio.AudioManager_WwiseImpl)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AudioManager_WwiseImpl");
        string arg0 = LuaScriptMgr.GetLuaString(L, 2);
        float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
        obj.SetRTPC(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// Backs Lua's == for wrapped instances. Both operands are cast with "as", so any value that is
    /// not a UnityEngine.Object becomes null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // Both sides are typed UnityEngine.Object, so Unity's overloaded == applies. Two nulls
        // compare equal, and Unity also treats a destroyed object as equal to null.
        bool o = obj1 == obj2;
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
