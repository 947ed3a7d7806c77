/*
 * Lets Lua scripts create, read and write Zalvolio.OnlinePlayerInfo objects. Register must run on
 * a Lua state first: it builds the method and field tables and passes them to
 * LuaScriptMgr.RegisterLib under the name Lua code uses. After that, Lua calls the static
 * callbacks directly. Getters and setters find the target instance at stack slot 1 and share one
 * null-check pattern. Setters read the new value from slot 3. SetData and New check the argument
 * count and convert each argument before forwarding to the real class.
 */
using System;
using PbProtocol;
using uLuaInterface;

/// <summary>
/// Exposes Zalvolio.OnlinePlayerInfo to Lua. Every callback reads its arguments from the Lua stack
/// and returns how many results it pushed.
/// </summary>
public class Zalvolio_OnlinePlayerInfoWrap
{
	/// <summary>
	/// Empty instance constructor; every member is static, so Register and the callbacks never need
	/// an instance of this wrapper.
	/// </summary>
	public Zalvolio_OnlinePlayerInfoWrap()
	{}

    /// <summary>
    /// Cached Type that GetClassType hands to Lua.
    /// </summary>
    static Type classType = typeof(Zalvolio.OnlinePlayerInfo);

	/// <summary>
	/// The strings given to LuaMethod and LuaField are the keys Lua scripts use, so renaming one
	/// changes the script-facing API even if the C# member keeps its name.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods=new LuaMethod[]
		{
			new LuaMethod("SetData", SetData),
			new LuaMethod("New", _CreateZalvolio_OnlinePlayerInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field gets both a getter and a setter, so all seven properties are writable from
		// Lua.
		LuaField[] fields=new LuaField[] 
		{
			new LuaField("Uid", get_Uid, set_Uid),
			new LuaField("Nickname", get_Nickname, set_Nickname),
			new LuaField("IconURL", get_IconURL, set_IconURL),
			new LuaField("Gender", get_Gender, set_Gender),
			new LuaField("Online", get_Online, set_Online),
			new LuaField("FromPlatform", get_FromPlatform, set_FromPlatform),
			new LuaField("FaceFrame", get_FaceFrame, set_FaceFrame),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.OnlinePlayerInfo", typeof(Zalvolio.OnlinePlayerInfo), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_OnlinePlayerInfo(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack. New is meant to be called with dot
		// syntax and no arguments, so any argument at all (for example New(5), count 1) goes to
		// the error below instead of building an object.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.OnlinePlayerInfo obj = new Zalvolio.OnlinePlayerInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.OnlinePlayerInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Uid(IntPtr L)
	{
		// Slot 1 is the object being indexed. GetLuaObject maps it back to its .NET instance, and
		// the cast throws InvalidCastException if it is a different non-null .NET type.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		// A null instance is reported according to the Lua type of slot 1: a table yields "unknown
		// member name", and anything else, such as nil, yields "attempt to index ... on a nil
		// value". Every getter and setter below repeats this check with its own field name.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Uid");
			else
				LuaDLL.luaL_error(L, "attempt to index Uid on a nil value");
		}

		// Uid, Nickname, IconURL, Gender, Online and FromPlatform go through the typed Push
		// overloads that match their compile-time types.
		LuaScriptMgr.Push(L, obj.Uid);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Nickname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Nickname");
			else
				LuaDLL.luaL_error(L, "attempt to index Nickname on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Nickname);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconURL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IconURL");
			else
				LuaDLL.luaL_error(L, "attempt to index IconURL on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IconURL);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gender(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Gender");
			else
				LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Gender);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Online(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Online");
			else
				LuaDLL.luaL_error(L, "attempt to index Online on a nil value");
		}

		LuaScriptMgr.Push(L, obj.Online);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FromPlatform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FromPlatform");
			else
				LuaDLL.luaL_error(L, "attempt to index FromPlatform on a nil value");
		}

		LuaScriptMgr.Push(L, obj.FromPlatform);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FaceFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FaceFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index FaceFrame on a nil value");
		}

		// FaceFrame is an object, not a scalar, so it goes through PushObject instead of a typed
		// Push overload.
		LuaScriptMgr.PushObject(L, obj.FaceFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Uid(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Uid");
			else
				LuaDLL.luaL_error(L, "attempt to index Uid on a nil value");
		}

		// The value being assigned is in slot 3; slot 2 is not read. Lua numbers are doubles, so
		// the ulong cast drops any fraction (42.9 stores 42), and ids above 2^53 cannot arrive
		// exactly because a double cannot hold them.
		obj.Uid = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Nickname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Nickname");
			else
				LuaDLL.luaL_error(L, "attempt to index Nickname on a nil value");
		}

		// Slot 3 is read as a string; IconURL below follows the same rule.
		obj.Nickname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconURL(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IconURL");
			else
				LuaDLL.luaL_error(L, "attempt to index IconURL on a nil value");
		}

		obj.IconURL = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gender(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Gender");
			else
				LuaDLL.luaL_error(L, "attempt to index Gender on a nil value");
		}

		// Gender, Online and FromPlatform all truncate the Lua number with an int cast, so 1.8
		// stores 1.
		obj.Gender = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Online(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Online");
			else
				LuaDLL.luaL_error(L, "attempt to index Online on a nil value");
		}

		obj.Online = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FromPlatform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FromPlatform");
			else
				LuaDLL.luaL_error(L, "attempt to index FromPlatform on a nil value");
		}

		obj.FromPlatform = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FaceFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name FaceFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index FaceFrame on a nil value");
		}

		// GetNetObject is asked for an AvatarFrameData at slot 3, and the result is cast to that
		// type before it is assigned.
		obj.FaceFrame = (PbProtocol.AvatarFrameData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AvatarFrameData));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		// Expects two stack values: the instance from colon syntax obj:SetData(e) in slot 1, and
		// the WatchElement in slot 2. A dot call without the instance does not match this count.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.OnlinePlayerInfo obj = (Zalvolio.OnlinePlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.OnlinePlayerInfo");
		PbProtocol.WatchElement arg0 = (PbProtocol.WatchElement)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.WatchElement));
		// The wrapper only converts and forwards its arguments; what is taken from the
		// WatchElement is decided inside OnlinePlayerInfo.SetData.
		obj.SetData(arg0);
		return 0;
	}
}
