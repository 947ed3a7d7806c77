/// <summary>
/// Exposes PrivacyAlertManager to Lua scripts through the uLua binding. Register builds a table of
/// method callbacks and a table of getter and setter pairs, then hands both to
/// LuaScriptMgr.RegisterLib under the global name "PrivacyAlertManager". Each callback reads its
/// inputs from the Lua stack of state L, where slot 1 holds the instance, and returns how many
/// values it pushed back. Scripts create instances through New and then call methods with colon
/// syntax, so the instance arrives in slot 1. Callback parameters accept either a Lua function,
/// which is wrapped in a .NET delegate that calls back into Lua, or an existing .NET delegate
/// object, and the only state kept here is the cached Type returned by GetClassType.
/// </summary>
public class PrivacyAlertManagerWrap
{
	public PrivacyAlertManagerWrap()
	{
	}

    /// <summary>
    /// Cached once so that GetClassType can push the reflected type of PrivacyAlertManager without
    /// looking it up on every call.
    /// </summary>
    private static System.Type classType = typeof(PrivacyAlertManager);

	/// <summary>
	/// Must run against a live Lua state before any script uses PrivacyAlertManager. The strings in
	/// both arrays are the exact names Lua code uses, so renaming one breaks scripts silently,
	/// without a compile error on the C# side.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs a Lua-visible name with the static callback that serves it. "New" is
		// the one name that does not match its callback, since it maps to
		// _CreatePrivacyAlertManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.Init)),
			new LuaMethod("Shutdown", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.Shutdown)),
			new LuaMethod("Reset", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.Reset)),
			new LuaMethod("StartDobCountry", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.StartDobCountry)),
			new LuaMethod("ShowDobAge", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowDobAge)),
			new LuaMethod("ShowAdsConsentWindow", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowAdsConsentWindow)),
			new LuaMethod("StartParentConsent", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.StartParentConsent)),
			new LuaMethod("ShowAgeAlert", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowAgeAlert)),
			new LuaMethod("ShowParentConsentAlert", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowParentConsentAlert)),
			new LuaMethod("ShowPrivacyTermAlert", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowPrivacyTermAlert)),
			new LuaMethod("ShowPrivacyAlert", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowPrivacyAlert)),
			new LuaMethod("ReportPrivacyAccepted", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ReportPrivacyAccepted)),
			new LuaMethod("ShowTermAlert", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ShowTermAlert)),
			new LuaMethod("OnTermAlertLinkClicked", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.OnTermAlertLinkClicked)),
			new LuaMethod("ReportTermAccepted", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.ReportTermAccepted)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap._CreatePrivacyAlertManager)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.GetClassType)),
		};

		// Each entry supplies a getter and a setter callback. Both receive the instance in slot 1.
		// Every setter reads the new value from slot 3 and never from slot 2.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("globalParentConsentNeeded", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_globalParentConsentNeeded), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_globalParentConsentNeeded)),
			new LuaField("onParentConsentAccepted", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_onParentConsentAccepted), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_onParentConsentAccepted)),
			new LuaField("onParentConsentDenied", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_onParentConsentDenied), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_onParentConsentDenied)),
			new LuaField("onPrivacyTermAccepted", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_onPrivacyTermAccepted), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_onPrivacyTermAccepted)),
			new LuaField("globalPrivacyEnabled", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_globalPrivacyEnabled), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_globalPrivacyEnabled)),
			new LuaField("globalPrivacyPolicyVersion", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_globalPrivacyPolicyVersion), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_globalPrivacyPolicyVersion)),
			new LuaField("globalTermEnabled", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_globalTermEnabled), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_globalTermEnabled)),
			new LuaField("globalTermVersion", new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.get_globalTermVersion), new uLuaInterface.LuaCSFunction(PrivacyAlertManagerWrap.set_globalTermVersion)),
		};

		// Registers both tables together under one global name, so that methods and fields are
		// reached through the same Lua library.
		LuaScriptMgr.RegisterLib(L, "PrivacyAlertManager", typeof(PrivacyAlertManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code, which is needed
	/// when managed code is compiled ahead of time and native code calls back into it.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int _CreatePrivacyAlertManager(System.IntPtr L)
	{
		// lua_gettop returns the number of values passed in. A constructor call with no arguments
		// leaves the stack empty.
		int count = uLuaInterface.LuaDLL.lua_gettop(L);

		// Only a zero-argument call constructs. For example, PrivacyAlertManager.New() pushes one
		// wrapped object and returns 1, while New(5) finds a count of 1 and raises a Lua error
		// instead.
		if (count == 0)
		{
			PrivacyAlertManager obj = new PrivacyAlertManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises the error in the calling script and does not return, so the return
			// 0 below exists only to satisfy the compiler.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: PrivacyAlertManager.New");
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Pushes the cached System.Type as a .NET object, giving Lua exactly one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_globalParentConsentNeeded(System.IntPtr L)
	{
		// Every getter and setter starts with this pattern. GetLuaObject fetches the .NET object
		// at slot 1, and the cast passes null through. A .NET object of some other type would make
		// the cast itself throw.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		// A null here is split into two cases so the script gets a precise message: a plain Lua
		// table that lacks the member, or any other value, such as nil, being indexed.
		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalParentConsentNeeded");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalParentConsentNeeded on a nil value");
			}
		}

		// This line is reached only with a non-null obj, because both error branches abort the
		// call. The bool is pushed as a single Lua value.
		LuaScriptMgr.Push(L, obj.globalParentConsentNeeded);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_onParentConsentAccepted(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onParentConsentAccepted");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onParentConsentAccepted on a nil value");
			}
		}

		// Pushes the stored Action delegate itself, so Lua receives a .NET object rather than the
		// Lua function that may have been wrapped into it.
		LuaScriptMgr.Push(L, obj.onParentConsentAccepted);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_onParentConsentDenied(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onParentConsentDenied");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onParentConsentDenied on a nil value");
			}
		}

		// Same as the accepted handler: the delegate object is returned, not any original Lua
		// function.
		LuaScriptMgr.Push(L, obj.onParentConsentDenied);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_onPrivacyTermAccepted(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPrivacyTermAccepted");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPrivacyTermAccepted on a nil value");
			}
		}

		// Returns the stored delegate object unchanged, so reading this field gives Lua a .NET
		// value.
		LuaScriptMgr.Push(L, obj.onPrivacyTermAccepted);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_globalPrivacyEnabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalPrivacyEnabled");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalPrivacyEnabled on a nil value");
			}
		}

		// The flag is pushed back as a Lua boolean.
		LuaScriptMgr.Push(L, obj.globalPrivacyEnabled);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_globalPrivacyPolicyVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalPrivacyPolicyVersion");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalPrivacyPolicyVersion on a nil value");
			}
		}

		// The int version comes back to Lua as a Lua number.
		LuaScriptMgr.Push(L, obj.globalPrivacyPolicyVersion);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_globalTermEnabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalTermEnabled");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalTermEnabled on a nil value");
			}
		}

		// The flag is pushed back as a Lua boolean.
		LuaScriptMgr.Push(L, obj.globalTermEnabled);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int get_globalTermVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalTermVersion");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalTermVersion on a nil value");
			}
		}

		// The int version comes back to Lua as a Lua number.
		LuaScriptMgr.Push(L, obj.globalTermVersion);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_globalParentConsentNeeded(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalParentConsentNeeded");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalParentConsentNeeded on a nil value");
			}
		}

		// The assigned value is read from slot 3. The same null check as the getter guards the
		// instance first.
		obj.globalParentConsentNeeded = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_onParentConsentAccepted(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onParentConsentAccepted");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onParentConsentAccepted on a nil value");
			}
		}

		// The setter branches on the type of the assigned value. A Lua function gets wrapped, and
		// anything else is converted by GetNetObject to a .NET Action, such as a delegate read
		// earlier through the getter.
		uLuaInterface.LuaTypes funcType = uLuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			obj.onParentConsentAccepted = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// The LuaFunction handle is captured by the closure below, so the Lua function can
			// still be called after this setter has returned.
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Plain assignment replaces any previous handler instead of adding to it, so only the
			// most recently assigned callback runs.
			obj.onParentConsentAccepted = () =>
			{
				// Called with no arguments. Any value the Lua function returns is dropped, because
				// Action returns nothing.
				func.Call();
			};
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_onParentConsentDenied(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onParentConsentDenied");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onParentConsentDenied on a nil value");
			}
		}

		// Follows the same rule as the accepted setter: a Lua function is wrapped, and any other
		// value must convert to a .NET Action.
		uLuaInterface.LuaTypes funcType = uLuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			obj.onParentConsentDenied = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Assignment overwrites whatever handler was stored before.
			obj.onParentConsentDenied = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_onPrivacyTermAccepted(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name onPrivacyTermAccepted");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index onPrivacyTermAccepted on a nil value");
			}
		}

		// Follows the same function-or-delegate rule as the other two delegate setters.
		uLuaInterface.LuaTypes funcType = uLuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			obj.onPrivacyTermAccepted = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.ToLuaFunction(L, 3);
			// Assignment overwrites whatever handler was stored before.
			obj.onPrivacyTermAccepted = () =>
			{
				func.Call();
			};
		}

		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_globalPrivacyEnabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalPrivacyEnabled");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalPrivacyEnabled on a nil value");
			}
		}

		// The flag is read from slot 3, the value position in these setters.
		obj.globalPrivacyEnabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_globalPrivacyPolicyVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalPrivacyPolicyVersion");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalPrivacyPolicyVersion on a nil value");
			}
		}

		// The Lua number is cast to int, which truncates toward zero. For example, 3.9 is stored
		// as 3 and -2.5 as -2.
		obj.globalPrivacyPolicyVersion = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_globalTermEnabled(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalTermEnabled");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalTermEnabled on a nil value");
			}
		}

		// The flag is read from slot 3, the value position in these setters.
		obj.globalTermEnabled = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int set_globalTermVersion(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)o;

		if (obj == null)
		{
			uLuaInterface.LuaTypes types = uLuaInterface.LuaDLL.lua_type(L, 1);

			if (types == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name globalTermVersion");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index globalTermVersion on a nil value");
			}
		}

		// Truncated to int the same way as the privacy policy version, so 7.99 becomes 7.
		obj.globalTermVersion = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// The count includes the instance itself, so a call such as mgr:Init() supplies exactly
		// the one value checked here.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Every method wrapper takes its target from slot 1 through GetNetObjectSelf and casts it
		// to PrivacyAlertManager.
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		// Init's bool result is the only value handed back to Lua, which is why this wrapper
		// returns 1.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Shutdown(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		// Nothing is pushed, so the script sees no return value.
		obj.Shutdown();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		// Forwards straight to the instance and returns no values.
		obj.Reset();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int StartDobCountry(System.IntPtr L)
	{
		// Expects two values: the instance in slot 1 and the completion callback in slot 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		// A value that is not a Lua function must convert to a .NET Action through GetNetObject. A
		// Lua function goes to the wrapping branch instead.
		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure keeps func, so the Lua function runs whenever the manager later invokes
			// arg0, long after this wrapper has returned.
			arg0 = () =>
			{
				func.Call();
			};
		}

		// The wrapper returns as soon as this call does and pushes nothing. Any result reaches Lua
		// only through the callback.
		obj.StartDobCountry(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowDobAge(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same function-or-delegate rule as
		// StartDobCountry.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.ShowDobAge(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowAdsConsentWindow(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same rule.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.ShowAdsConsentWindow(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int StartParentConsent(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same rule.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.StartParentConsent(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowAgeAlert(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		// This callback is the only one here that carries a value, a string, so its Lua wrapper
		// has to push an argument.
		System.Action<System.String> arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action<System.String>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action<System.String>));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// Uses the protected-call sequence instead of Call. BeginPCall marks the stack top,
			// the string is pushed, PCall runs the function with the one pushed argument, and
			// EndPCall restores the stack to the mark so nothing leaks between calls.
			arg0 = (param0) =>
			{
				int top = func.BeginPCall();
				// L is the state captured from the ShowAgeAlert call, so the argument is pushed
				// onto that same Lua state when the callback fires later.
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		obj.ShowAgeAlert(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowParentConsentAlert(System.IntPtr L)
	{
		// Expects three values: the instance and two callbacks. Each callback is converted on its
		// own by the function-or-delegate rule.
		LuaScriptMgr.CheckArgsCount(L, 3);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Slot 3 becomes the second argument to ShowParentConsentAlert, keeping the Lua argument
		// order.
		System.Action arg1 = null;
		uLuaInterface.LuaTypes funcType3 = uLuaInterface.LuaDLL.lua_type(L, 3);

		if (funcType3 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg1 = (System.Action)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Action));
		}
		else
		{
			// This func is a separate local in its own block, so each closure captures its own Lua
			// function and the two callbacks never share one.
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = () =>
			{
				func.Call();
			};
		}

		// Both converted callbacks are passed in stack order: slot 2 first, then slot 3.
		obj.ShowParentConsentAlert(arg0, arg1);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowPrivacyTermAlert(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same rule as the other
		// single-callback methods.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.ShowPrivacyTermAlert(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowPrivacyAlert(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same rule.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.ShowPrivacyAlert(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ReportPrivacyAccepted(System.IntPtr L)
	{
		// Takes only the instance. The call forwards with no arguments and pushes nothing back.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		obj.ReportPrivacyAccepted();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ShowTermAlert(System.IntPtr L)
	{
		// Takes the instance plus one callback, converted by the same rule.
		LuaScriptMgr.CheckArgsCount(L, 2);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		System.Action arg0 = null;
		uLuaInterface.LuaTypes funcType2 = uLuaInterface.LuaDLL.lua_type(L, 2);

		if (funcType2 != uLuaInterface.LuaTypes.LUA_TFUNCTION)
		{
			arg0 = (System.Action)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Action));
		}
		else
		{
			uLuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			arg0 = () =>
			{
				func.Call();
			};
		}

		// Forwards the converted callback and returns no values to Lua.
		obj.ShowTermAlert(arg0);
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int OnTermAlertLinkClicked(System.IntPtr L)
	{
		// Takes only the instance and forwards to the manager. Returning 0 gives Lua no results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		obj.OnTermAlertLinkClicked();
		return 0;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	static int ReportTermAccepted(System.IntPtr L)
	{
		// Takes only the instance and forwards to the manager. Returning 0 gives Lua no results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PrivacyAlertManager obj = (PrivacyAlertManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "PrivacyAlertManager");
		obj.ReportTermAccepted();
		return 0;
	}
}
