/*
 * Exposes the iMSDK login result type to Lua scripts. Register publishes a constructor, a
 * class-type query and fifteen get/set field pairs under the name "Tencent.iMSDK.IMLoginResult".
 * Every callback follows the Lua C-function convention: it reads its arguments from the stack of
 * state L and returns how many values it pushed. Getters and setters take the target object from
 * stack slot 1 and raise a Lua error when it is null, with the message chosen by whether slot 1
 * holds a table. Setters read the new value from slot 3 and convert it to the property's type,
 * truncating numbers for the int-typed properties.
 */
using System;
using uLuaInterface;

public class Tencent_iMSDK_IMLoginResultWrap
{
	/// <summary>
	/// The Type object handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(Tencent.iMSDK.IMLoginResult);

	/// <summary>
	/// Builds the method and field tables and passes them to LuaScriptMgr.RegisterLib. The strings
	/// given here are the names Lua code uses, so renaming one changes the script-facing API even
	/// though the C# callbacks stay the same.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Static functions on the Lua class: "New" chooses among the constructor overloads and
		// "GetClassType" returns the CLR Type.
		LuaMethod[] regs = new LuaMethod[]
		{
	new LuaMethod("New", _CreateTencent_iMSDK_IMLoginResult),
	new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds one Lua-visible member name to its getter and setter. The same name
		// appears in the error messages inside that pair of callbacks.
		LuaField[] fields = new LuaField[]
		{
	new LuaField("Channel", get_Channel, set_Channel),
	new LuaField("ChannelId", get_ChannelId, set_ChannelId),
	new LuaField("Guid", get_Guid, set_Guid),
	new LuaField("GameId", get_GameId, set_GameId),
	new LuaField("OpenId", get_OpenId, set_OpenId),
	new LuaField("InnerToken", get_InnerToken, set_InnerToken),
	new LuaField("InnerTokenExpire", get_InnerTokenExpire, set_InnerTokenExpire),
	new LuaField("GuidUserNick", get_GuidUserNick, set_GuidUserNick),
	new LuaField("GuidUserBirthday", get_GuidUserBirthday, set_GuidUserBirthday),
	new LuaField("GuidUserSex", get_GuidUserSex, set_GuidUserSex),
	new LuaField("GuidUserPortrait", get_GuidUserPortrait, set_GuidUserPortrait),
	new LuaField("ChannelUserId", get_ChannelUserId, set_ChannelUserId),
	new LuaField("ChannelToken", get_ChannelToken, set_ChannelToken),
	new LuaField("IsFirstLogin", get_IsFirstLogin, set_IsFirstLogin),
	new LuaField("ChannelPermissions", get_ChannelPermissions, set_ChannelPermissions),
		};

		// The string is the Lua-side name under which the regs and fields are installed.
		// IMSDKResult is passed as the base type argument of this registration.
		LuaScriptMgr.RegisterLib(L, "Tencent.iMSDK.IMLoginResult", typeof(Tencent.iMSDK.IMLoginResult), regs, fields, typeof(Tencent.iMSDK.IMSDKResult));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled Mono builds need for delegates passed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTencent_iMSDK_IMLoginResult(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed to New, and that count selects the
		// constructor overload below.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments, the parameterless constructor runs and the new instance is pushed as
		// the single return value.
		if (count == 0)
		{
			Tencent.iMSDK.IMLoginResult obj = new Tencent.iMSDK.IMLoginResult();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// The string test runs before the generic object test. A single string argument
			// therefore reaches the string constructor, and only arguments that fail that test
			// fall through to the object overload.
			string arg0 = LuaScriptMgr.GetString(L, 1);
			Tencent.iMSDK.IMLoginResult obj = new Tencent.iMSDK.IMLoginResult(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(object)))
		{
			// GetVarObject fetches the argument as a plain object, so any single value that passes
			// the object type check reaches the object-accepting constructor.
			object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			Tencent.iMSDK.IMLoginResult obj = new Tencent.iMSDK.IMLoginResult(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other case raises a Lua error naming the method, for example New(a, b) or a
			// single argument that passes neither check. The return 0 follows the convention that
			// no value was pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: Tencent.iMSDK.IMLoginResult.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Gives scripts the CLR type of IMLoginResult as one return value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Channel(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access. GetLuaObject maps it to a C# object, and
		// the cast narrows it to IMLoginResult.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		// A null receiver is reported as a Lua error and does not reach the property access. A
		// table in slot 1 is reported as an unknown member name on that table, and anything else
		// as indexing nil. luaL_error raises the error, so the Push below runs only with a
		// non-null obj.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Channel");
			else
				LuaDLL.luaL_error(L, "attempt to index Channel on a nil value");
		}

		// The getter pushes one value and reports a count of one.
		LuaScriptMgr.Push(L, obj.Channel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChannelId(IntPtr L)
	{
		// Uses the same receiver lookup and null handling as get_Channel; only the member name in
		// the messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelId");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelId on a nil value");
		}

		// The value written back from Lua passes through set_ChannelId, which truncates the number
		// to an int.
		LuaScriptMgr.Push(L, obj.ChannelId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Guid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Guid");
			else
				LuaDLL.luaL_error(L, "attempt to index Guid on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Guid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GameId");
			else
				LuaDLL.luaL_error(L, "attempt to index GameId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GameId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name OpenId");
			else
				LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.OpenId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InnerToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InnerToken");
			else
				LuaDLL.luaL_error(L, "attempt to index InnerToken on a nil value");
		}

		LuaScriptMgr.Push(L, obj.InnerToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InnerTokenExpire(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InnerTokenExpire");
			else
				LuaDLL.luaL_error(L, "attempt to index InnerTokenExpire on a nil value");
		}

		// set_InnerTokenExpire stores this value from GetString, so scripts write the expiry as
		// text, not as a number.
		LuaScriptMgr.Push(L, obj.InnerTokenExpire);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuidUserNick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserNick");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserNick on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GuidUserNick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuidUserBirthday(IntPtr L)
	{
		// set_GuidUserBirthday stores this value from GetString, so scripts write the birthday as
		// text.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserBirthday");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserBirthday on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GuidUserBirthday);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuidUserSex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserSex");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserSex on a nil value");
		}

		// GuidUserSex is assigned from an int cast in its setter, so Lua exchanges it as a number.
		LuaScriptMgr.Push(L, obj.GuidUserSex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuidUserPortrait(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserPortrait");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserPortrait on a nil value");
		}

		LuaScriptMgr.Push(L, obj.GuidUserPortrait);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChannelUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelUserId on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ChannelUserId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChannelToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelToken");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelToken on a nil value");
		}

		LuaScriptMgr.Push(L, obj.ChannelToken);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFirstLogin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsFirstLogin");
			else
				LuaDLL.luaL_error(L, "attempt to index IsFirstLogin on a nil value");
		}

		// IsFirstLogin is pushed as a number, not a Lua boolean, because its setter assigns it
		// from an int cast.
		LuaScriptMgr.Push(L, obj.IsFirstLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChannelPermissions(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelPermissions");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelPermissions on a nil value");
		}

		// Unlike the other getters, this one pushes the list with PushObject, the call New uses
		// for fresh instances, not a typed Push overload.
		LuaScriptMgr.PushObject(L, obj.ChannelPermissions);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Channel(IntPtr L)
	{
		// Setters take the receiver from slot 1 and the new value from slot 3; slot 2 is not read
		// by any setter here. They return 0 because nothing is pushed back.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Channel");
			else
				LuaDLL.luaL_error(L, "attempt to index Channel on a nil value");
		}

		// GetString reads slot 3 as a string for the Channel property.
		obj.Channel = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChannelId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelId");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelId on a nil value");
		}

