/*
 * Exposes the MonoBehaviour CoroutineManager to Lua so scripts can start, build and stop
 * coroutines on an existing component, which each instance callback fetches from slot 1 with
 * GetUnityObjectSelf. Where the C# side wants an Action or a Func<bool>, the callbacks accept
 * either a delegate Lua already holds or a Lua function, which they wrap in a closure that calls
 * it. StartCoroutine pushes a Coroutine handle that StopCoroutine takes back. MakeCoroutine pushes
 * an enumerator that StartCoroutine's first overload accepts.
 */
using System;
using UnityEngine;
using System.Collections;
using Zalvolio;
using System.Collections.Generic;
using uLuaInterface;

public class Zalvolio_CoroutineManagerWrap
{
	public Zalvolio_CoroutineManagerWrap() { }

	static Type classType = typeof(CoroutineManager);

	/// <summary>
	/// MonoBehaviour is given as the base. __eq is registered so that Lua's == on these objects
	/// runs Lua_Eq instead of comparing the wrapping userdata by identity.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] methods =
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("StartCoroutine", StartCoroutine),
			new LuaMethod("MakeCoroutine", MakeCoroutine),
			new LuaMethod("StopCoroutine", StopCoroutine),
			new LuaMethod("New", _CreateZalvolio_CoroutineManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields =
		{

		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.CoroutineManager", typeof(CoroutineManager), methods, fields, typeof(MonoBehaviour));
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_CoroutineManager(IntPtr L)
	{
		// Always raises a Lua error, because in Unity a MonoBehaviour is obtained as a component
		// on a GameObject rather than built with new.
		LuaDLL.luaL_error(L, "Zalvolio.CoroutineManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCoroutine(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The three overloads are tried in order and the first match wins: an IEnumerator, then a
		// method-name string, then an Action with a Func<bool>. Each has self first, for three
		// values in all.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.CoroutineManager), typeof(System.Collections.IEnumerator), typeof(System.Action)))
		{
			Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
			System.Collections.IEnumerator arg0 = (System.Collections.IEnumerator)LuaScriptMgr.GetLuaObject(L, 2);
            System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			// A Lua function is wrapped in a closure that calls it with no arguments and ignores
			// its results. Any other value is cast to an existing Action.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}		
			else
			{		
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);		
				arg1 = () =>
				{
					func.Call();
				};
			}
 
			// The Coroutine is pushed so that Lua can later pass it to StopCoroutine.
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.CoroutineManager), typeof(string), typeof(System.Action)))
		{
			Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			System.Action arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Action)LuaScriptMgr.GetLuaObject(L, 3);
			}		
			else
			{		
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);		
				arg1 = () =>
				{
					func.Call();
				};
			}
		
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.CoroutineManager), typeof(System.Action), typeof(System.Func<bool>)))
		{
			Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
			
			System.Action arg0 = null;			
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);
			
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{				
				arg0 = (System.Action)LuaScriptMgr.GetLuaObject(L, 2);
			}			
			else
			{				
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);				
				arg0 = () =>
				{
					func.Call();
				};
			}
			
			
			System.Func<bool> arg1 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 3);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				arg1 = (System.Func<bool>)LuaScriptMgr.GetLuaObject(L, 3);
			}		
			else
			{		
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);		
				// The wrapper unboxes the first value the Lua function returns as bool, so the
				// condition function must return a boolean as its first result.
				arg1 = () =>
				{
					object[] objs = func.Call();
					return (bool)objs[0];
				};
			}
			
			UnityEngine.Coroutine o = obj.StartCoroutine(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for any other count or mix of types, for example two arguments, or a number
			// in slot 2.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.CoroutineManager.StartCoroutine");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeCoroutine(IntPtr L)
	{
		// Exactly self, an action and a condition are expected, and there is no overload choice as
		// in StartCoroutine.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
		System.Action arg0 = null;
		LuaTypes funcType = LuaDLL.lua_type(L, 2);

		if (funcType != LuaTypes.LUA_TFUNCTION)
		{
			// Non-function values are fetched with GetNetObject and the expected Action type,
			// where StartCoroutine uses GetLuaObject and a plain cast.
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}		
		else
		{		
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);		
			arg0 = () =>
			{
				func.Call();
			};
		}

		System.Func<bool> arg1 = null;
		LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Func<bool>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Func<bool>));
		}		
		else
		{		
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);		
			arg1 = () =>
			{
				object[] objs = func.Call();
				return (bool)objs[0];
			};
		}

		// This callback does not start the returned enumerator. Lua can run it by passing it to
		// StartCoroutine's first overload.
		System.Collections.IEnumerator o = obj.MakeCoroutine(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopCoroutine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.CoroutineManager obj = (Zalvolio.CoroutineManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.CoroutineManager");
		// Expects a Coroutine handle, such as the one pushed by StartCoroutine.
		UnityEngine.Coroutine arg0 = (UnityEngine.Coroutine)LuaScriptMgr.GetNetObject(L, 2, typeof(UnityEngine.Coroutine));
		obj.StopCoroutine(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Values that are not a UnityEngine.Object become null under the as cast, so two such
		// values compare equal. The comparison uses Unity's overloaded ==, which also counts a
		// destroyed object as equal to null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
