/*
 * Binds Protocol.BattleTargetNotify to Lua under the name "Protocol.BattleTargetNotify". Register
 * lists the methods and the property-style fields that RegisterLib attaches. Instance getters and
 * setters take the object from stack slot 1, and setters take the new value from slot 3. The pack,
 * unpack, load, visualize and getSizeInfo wrappers pick a C# overload by argument count or type.
 * Values passed to C# by ref come back to Lua as extra return values after the error code.
 */
using System;
using uLuaInterface;
using tsf4g_tdr_csharp;

public class Protocol_BattleTargetNotifyWrap
{
	public Protocol_BattleTargetNotifyWrap()
	{
	}

	/// <summary>
	/// Cached once per class and returned by GetClassType, so Lua can get the System.Type without
	/// reflection at call time.
	/// </summary>
	static Type classType = typeof(Protocol.BattleTargetNotify);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("construct", construct),
			new LuaMethod("pack", pack),
			new LuaMethod("unpack", unpack),
			new LuaMethod("load", load),
			new LuaMethod("visualize", visualize),
			new LuaMethod("getSizeInfo", getSizeInfo),
			new LuaMethod("getClassId", getClassId),
			new LuaMethod("New", _CreateProtocol_BattleTargetNotify),
			new LuaMethod("GetClassType", GetClassType)
		};

		// A null setter makes a field read-only from Lua; that holds for CLASS_ID, BASEVERSION,
		// CURRVERSION and LENGTH_szTargetDesc. usereflection is a static member, so writing it
		// through any instance changes it for the whole class.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CLASS_ID", get_CLASS_ID, null),
			new LuaField("iTeamLength", get_iTeamLength, set_iTeamLength),
			new LuaField("szTargetDesc", get_szTargetDesc, set_szTargetDesc),
			new LuaField("stTeamRank", get_stTeamRank, set_stTeamRank),
			new LuaField("iWinTeam", get_iWinTeam, set_iWinTeam),
			new LuaField("usereflection", get_usereflection, set_usereflection),
			new LuaField("BASEVERSION", get_BASEVERSION, null),
			new LuaField("CURRVERSION", get_CURRVERSION, null),
			new LuaField("LENGTH_szTargetDesc", get_LENGTH_szTargetDesc, null),
		};

		// The final argument passes WTdrObject's type to RegisterLib along with the method and
		// field tables.
		LuaScriptMgr.RegisterLib(L, "Protocol.BattleTargetNotify", typeof(Protocol.BattleTargetNotify), regs, fields, typeof(tsf4g_tdr_csharp.WTdrObject));
	}

	/// <summary>
	/// Backs New. It accepts only a call with zero Lua arguments and pushes a fresh
	/// default-constructed object. Any other count raises a Lua error that names the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProtocol_BattleTargetNotify(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Protocol.BattleTargetNotify obj = new Protocol.BattleTargetNotify();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.New");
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
	static int get_CLASS_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BattleTargetNotify.CLASS_ID);
		return 1;
	}

	/// <summary>
	/// Instance getter pattern used by the other getters. Slot 1 should hold the wrapped object; if
	/// it doesn't resolve to one, the error text depends on the Lua type in that slot. A table gets
	/// "unknown member name", and anything else, such as nil, gets "attempt to index ... on a nil
	/// value".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTeamLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iTeamLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iTeamLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iTeamLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_szTargetDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name szTargetDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index szTargetDesc on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.szTargetDesc);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stTeamRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stTeamRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stTeamRank on a nil value");
			}
		}

		// stTeamRank is a nested object, so it goes out through PushObject, while the int and
		// string fields use Push.
		LuaScriptMgr.PushObject(L, self.stTeamRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iWinTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iWinTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iWinTeam on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iWinTeam);
		return 1;
	}

	/// <summary>
	/// Static field, so no self is read from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_usereflection(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BattleTargetNotify.usereflection);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BASEVERSION(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BattleTargetNotify.BASEVERSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CURRVERSION(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BattleTargetNotify.CURRVERSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LENGTH_szTargetDesc(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BattleTargetNotify.LENGTH_szTargetDesc);
		return 1;
	}

	/// <summary>
	/// Setter pattern: slot 1 holds the object and slot 3 holds the assigned value. The number is
	/// truncated toward zero by the int cast, so assigning 2.9 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTeamLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iTeamLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iTeamLength on a nil value");
			}
		}

		self.iTeamLength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_szTargetDesc(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name szTargetDesc");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index szTargetDesc on a nil value");
			}
		}

		self.szTargetDesc = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stTeamRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stTeamRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stTeamRank on a nil value");
			}
		}

		// The value in slot 3 must convert to Protocol.TeamRank through GetNetObject.
		self.stTeamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.TeamRank));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iWinTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BattleTargetNotify self = (Protocol.BattleTargetNotify)o;

		if (self == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iWinTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iWinTeam on a nil value");
			}
		}

		self.iWinTeam = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes the class-wide static from slot 3 without checking slot 1, so it behaves the same
	/// whatever object the assignment goes through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_usereflection(IntPtr L)
	{
		Protocol.BattleTargetNotify.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Takes only self and returns the TdrError.ErrorType that the object's construct produces.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int construct(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
		tsf4g_tdr_csharp.TdrError.ErrorType o = obj.construct();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Two overloads chosen by argument count. With 3 arguments (self, TdrWriteBuf, uint) it
	/// returns two values: the error code and the buffer object. With 5 arguments (self, byte[],
	/// int, int, uint) it returns three values: the error code, the array, and the updated int from
	/// slot 4. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int pack(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			tsf4g_tdr_csharp.TdrWriteBuf arg0 = (tsf4g_tdr_csharp.TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrWriteBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			// arg0 is passed by ref, so pushing it after the call gives Lua whatever reference
			// pack left in it.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// Slot 4 goes through GetNetObject as an int and not GetNumber, and the value that
			// pack writes back is pushed as the third result.
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.pack");
		}

		return 0;
	}

	/// <summary>
	/// Same argument layout and results as pack, but the 3-argument form takes a TdrReadBuf in slot
	/// 2 and the call goes to unpack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int unpack(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.unpack");
		}

		return 0;
	}

	/// <summary>
	/// Same overload layout as unpack, calling load. The 3-argument form returns the code and read
	/// buffer, and the 5-argument form also returns the array and the updated slot-4 int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int load(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.load");
		}

		return 0;
	}

	/// <summary>
	/// Both overloads take 4 arguments, so the branch is chosen by CheckTypes on slot 2. A
	/// TdrVisualBuf is tested first and a string second. If neither matches, or the count isn't 4,
	/// a Lua error is raised.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int visualize(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.BattleTargetNotify), typeof(tsf4g_tdr_csharp.TdrVisualBuf), typeof(int), typeof(char)))
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			tsf4g_tdr_csharp.TdrVisualBuf arg0 = (tsf4g_tdr_csharp.TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			// Slot 4 is read as a number and cast to char, so Lua passes the character code; for
			// example 32 gives a space.
			char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.BattleTargetNotify), typeof(string), typeof(int), typeof(char)))
		{
			// String form: the ref string that visualize returns is pushed as the second result in
			// place of the buffer.
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			string arg0 = (string)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg0);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.visualize");
		}

		return 0;
	}

	/// <summary>
	/// Two overloads chosen by count. With 3 arguments (self, TdrReadBuf, uint) and with 4
	/// arguments (self, byte array, int, uint), the last argument is passed by ref and its value
	/// after the call is returned along with the error code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSizeInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNetObject(L, 3, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0, ref arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg1);
			return 2;
		}
		else if (count == 4)
		{
			Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
			// In this branch the byte array is read through GetArrayNumber, while the pack, unpack
			// and load branches use GetNetObject for their byte[].
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			uint arg2 = (uint)LuaScriptMgr.GetNetObject(L, 4, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0, arg1, ref arg2);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BattleTargetNotify.getSizeInfo");
		}

		return 0;
	}

	/// <summary>
	/// Takes only self and returns the object's getClassId result as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getClassId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.BattleTargetNotify obj = (Protocol.BattleTargetNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BattleTargetNotify");
		int o = obj.getClassId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
