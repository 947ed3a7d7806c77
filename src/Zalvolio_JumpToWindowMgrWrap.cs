/*
 * Lets Lua scripts create a JumpToWindowMgr, read and assign its luaMgr property, and call its
 * lifecycle and jump methods. Register builds a table of Lua names and callbacks plus a one-entry
 * property table, then hands both to LuaScriptMgr.RegisterLib. After that, a Lua call such as
 * mgr:JumpToShop(s) reaches the matching static callback. The callback checks the argument count,
 * unwraps the instance and reads the rest as strings or enum values. It then forwards them to the
 * C# method of the same name and returns 0. Init and GetClassType instead push one result each.
 */
using System;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Binds Zalvolio.JumpToWindowMgr into Lua. Each callback reads its arguments from the Lua stack,
/// with the instance at index 1, and returns how many values it pushed.
/// </summary>
public class Zalvolio_JumpToWindowMgrWrap
{
	public Zalvolio_JumpToWindowMgrWrap()
	{}

	/// <summary>
	/// Cached Type that GetClassType pushes; it is shared by every call and built once, when the
	/// class is first used.
	/// </summary>
	static Type classType = typeof(Zalvolio.JumpToWindowMgr);
	
	/// <summary>
	/// Must run before any script uses "Zalvolio.JumpToWindowMgr". The names in the method table are
	/// the names Lua sees, so renaming an entry breaks the scripts that call it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with a static callback below. "New" maps to the
		// constructor wrapper rather than to a method of that name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("JumpTo", JumpTo),
			new LuaMethod("JumpToLobby", JumpToLobby),
			new LuaMethod("JumpToSingleMode", JumpToSingleMode),
			new LuaMethod("JumpToTeamMode", JumpToTeamMode),
			new LuaMethod("JumpToNormalMode", JumpToNormalMode),
			new LuaMethod("JumpToGhostMode", JumpToGhostMode),
			new LuaMethod("JumpToSHMode", JumpToSHMode),
			new LuaMethod("JumpToWelfareCenter", JumpToWelfareCenter),
			new LuaMethod("JumpToFindFriend", JumpToFindFriend),
			new LuaMethod("JumpToShare", JumpToShare),
			new LuaMethod("JumpToPlayerInfo", JumpToPlayerInfo),
			new LuaMethod("JumpToRelation", JumpToRelation),
			new LuaMethod("JumpToSignIn", JumpToSignIn),
			new LuaMethod("JumpToWardrobe", JumpToWardrobe),
			new LuaMethod("JumpToShop", JumpToShop),
			new LuaMethod("JumpToMiniGame", JumpToMiniGame),
			new LuaMethod("JumpToNewPlayerSignUp", JumpToNewPlayerSignUp),
			new LuaMethod("JumpToURL", JumpToURL),
			new LuaMethod("JumpToGuild", JumpToGuild),
			new LuaMethod("JumpToTreasureBox", JumpToTreasureBox),
			new LuaMethod("JumpToAchievement", JumpToAchievement),
			new LuaMethod("JumpToLive", JumpToLive),
			new LuaMethod("JumpToSummon", JumpToSummon),
			new LuaMethod("JumpToPandoraSignIn", JumpToPandoraSignIn),
			new LuaMethod("JumpToWelfareMC", JumpToWelfareMC),
			new LuaMethod("New", _CreateZalvolio_JumpToWindowMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		// luaMgr is the one property exposed. Lua reads go through get_luaMgr and assignments
		// through set_luaMgr.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("luaMgr", get_luaMgr, set_luaMgr),
		};