		// The Lua number is cast to int, which truncates toward zero: 7.9 stores 7 and -7.9 stores
		// -7. A number outside the int range gives an unspecified value under C#'s unchecked
		// conversion.
		obj.ChannelId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Guid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Guid");
			else
				LuaDLL.luaL_error(L, "attempt to index Guid on a nil value");
		}

		// Guid is written as a string taken from slot 3.
		obj.Guid = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GameId");
			else
				LuaDLL.luaL_error(L, "attempt to index GameId on a nil value");
		}

		// GameId uses the same int conversion as ChannelId: 42.6 from Lua stores 42.
		obj.GameId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name OpenId");
			else
				LuaDLL.luaL_error(L, "attempt to index OpenId on a nil value");
		}

		// OpenId is stored as the string read from slot 3.
		obj.OpenId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InnerToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InnerToken");
			else
				LuaDLL.luaL_error(L, "attempt to index InnerToken on a nil value");
		}

		obj.InnerToken = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InnerTokenExpire(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name InnerTokenExpire");
			else
				LuaDLL.luaL_error(L, "attempt to index InnerTokenExpire on a nil value");
		}

		// The expiry is stored as the string read from slot 3, matching the string handling in the
		// getter's counterpart.
		obj.InnerTokenExpire = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuidUserNick(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserNick");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserNick on a nil value");
		}

		obj.GuidUserNick = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuidUserBirthday(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserBirthday");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserBirthday on a nil value");
		}

		obj.GuidUserBirthday = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuidUserSex(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserSex");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserSex on a nil value");
		}

		// GuidUserSex takes the truncated int, so 2.0 from Lua stores 2 and 2.9 also stores 2.
		obj.GuidUserSex = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuidUserPortrait(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name GuidUserPortrait");
			else
				LuaDLL.luaL_error(L, "attempt to index GuidUserPortrait on a nil value");
		}

		obj.GuidUserPortrait = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChannelUserId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelUserId");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelUserId on a nil value");
		}

		// ChannelUserId is written as a string, like the other identifiers except ChannelId and
		// GameId.
		obj.ChannelUserId = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChannelToken(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelToken");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelToken on a nil value");
		}

		obj.ChannelToken = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFirstLogin(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsFirstLogin");
			else
				LuaDLL.luaL_error(L, "attempt to index IsFirstLogin on a nil value");
		}

		// IsFirstLogin is written from slot 3, read as a number and cast to int, so 1.5 stores 1.
		obj.IsFirstLogin = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChannelPermissions(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Tencent.iMSDK.IMLoginResult obj = (Tencent.iMSDK.IMLoginResult)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ChannelPermissions");
			else
				LuaDLL.luaL_error(L, "attempt to index ChannelPermissions on a nil value");
		}

		// GetNetObject is asked for a List<string> from slot 3, and its result is cast to that
		// type before it is assigned to ChannelPermissions.
		obj.ChannelPermissions = (System.Collections.Generic.List<string>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<string>));
		return 0;
	}
}
