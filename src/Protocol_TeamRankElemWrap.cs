/*
 * Exposes Protocol.TeamRankElem to Lua scripts through uLua. Register builds arrays of method and
 * field callbacks and passes them to LuaScriptMgr.RegisterLib under the Lua name
 * "Protocol.TeamRankElem", with typeof(WTdrObject) as the base-type argument. Each callback reads
 * its arguments from the Lua stack, with index 1 holding the receiver for instance members. It
 * calls the matching member of the C# object, pushes the results, and returns how many values it
 * pushed. Methods with ref parameters push each updated ref value after the error code, so Lua
 * receives them as extra return values.
 */
using uLuaInterface;

public class Protocol_TeamRankElemWrap {
	public Protocol_TeamRankElemWrap () {}

	/// <summary>
	/// Cached Type object that GetClassType pushes, so scripts can get the reflected type without a
	/// lookup on each call.
	/// </summary>
	private static System.Type classType = typeof(Protocol.TeamRankElem);

	/// <summary>
	/// Must run against a live Lua state before any script touches Protocol.TeamRankElem. The
	/// string in each entry is the name scripts see, so renaming a string changes the script API
	/// even if the callback stays the same.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// "New" maps to the constructor callback, and "GetClassType" returns the Type. Every other
		// entry forwards to the same-named instance method of TeamRankElem.
		LuaMethod[] Methods = new LuaMethod[] {
					new LuaMethod("construct", construct),
					new LuaMethod("pack", pack),
					new LuaMethod("unpack", unpack),
					new LuaMethod("load", load),
					new LuaMethod("visualize", visualize),
					new LuaMethod("getSizeInfo", getSizeInfo),
					new LuaMethod("getClassId", getClassId),
					new LuaMethod("New", _CreateProtocol_TeamRankElem),
					new LuaMethod("GetClassType", GetClassType),
		};

		// Entries with a null setter (CLASS_ID, BASEVERSION, CURRVERSION) can only be read from
		// Lua. usereflection is static on the wrapped type, so assigning it through any instance
		// changes it for every instance.
		LuaField[] Fields = new LuaField[] {
					new LuaField("CLASS_ID", get_CLASS_ID, null),
					new LuaField("iTeamId", get_iTeamId, set_iTeamId),
					new LuaField("iTeamLength", get_iTeamLength, set_iTeamLength),
					new LuaField("llTargetFinishTime", get_llTargetFinishTime, set_llTargetFinishTime),
					new LuaField("iTeamCnt", get_iTeamCnt, set_iTeamCnt),
					new LuaField("iTeamRank", get_iTeamRank, set_iTeamRank),
					new LuaField("usereflection", get_usereflection, set_usereflection),
					new LuaField("BASEVERSION", get_BASEVERSION, null),
					new LuaField("CURRVERSION", get_CURRVERSION, null),
		};

