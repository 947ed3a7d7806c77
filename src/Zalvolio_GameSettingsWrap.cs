/*
 * Lets Lua create a GameSettings instance and call it through one-to-one bindings for lifecycle,
 * typed getters and setters, a bulk read, and Save. Every binding checks the count and reads self
 * from slot 1, a string key from slot 2 and, for setters, the value from slot 3, then calls the
 * matching C# method. Values come back as a Lua bool, number or string, while GetAll returns the
 * dictionary as a C# object. The wrapper keeps no state and enforces no call order.
 */
using System;
using uLuaInterface;
/// <summary>
/// Binds Zalvolio.GameSettings so scripts can read, write and persist player settings by string key.
/// </summary>
public class Zalvolio_GameSettingsWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Clear", Clear),
			new LuaMethod("GetBool", GetBool),
			new LuaMethod("GetNumber", GetNumber),
			new LuaMethod("GetString", GetString),
			new LuaMethod("GetAll", GetAll),
			new LuaMethod("SetBool", SetBool),
			new LuaMethod("SetNumber", SetNumber),
			new LuaMethod("SetString", SetString),
			new LuaMethod("Save", Save),
			new LuaMethod("New", _CreateZalvolio_GameSettings),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		// No fields are exposed, so every setting is reached through the Get and Set calls keyed
		// by string.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.GameSettings", typeof(global::Zalvolio.GameSettings), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_GameSettings(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts only a bare call; any argument raises a Lua error.
		if (count == 0)
		{
			Zalvolio.GameSettings obj = new Zalvolio.GameSettings();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.GameSettings.New");
		}

		return 0;
	}

	static Type classType = typeof(global::Zalvolio.GameSettings);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
   	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		// Init's bool is the single value returned to Lua.
		System.Boolean o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Clear, like Reset and Shutdown, takes only self and returns no value to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		// Two values, because self counts: settings:GetBool("music") puts the object and the key
		// on the stack.
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.Boolean o = obj.GetBool(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNumber(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Numbers are kept as doubles both ways, so a value such as 0.5 survives without the
		// truncation applied by the int casts elsewhere.
		System.Double o = obj.GetNumber(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		System.String o = obj.GetString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAll(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.Collections.Generic.Dictionary<System.String,System.Object> o = obj.GetAll();
		// PushObject passes the Dictionary as a C# object, the same call New uses, and no
		// conversion to a Lua table happens here.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBool(IntPtr L)
	{
		// Three values: self, key and value, as in settings:SetBool("music", true).
		LuaScriptMgr.CheckArgsCount(L, 3);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// GetBoolean reads slot 3 as the flag to store under the key.
		System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.SetBool(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNumber(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The value is read as a Lua number and stored as a double, so fractions are kept.
		System.Double arg1 = (System.Double)LuaScriptMgr.GetNumber(L, 3);
		obj.SetNumber(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// Both key and value are read with GetLuaString, from slots 2 and 3.
		System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.SetString(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Save(IntPtr L)
	{
		// Save takes only self, forwards to the object's Save and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		global::Zalvolio.GameSettings obj = (global::Zalvolio.GameSettings)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GameSettings");
		obj.Save();
		return 0;
	}
}
