/*
 * Exposes the SnakeRenderer component to Lua scripts through uLua. Register builds a table of
 * callable methods and a table of property accessors, then hands both to LuaScriptMgr.RegisterLib
 * so scripts see a "SnakeRenderer" class based on MonoBehaviour. Every callback follows the same
 * protocol: it reads its inputs from the Lua stack of state L, with the receiver at index 1,
 * forwards to the SnakeRenderer instance, pushes any result, and returns how many values it
 * pushed. Property getters read only the receiver, while setters take the new value from stack
 * index 3. The only shared state is the cached classType.
 */
using UnityEngine;
using System;
using uLuaInterface;

public class SnakeRendererWrap
{
	/// <summary>
	/// Instances carry no state; every callback and Register are static, so nothing needs to
	/// construct this wrapper.
	/// </summary>
	public SnakeRendererWrap()
    {
    }
	/// <summary>
	/// Cached once and pushed by GetClassType, so scripts receive the same System.Type object on
	/// every call.
	/// </summary>
	private static Type classType = typeof(SnakeRenderer);
	/// <summary>
	/// Scripts can reach the callbacks below only after this has run for the given Lua state L.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The first string in each entry is the name Lua code uses. "New" maps to a callback that
		// always raises an error, and "__eq" is the Lua equality metamethod, so == on two
		// SnakeRenderer values goes through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("SetLogicPoints", SetLogicPoints),
            new LuaMethod("Init", Init),
            new LuaMethod("OnSpawned", OnSpawned),
            new LuaMethod("ResetSkinTex", ResetSkinTex),
            new LuaMethod("ResetAccFxTex", ResetAccFxTex),
            new LuaMethod("OnRecycled", OnRecycled),
            new LuaMethod("SetSkinData", SetSkinData),
            new LuaMethod("SetDecoration", SetDecoration),
            new LuaMethod("SetAllDecorations", SetAllDecorations),
            new LuaMethod("Refresh", Refresh),
            new LuaMethod("SetRenderOrder", SetRenderOrder),
            new LuaMethod("GetAnimLength", GetAnimLength),
            new LuaMethod("PlayAnimation", PlayAnimation),
            new LuaMethod("StopAnimation", StopAnimation),
            new LuaMethod("PlayDieFx", PlayDieFx),
            new LuaMethod("New", _CreateSnakeRenderer),
			new LuaMethod("GetClassType", GetClassType),
            new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a getter with a setter. SnakeMesh, SkinData and IsAllResLoaded have no
		// setter registered, so scripts can read them but have no assignment callback.
		LuaField[] fields = new LuaField[]
        {
            new LuaField("prefabDecoration", get_prefabDecoration, set_prefabDecoration),
            new LuaField("TailTwistCoe", get_TailTwistCoe, set_TailTwistCoe),
            new LuaField("IsShowCollideRange", get_IsShowCollideRange, set_IsShowCollideRange),
            new LuaField("SnakeMesh", get_SnakeMesh, null),
            new LuaField("SnakeWidth", get_SnakeWidth, set_SnakeWidth),
            new LuaField("IsAcc", get_IsAcc, set_IsAcc),
            new LuaField("IsInvisible", get_IsInvisible, set_IsInvisible),
            new LuaField("InvisibleDuration", get_InvisibleDuration, set_InvisibleDuration),
            new LuaField("IsHalt", get_IsHalt, set_IsHalt),
            new LuaField("IsHaltAcc", get_IsHaltAcc, set_IsHaltAcc),
            new LuaField("SkinData", get_SkinData, null),
            new LuaField("IsAllResLoaded", get_IsAllResLoaded, null),
		};