		LuaScriptMgr.RegisterLib(L, "Protocol.TeamRankElem", typeof(Protocol.TeamRankElem), Methods, Fields, typeof(tsf4g_tdr_csharp.WTdrObject));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateProtocol_TeamRankElem(System.IntPtr L) {
		// Only a call with no arguments builds an object. For example, TeamRankElem.New() returns
		// one new instance, while New(5) raises the Lua error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			Protocol.TeamRankElem obj = new Protocol.TeamRankElem();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CLASS_ID(System.IntPtr L) {
		LuaScriptMgr.Push(L, Protocol.TeamRankElem.CLASS_ID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTeamId(System.IntPtr L) {
		// The receiver is at index 1. If that slot is not a wrapped object, GetLuaObject gives
		// null and self stays null. If it holds a wrapped object of another type, the cast throws
		// InvalidCastException.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			// The Lua type decides the message: a plain table gets "unknown member name", and
			// anything else (such as nil) gets "attempt to index … on a nil value". The same
			// pattern repeats in every instance getter and setter below.
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamId on a nil value");
			}
		}

		// Pushes the field's current value as the single result.
		LuaScriptMgr.Push(L, self.iTeamId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTeamLength(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamLength");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamLength on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iTeamLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_llTargetFinishTime(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name llTargetFinishTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index llTargetFinishTime on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.llTargetFinishTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTeamCnt(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamCnt");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamCnt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iTeamCnt);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_iTeamRank(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamRank");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, self.iTeamRank);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_usereflection(System.IntPtr L) {
		// Reads the static field directly, so no receiver is checked and any value at index 1 is
		// ignored.
		LuaScriptMgr.Push(L, Protocol.TeamRankElem.usereflection);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BASEVERSION(System.IntPtr L) {
		// BASEVERSION and CURRVERSION are static on the wrapped type and are pushed without
		// reading any receiver.
		LuaScriptMgr.Push(L, Protocol.TeamRankElem.BASEVERSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CURRVERSION(System.IntPtr L) {
		LuaScriptMgr.Push(L, Protocol.TeamRankElem.CURRVERSION);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTeamId(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamId");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamId on a nil value");
			}
		}
		// The new value is read from index 3, and index 2 is not read. The number is converted
		// with a C# cast to int, which truncates toward zero: 3.7 becomes 3 and -2.9 becomes -2.
		self.iTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTeamLength(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamLength");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamLength on a nil value");
			}
		}
		self.iTeamLength = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_llTargetFinishTime(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name llTargetFinishTime");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index llTargetFinishTime on a nil value");
			}
		}
		// Converted with a C# cast to Int64, so any fractional part is dropped the same way as in
		// the int setters.
		self.llTargetFinishTime = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTeamCnt(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamCnt");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamCnt on a nil value");
			}
		}
		self.iTeamCnt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iTeamRank(System.IntPtr L) {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRankElem self = (Protocol.TeamRankElem)obj;
		if(self == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name iTeamRank");
			}
			else {
				LuaDLL.luaL_error(L, "attempt to index iTeamRank on a nil value");
			}
		}
		self.iTeamRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_usereflection(System.IntPtr L) {
		// Writes the static field without checking a receiver, so the change applies to every
		// TeamRankElem.
		Protocol.TeamRankElem.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int construct(System.IntPtr L) {
		// Accepts exactly one argument, the receiver. The TdrError code from construct is returned
		// to Lua as the only result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
		tsf4g_tdr_csharp.TdrError.ErrorType o = obj.construct();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int pack(System.IntPtr L) {
		// The overload is picked by argument count, receiver included. With 3 arguments it uses
		// (self, TdrWriteBuf, uint) and returns the error code plus the buffer. With 5 it uses
		// (self, byte[], int, int, uint) and returns the error code, the array and the updated
		// int. Any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			tsf4g_tdr_csharp.TdrWriteBuf arg0 = (tsf4g_tdr_csharp.TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrWriteBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0,arg1);
			LuaScriptMgr.Push(L, o);
			// The buffer is passed by ref, so the object left in arg0 after the call is what Lua
			// gets back as the second result.
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			byte[] arg0 = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The int at index 4 is fetched with GetNetObject and unboxed, unlike the int at index
			// 3, which goes through GetNumber. Its value after the ref call is pushed as the third
			// result.
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0,arg1,ref arg2,arg3);
			LuaScriptMgr.Push(L, o);
			// The array is passed by ref, so the array pushed here is whatever arg0 refers to
			// after pack returns.
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.pack");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int unpack(System.IntPtr L) {
		// Same argument shapes and result layout as pack, but the 3-argument form takes a
		// TdrReadBuf. For example, obj:unpack(buf, n) returns err and buf.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0,arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			byte[] arg0 = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			// As in pack, this ref int comes in through GetNetObject and goes back to Lua as the
			// third result.
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0,arg1,ref arg2,arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.unpack");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int load(System.IntPtr L) {
		// Mirrors unpack: with 3 arguments it uses a TdrReadBuf, and with 5 it uses an array and
		// two ints. The updated ref values come back after the error code.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0,arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			byte[] arg0 = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint arg3 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0,arg1,ref arg2,arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.load");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int visualize(System.IntPtr L) {
		int count = LuaDLL.lua_gettop(L);

		// Both overloads take 4 arguments, so dispatch checks the argument types as well as the
		// count. The first branch needs a TdrVisualBuf at index 2, and the second needs a string.
		// The char comes from a number: 32 becomes ' '.
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.TeamRankElem), typeof(tsf4g_tdr_csharp.TdrVisualBuf), typeof(System.Int32), typeof(System.Char))) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			tsf4g_tdr_csharp.TdrVisualBuf arg0 = (tsf4g_tdr_csharp.TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			// The visual buffer is passed by ref, so the object held in arg0 after the call is
			// returned as the second result.
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.TeamRankElem), typeof(System.String), typeof(System.Int32), typeof(System.Char))) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			string arg0 = (string)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			// The string is passed by ref, so the value left in arg0 by visualize comes back as
			// the second result.
			LuaScriptMgr.Push(L, arg0);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.visualize");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSizeInfo(System.IntPtr L) {
		// With 3 arguments it takes (self, TdrReadBuf, uint), and with 4 it takes (self, byte
		// array, int, uint). In both forms the trailing uint is passed by ref, and its value after
		// the call is the second result.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			// The uint is fetched with GetNetObject and unboxed rather than read with GetNumber.
			uint arg1 = (uint)LuaScriptMgr.GetNetObject(L, 3, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0,ref arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg1);
			return 2;
		}
		else if (count == 4) {
			Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
			// Unlike pack and unpack, this form reads the bytes at index 2 with
			// GetArrayNumber<Byte> instead of GetNetObject.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			uint arg2 = (uint)LuaScriptMgr.GetNetObject(L, 4, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0,arg1,ref arg2);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRankElem.getSizeInfo");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getClassId(System.IntPtr L) {
		// Accepts exactly one argument, the receiver, and returns the Int32 from getClassId as the
		// single result.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.TeamRankElem obj = (Protocol.TeamRankElem)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRankElem");
		System.Int32 o = obj.getClassId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