		// RegisterLib receives the dotted name as the Lua path, the wrapped type, both tables and
		// object as the base type.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.JumpToWindowMgr", typeof(Zalvolio.JumpToWindowMgr), methods, fields, typeof(object));
	}


	/// <summary>
	/// Backs JumpToWindowMgr.New and accepts only zero values. JumpToWindowMgr.New() pushes a fresh
	/// instance and returns 1. JumpToWindowMgr:New() puts the class table at index 1, so the count
	/// is 1 and the call raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_JumpToWindowMgr(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.JumpToWindowMgr obj = new Zalvolio.JumpToWindowMgr();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.JumpToWindowMgr.New");
		}

		return 0;
	}
	
	/// <summary>
	/// Put Zalvolio.JumpToWindowMgr class on top of the lua stack
	/// </summary>
	/// <param name="L"></param>
	/// <returns></returns>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Property getter: index 1 holds the value being indexed. If it does not yield an instance,
	/// the error depends on its Lua type. A table gets "unknown member name luaMgr", and anything
	/// else gets "attempt to index luaMgr on a nil value". Otherwise the current luaMgr is pushed
	/// as the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaMgr on a nil value");
			}
		}
		
		LuaScriptMgr.Push(L, obj.luaMgr);
		return 1;
	}
	
	/// <summary>
	/// Property setter, reached from an assignment such as mgr.luaMgr = m. Lua passes the object,
	/// the key and the value in that order, so the new value is read from index 3, not 2. It is
	/// fetched as a Unity object of type LuaManager. The receiver checks mirror get_luaMgr, and it
	/// returns 0 because an assignment yields nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name luaMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index luaMgr on a nil value");
			}
		}
		
		obj.luaMgr = (Zalvolio.LuaManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(Zalvolio.LuaManager));
		return 0;
	}
	
	/// <summary>
	/// The only method wrapper here that passes a result back. The bool from Init is pushed, so
	/// mgr:Init() yields true or false in Lua. A count of 1 means only the receiver may be given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
	
	/// <summary>
	/// Takes only the receiver, as in mgr:Shutdown(); any extra value fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		obj.Shutdown();
		return 0;
	}
	
	/// <summary>
	/// Same shape as Shutdown: a count of exactly 1 and nothing pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		obj.Reset();
		return 0;
	}
	
	/// <summary>
	/// Picks one of five overloads, first by the count of values (receiver included), then by type.
	/// With 2 values, as in mgr:JumpTo(x), the single argument is read as a string with no type
	/// check. With 3 or 4 values, the JumpToType form is tested before the all-string form. An
	/// argument that passes both checks therefore goes to the enum overload, and swapping the
	/// branches would change which overload such a call reaches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpTo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.JumpTo(arg0);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.JumpToWindowMgr), typeof(Zalvolio.JumpToWindowMgr.JumpToType), typeof(string)))
		{
			Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
			// The second value has already passed the JumpToType check, so it is cast straight
			// from the object read at index 2.
			Zalvolio.JumpToWindowMgr.JumpToType arg0 = (Zalvolio.JumpToWindowMgr.JumpToType)LuaScriptMgr.GetLuaObject(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			obj.JumpTo(arg0, arg1);
			return 0;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.JumpToWindowMgr), typeof(string), typeof(string)))
		{
			Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			obj.JumpTo(arg0, arg1);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.JumpToWindowMgr), typeof(Zalvolio.JumpToWindowMgr.JumpToType), typeof(string), typeof(string)))
		{
			// Four-value enum form: the receiver, a JumpToType, then two strings read from indexes
			// 3 and 4 in order.
			Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
			Zalvolio.JumpToWindowMgr.JumpToType arg0 = (Zalvolio.JumpToWindowMgr.JumpToType)LuaScriptMgr.GetLuaObject(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			string arg2 = LuaScriptMgr.GetString(L, 4);
			obj.JumpTo(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Zalvolio.JumpToWindowMgr), typeof(string), typeof(string), typeof(string)))
		{
			// Four-value string form, reached only when the JumpToType check above did not match.
			Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			string arg1 = LuaScriptMgr.GetString(L, 3);
			string arg2 = LuaScriptMgr.GetString(L, 4);
			obj.JumpTo(arg0, arg1, arg2);
			return 0;
		}
		else
		{
			// Reached for any count other than 2, 3 or 4. For example, mgr:JumpTo() gives a count
			// of 1. It is also reached when a 3- or 4-value call fits neither typed overload.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.JumpToWindowMgr.JumpTo");
		}

		return 0;
	}
	
	/// <summary>
	/// Like the single-string jump wrappers that follow, this needs exactly the receiver plus one
	/// value: mgr:JumpToLobby(s) gives a count of 2. The value at index 2 is read with GetLuaString
	/// and passed on unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToLobby(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToLobby(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToSingleMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToSingleMode(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToTeamMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToTeamMode(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToNormalMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToNormalMode(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToGhostMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToGhostMode(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToSHMode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToSHMode(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToWelfareCenter(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToWelfareCenter(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToFindFriend(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToFindFriend(arg0);
		return 0;
	}
	
	/// <summary>
	/// Besides JumpTo, the only jump wrapper taking two arguments, so the count must be 3. After
	/// the receiver, two strings are read from indexes 2 and 3 and passed in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToShare(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.JumpToShare(arg0, arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToPlayerInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToPlayerInfo(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToRelation(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToRelation(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToSignIn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToSignIn(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToWardrobe(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToWardrobe(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToShop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToShop(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToMiniGame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToMiniGame(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToNewPlayerSignUp(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToNewPlayerSignUp(arg0);
		return 0;
	}
	
	/// <summary>
	/// Same shape as JumpToLobby: a count of 2, one string at index 2 and nothing pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToURL(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToURL(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToGuild(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToGuild(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToTreasureBox(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToTreasureBox(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToAchievement(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToAchievement(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToLive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToLive(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToSummon(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToSummon(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToPandoraSignIn(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToPandoraSignIn(arg0);
		return 0;
	}

	/// <summary>
	/// Last single-string jump wrapper. The count check comes before the receiver is unwrapped, so
	/// a call with a wrong count never touches the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JumpToWelfareMC(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.JumpToWindowMgr obj = (Zalvolio.JumpToWindowMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.JumpToWindowMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.JumpToWelfareMC(arg0);
		return 0;
	}
}
