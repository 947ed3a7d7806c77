/*
 * Exposes the Zalvolio.AssetsManager component to Lua through uLua, registered with MonoBehaviour
 * as its base. New always raises an error, so the read-only Inst field is how Lua reaches the
 * object. Instance callbacks take the component from slot 1, convert the remaining slots, call the
 * method of the same name and push any result. Callback parameters may be given as Lua functions,
 * which are wrapped in C# delegates that call back into Lua whenever the manager invokes them, or
 * as existing CLR delegates. Load chooses among three overloads by argument count and types, and
 * __eq compares Unity objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using uLuaInterface;
using Zalvolio;

/// <summary>
/// Lua binding for Zalvolio.AssetsManager, a MonoBehaviour. Self is fetched with GetUnityObjectSelf, so
/// a destroyed component is detected as a Unity object rather than treated as a plain reference.
/// </summary>
public class Zalvolio_AssetsManagerWrap
{
	public Zalvolio_AssetsManagerWrap() { }

	private static Type classType = typeof(Zalvolio.AssetsManager);

	public static void Register(IntPtr L)
	{
		// The __eq entry makes Lua's == operator between two of these userdata values run Lua_Eq,
		// instead of comparing the userdata directly.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("GetExts", GetExts),
			new LuaMethod("SetParser", SetParser),
			new LuaMethod("PreBuildAssets", PreBuildAssets),
			new LuaMethod("LoadAsync", LoadAsync),
			new LuaMethod("LoadAsyncByType", LoadAsyncByType),
			new LuaMethod("LoadAsyncCoroutine", LoadAsyncCoroutine),
			new LuaMethod("Load", Load),
			new LuaMethod("LoadSprite", LoadSprite),
			new LuaMethod("GetFiles", GetFiles),
			new LuaMethod("IsExist", IsExist),
			new LuaMethod("LoadFromStream", LoadFromStream),
			new LuaMethod("New", _CreateZalvolio_AssetsManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Inst has a getter and a null setter, so Lua can read it but has no setter to assign
		// through.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Inst", get_Inst, null),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.AssetsManager", typeof(Zalvolio.AssetsManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_AssetsManager(IntPtr L)
	{
		// Every call raises an error. The existing component is reached through the Inst field
		// registered above.
		LuaDLL.luaL_error(L, "Zalvolio.AssetsManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Inst(IntPtr L)
	{
		// This is a static read: nothing is taken from the stack, so a script uses
		// Zalvolio.AssetsManager.Inst with a dot.
		LuaScriptMgr.Push(L, Zalvolio.AssetsManager.Inst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExts(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		Dictionary<Type,List<string>> o = obj.GetExts();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetParser(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		// The parser is read as a CLR object and cast to Zalvolio.IResourceParser, followed by a
		// bool flag in slot 3.
		Zalvolio.IResourceParser arg0 = (Zalvolio.IResourceParser)LuaScriptMgr.GetNetObject(L, 2, typeof(Zalvolio.IResourceParser));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetParser(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PreBuildAssets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		// Slot 2 may be a Lua function or a CLR System.Action. The Lua type of that slot decides
		// which branch builds arg0.
		System.Action arg0=null;LuaTypes funcType2=LuaDLL.lua_type(L,2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2); 
			// The Lua function is captured in a closure. The manager can then invoke it later as
			// an ordinary Action that passes Lua no arguments.
			arg0 = () =>
			{
				func.Call();
			};
		}
		
		obj.PreBuildAssets(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsync(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		// Same dual handling as in PreBuildAssets, but the delegate receives one
		// UnityEngine.Object.
		System.Action<UnityEngine.Object> arg0=null;LuaTypes funcType2=LuaDLL.lua_type(L,2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2); 
			// Each invocation follows a fixed order. BeginPCall records the stack top, the object
			// is pushed onto the captured state L, and PCall runs the function with 1 argument.
			// EndPCall then restores the stack to the recorded top.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		obj.LoadAsync(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsyncByType(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		System.Action<UnityEngine.Object> arg0=null;LuaTypes funcType2=LuaDLL.lua_type(L,2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			// The wrapping is identical to LoadAsync. Only slot 4 differs: it is read as a
			// System.Type instead of a string.
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2); 
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		// The type arrives from Lua as a Type object, such as one returned by a binding's
		// GetClassType, not as a type name string.
		Type arg2 = LuaScriptMgr.GetTypeObject(L, 4);
		obj.LoadAsyncByType(arg0, arg1, arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsyncCoroutine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		System.Action<UnityEngine.Object> arg0=null;LuaTypes funcType2=LuaDLL.lua_type(L,2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg0 = (System.Action<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<UnityEngine.Object>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2); 
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		// The Coroutine handle goes back to Lua as userdata, so the script can hold onto it.
		Coroutine o = obj.LoadAsyncCoroutine(arg0, arg1, arg2);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		// Dispatch is by stack size. Two values mean Load(path). Three values try (string, string)
		// before (string, Type), so a third argument that is a string always selects the
		// two-string overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Object o = obj.Load(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.AssetsManager), typeof(string), typeof(string)))
		{
			Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			UnityEngine.Object o = obj.Load(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.AssetsManager), typeof(string), typeof(System.Type)))
		{
			Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
			UnityEngine.Object o = obj.Load(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			// Any other count ends here, as does a three-value call whose third argument is
			// neither a string nor a Type.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.AssetsManager.Load");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSprite(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		UnityEngine.Sprite o = obj.LoadSprite(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFiles(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		string[] o = obj.GetFiles(arg0, arg1);
		// The string array from GetFiles is handed to Lua through PushArray rather than as a
		// single object.
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsExist(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsExist(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFromStream(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.AssetsManager obj = (Zalvolio.AssetsManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "Zalvolio.AssetsManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The UnityEngine.WWW handle is pushed as userdata, so Lua scripts work with it through
		// its CLR members.
		UnityEngine.WWW o = obj.LoadFromStream(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as cast turns any non-Unity value into null. Two such values therefore compare
		// equal, giving true.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses Unity's overloaded == operator, under which a destroyed object also equals
		// null. So a destroyed component compares equal to a non-Unity value.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
