/*
 * Binds the Lua-callable methods and read-only fields of Zalvolio.LocalizationManager into a Lua
 * state. Register builds a method table and a field table and passes both to
 * LuaScriptMgr.RegisterLib under the dotted class name. Each callback is a static LuaCSFunction:
 * it reads self from stack index 1 where it needs an instance, converts the other stack slots to
 * C# values, calls the matching manager member, and pushes any result back. Overloads are chosen
 * by the number of stack values, and for SwitchLanguage also by their types. The callbacks share
 * no state except the cached classType.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.LocalizationManager to Lua. Each callback reads its arguments from the Lua stack
/// (index 1 is self for instance methods) and returns how many values it pushed.
/// </summary>
public class Zalvolio_LocalizationManagerWrap
{
	/// <summary>
	/// Pushed by GetClassType so Lua can obtain the System.Type of the wrapped class.
	/// </summary>
	private static Type classType = typeof(Zalvolio.LocalizationManager);

	public static  void Register(IntPtr L)
	{
		// Each entry pairs a Lua-side name with its callback; New maps to the constructor wrapper
		// and GetClassType to the type getter.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("LoadConfig", LoadConfig),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Get", Get),
			new LuaMethod("GetFormatted", GetFormatted),
			new LuaMethod("ProcessSingularPlural", ProcessSingularPlural),
			new LuaMethod("Set", Set),
			new LuaMethod("SwitchLanguage", SwitchLanguage),
			new LuaMethod("DoSwitch", DoSwitch),
			new LuaMethod("GetSupportedLanguages", GetSupportedLanguages),
			new LuaMethod("GetLanguage", GetLanguage),
			new LuaMethod("New", _CreateZalvolio_LocalizationManager),
			new LuaMethod("GetClassType", GetClassType),
		};
					
		// Each field has a getter and a null setter, so Lua can read these members but this table
		// gives no way to assign them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PrefName_LanguageIdx", get_PrefName_LanguageIdx, null),
			new LuaField("curLanguage", get_curLanguage, null),
			new LuaField("config", get_config, null),
		};

		// typeof(object) is passed as the base type here, whereas the LuaWindow wrapper passes
		// Window in this position.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.LocalizationManager", typeof(Zalvolio.LocalizationManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_LocalizationManager(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is exposed, so New called with any argument goes to
		// the error branch.
		if (count == 0)
		{
			Zalvolio.LocalizationManager obj = new Zalvolio.LocalizationManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LocalizationManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrefName_LanguageIdx(IntPtr L)
	{
		// This is a static member, so no self is read from the stack.
		LuaScriptMgr.Push(L, Zalvolio.LocalizationManager.PrefName_LanguageIdx);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curLanguage(IntPtr L)
	{
		// Index 1 holds the instance the field is read from; for example, lm.curLanguage passes
		// lm.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)o;

		// A null here means slot 1 is not a live managed object. If a Lua table is there, the
		// error reports an unknown member; for any other value it reports indexing a nil value.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curLanguage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curLanguage on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.curLanguage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_config(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name config");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index config on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.config);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one stack value is accepted, and that value is the instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		// The bool result is passed back to Lua as the call's single return value.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		obj.LoadConfig();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		// The overload is chosen by stack size, counting self. lm:Get("k") gives 2 and calls
		// Get(key), while lm:Get("k", "x") gives 3 and calls the two-string overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string o = obj.Get(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			string o = obj.Get(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LocalizationManager.Get");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFormatted(IntPtr L)
	{
		// There is no count check, so everything after the key becomes the params array. For
		// lm:GetFormatted("k", 5, "x") the count is 4, so GetParamsObject reads 2 values starting
		// at index 3.
		int count = LuaDLL.lua_gettop(L);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
		string o = obj.GetFormatted(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProcessSingularPlural(IntPtr L)
	{
		// This is a static call, so index 1 is the string and not self, and the second value must
		// convert to an object array.
		LuaScriptMgr.CheckArgsCount(L, 2);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		object[] arg1 = LuaScriptMgr.GetArrayObject<object>(L, 2);
		string o = Zalvolio.LocalizationManager.ProcessSingularPlural(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.Set(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchLanguage(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Both overloads take self plus one argument, so the types decide between them. A Language
		// value is tested first, and a string is tried only if that check fails.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.LocalizationManager), typeof(Zalvolio.Language)))
		{
			Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
			Zalvolio.Language arg0 = (Zalvolio.Language)LuaScriptMgr.GetLuaObject(L, 2);
			bool o = obj.SwitchLanguage(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.LocalizationManager), typeof(string)))
		{
			Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			bool o = obj.SwitchLanguage(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.LocalizationManager.SwitchLanguage");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoSwitch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		// The IEnumerator is handed to Lua as it is; this callback does not advance it, so the
		// caller has to drive it.
		System.Collections.IEnumerator o = obj.DoSwitch();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSupportedLanguages(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		Dictionary<string, string> o = obj.GetSupportedLanguages();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLanguage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.LocalizationManager obj = (Zalvolio.LocalizationManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.LocalizationManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Resolves a Language from the string key and pushes it as the single result.
		Zalvolio.Language o = obj.GetLanguage(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