		// Passing typeof(MonoBehaviour) as the base type registers SnakeRenderer as a subclass of
		// MonoBehaviour rather than as a standalone class.
		LuaScriptMgr.RegisterLib(L, "SnakeRenderer", typeof(SnakeRenderer), regs, fields, typeof(MonoBehaviour));
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSnakeRenderer(IntPtr L)
	{
        // A MonoBehaviour component is not created with a constructor, so calling New from Lua is
        // reported as an error. luaL_error raises a Lua error and does not return normally, so the
        // return below only satisfies the signature.
        LuaDLL.luaL_error(L, "SnakeRenderer class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes one value, the cached Type, so the callback reports 1 result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prefabDecoration(IntPtr L)
	{
		// Index 1 holds the receiver, the object on the left of the dot in Lua.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		// obj is typed as SnakeRenderer, so this uses UnityEngine.Object's overloaded ==, which is
		// also true for a component whose native object has been destroyed.
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			// A Lua table at index 1 means the member was looked up on the class table rather than
			// on an instance, so the message names an unknown member; any other value is reported
			// as indexing nil.
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefabDecoration");
			else
				LuaDLL.luaL_error(L, "attempt to index prefabDecoration on a nil value");
		}
		
		// This line is reached only with a live obj, because luaL_error above does not return. The
		// Push overload is chosen by the static type of the field.
		LuaScriptMgr.Push(L, obj.prefabDecoration);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TailTwistCoe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TailTwistCoe");
			else
				LuaDLL.luaL_error(L, "attempt to index TailTwistCoe on a nil value");
		}
		
		// The float is pushed as a Lua number, which widens it to double without loss.
		LuaScriptMgr.Push(L, obj.TailTwistCoe);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsShowCollideRange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowCollideRange");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowCollideRange on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.IsShowCollideRange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SnakeMesh(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SnakeMesh");
			else
				LuaDLL.luaL_error(L, "attempt to index SnakeMesh on a nil value");
		}
		
		// Read-only from Lua. The mesh is pushed with PushObject rather than a typed Push
		// overload.
		LuaScriptMgr.PushObject(L, obj.SnakeMesh);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SnakeWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
		}
		
		// Same receiver check as the other getters; the width goes back to Lua as a number.
		LuaScriptMgr.Push(L, obj.SnakeWidth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAcc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsAcc");
			else
				LuaDLL.luaL_error(L, "attempt to index IsAcc on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.IsAcc);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInvisible(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInvisible");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInvisible on a nil value");
		}
		
		// Boolean flags such as this one are pushed as Lua booleans, not as 0 or 1.
		LuaScriptMgr.Push(L, obj.IsInvisible);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InvisibleDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InvisibleDuration");
			else
				LuaDLL.luaL_error(L, "attempt to index InvisibleDuration on a nil value");
		}
		
		// The duration is a float, returned to Lua as a number.
		LuaScriptMgr.Push(L, obj.InvisibleDuration);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHalt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsHalt");
			else
				LuaDLL.luaL_error(L, "attempt to index IsHalt on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.IsHalt);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHaltAcc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsHaltAcc");
			else
				LuaDLL.luaL_error(L, "attempt to index IsHaltAcc on a nil value");
		}
		
		LuaScriptMgr.Push(L, obj.IsHaltAcc);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkinData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SkinData");
			else
				LuaDLL.luaL_error(L, "attempt to index SkinData on a nil value");
		}
		
		// Read-only from Lua; like SnakeMesh, the value is pushed with PushObject.
		LuaScriptMgr.PushObject(L, obj.SkinData);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAllResLoaded(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsAllResLoaded");
			else
				LuaDLL.luaL_error(L, "attempt to index IsAllResLoaded on a nil value");
		}
		
		// Read-only, so scripts can poll this flag but cannot change it.
		LuaScriptMgr.Push(L, obj.IsAllResLoaded);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabDecoration(IntPtr L)
	{
		// For an assignment, the Lua stack holds the receiver at index 1, the member name at index
		// 2 and the new value at index 3.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name prefabDecoration");
			else
				LuaDLL.luaL_error(L, "attempt to index prefabDecoration on a nil value");
		}
		
		// GetUnityObject reads index 3 and converts it to a SnakeDecoration before the cast is
		// applied.
		obj.prefabDecoration = (SnakeDecoration)LuaScriptMgr.GetUnityObject(L, 3, typeof(SnakeDecoration));
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TailTwistCoe(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TailTwistCoe");
			else
				LuaDLL.luaL_error(L, "attempt to index TailTwistCoe on a nil value");
		}

        // Lua numbers are doubles, and the cast narrows the value to float. For example, 0.1 is
        // stored as about 0.100000001.
        obj.TailTwistCoe = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsShowCollideRange(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsShowCollideRange");
			else
				LuaDLL.luaL_error(L, "attempt to index IsShowCollideRange on a nil value");
		}

        // The new flag comes from index 3. Index 2 holds the member name and is not read.
        obj.IsShowCollideRange = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SnakeWidth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name SnakeWidth");
			else
				LuaDLL.luaL_error(L, "attempt to index SnakeWidth on a nil value");
		}

        // The width is narrowed from double to float in the same way as TailTwistCoe.
        obj.SnakeWidth = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsAcc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsAcc");
			else
				LuaDLL.luaL_error(L, "attempt to index IsAcc on a nil value");
		}

        obj.IsAcc = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInvisible(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInvisible");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInvisible on a nil value");
		}

        obj.IsInvisible = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InvisibleDuration(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InvisibleDuration");
			else
				LuaDLL.luaL_error(L, "attempt to index InvisibleDuration on a nil value");
		}

        // Same narrowing from double to float; a duration such as 2.5 converts exactly.
        obj.InvisibleDuration = (System.Single)LuaScriptMgr.GetNumber(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHalt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsHalt");
			else
				LuaDLL.luaL_error(L, "attempt to index IsHalt on a nil value");
		}

        obj.IsHalt = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHaltAcc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SnakeRenderer obj = (SnakeRenderer)o;
		
		if (obj == null)
		{
			LuaTypes t = LuaDLL.lua_type(L, 1);
			
			if (t == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsHaltAcc");
			else
				LuaDLL.luaL_error(L, "attempt to index IsHaltAcc on a nil value");
		}

        obj.IsHaltAcc = LuaScriptMgr.GetBoolean(L, 3);
        return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLogicPoints(IntPtr L)
	{
		// The count of 3 includes the receiver, so the Lua call takes the form
		// r:SetLogicPoints(points, n).
		LuaScriptMgr.CheckArgsCount(L, 3);
		// GetUnityObjectSelf fetches the receiver at index 1 and is given the class name
		// "SnakeRenderer".
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// Index 2 must hold an array that converts to Vector2 elements.
		UnityEngine.Vector2[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector2>(L, 2);
		// The (int) cast drops the fraction toward zero, so 3.7 becomes 3 and -3.7 becomes -3.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetLogicPoints(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// A count of 1 means the receiver alone, so Init takes no further arguments.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.Init();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSpawned(IntPtr L)
	{
		// The lifecycle calls OnSpawned, OnRecycled, Init, Refresh and the Reset methods all use
		// this same single-argument pattern, passing only the receiver.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.OnSpawned();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetSkinTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.ResetSkinTex();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetAccFxTex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.ResetAccFxTex();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecycled(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.OnRecycled();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkinData(IntPtr L)
	{
		// Two stack slots: the receiver and the skin data.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// GetNetObject is used because SnakeSkinData is read as a plain .NET object, unlike Unity
		// objects, which go through GetUnityObject.
		SnakeSkinData arg0 = (SnakeSkinData)LuaScriptMgr.GetNetObject(L, 2, typeof(SnakeSkinData));
		obj.SetSkinData(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDecoration(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// The Transform is read through the Unity path, while the config at index 3 is read as a
		// plain .NET object.
		Transform arg0 = (Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform));
		SnakeDecorationConfig arg1 = (SnakeDecorationConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(SnakeDecorationConfig));
		obj.SetDecoration(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAllDecorations(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// Only a Transform is passed here, compared with SetDecoration, which also takes a config.
		Transform arg0 = (Transform)LuaScriptMgr.GetUnityObject(L, 2, typeof(Transform));
		obj.SetAllDecorations(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.Refresh();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRenderOrder(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// The order number is truncated to int, so 2.9 becomes 2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.SetRenderOrder(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnimLength(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// The animation name comes from index 2 as a string.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		float o = obj.GetAnimLength(arg0);
		// The length is pushed back as a Lua number, so this callback reports 1 result, unlike the
		// other methods, which return nothing.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// Like GetAnimLength, this takes the animation name from index 2.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.PlayAnimation(arg0);
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAnimation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		// This needs only the receiver; no animation name is passed.
		obj.StopAnimation();
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayDieFx(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SnakeRenderer obj = (SnakeRenderer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SnakeRenderer");
		obj.PlayDieFx();
		return 0;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        // Lua invokes __eq with exactly the two operands being compared.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The as operator turns any operand that is not a UnityEngine.Object into null instead of
        // throwing.
        UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
        UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
        // UnityEngine.Object's == compares the underlying objects, and a destroyed object compares
        // equal to null.
        bool o = obj1 == obj2;
        // The result is pushed as a Lua boolean, so the callback reports 1 result.
        LuaScriptMgr.Push(L, o);
        return 1;
    }
}
