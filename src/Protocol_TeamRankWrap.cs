/// <summary>
/// Exposes Protocol.TeamRank to Lua scripts by registering a table of C# callbacks under the name
/// "Protocol.TeamRank", with tsf4g_tdr_csharp.WTdrObject given as the base type. Each callback
/// reads its arguments from fixed Lua stack slots, with the object itself in slot 1, calls the
/// matching TeamRank member and pushes the results back. The return value is the number of values
/// pushed. Overloaded members such as pack, unpack, load, visualize and getSizeInfo are told apart
/// by argument count, or by argument types for visualize. Values the C# methods return through ref
/// parameters come back to Lua as extra results after the error code.
/// </summary>
public class Protocol_TeamRankWrap
{
	public Protocol_TeamRankWrap()
	{
	}

	/// <summary>
	/// Cached so that GetClassType can push the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(Protocol.TeamRank);

	public static void Register(System.IntPtr L)
	{
		// Method names as Lua sees them; "New" maps to the private factory rather than to a member
		// called New, and GetClassType returns the wrapped CLR type.
		LuaMethod[] array = new LuaMethod[]
		{
			new LuaMethod("construct", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.construct)),
			new LuaMethod("pack", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.pack)),
			new LuaMethod("unpack", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.unpack)),
			new LuaMethod("load", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.load)),
			new LuaMethod("visualize", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.visualize)),
			new LuaMethod("getSizeInfo", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.getSizeInfo)),
			new LuaMethod("getClassId", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.getClassId)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap._CreateProtocol_TeamRank)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter; a null setter, as for CLASS_ID, BASEVERSION and
		// CURRVERSION, makes that field read-only from Lua.
		LuaField[] array2 = new LuaField[]
		{
			new LuaField("CLASS_ID", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_CLASS_ID), null),
			new LuaField("iCount", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_iCount), new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.set_iCount)),
			new LuaField("astTeamRankElem", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_astTeamRankElem), new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.set_astTeamRankElem)),
			new LuaField("usereflection", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_usereflection), new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.set_usereflection)),
			new LuaField("BASEVERSION", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_BASEVERSION), null),
			new LuaField("CURRVERSION", new uLuaInterface.LuaCSFunction(Protocol_TeamRankWrap.get_CURRVERSION), null)
		};
		// Both tables must be built before this call, which binds them to the Lua name together
		// with the CLR type and the base type.
		LuaScriptMgr.RegisterLib(L, "Protocol.TeamRank", typeof(Protocol.TeamRank), array, array2, typeof(tsf4g_tdr_csharp.WTdrObject));
	}

	/// <summary>
	/// Factory behind Lua's New. Only the zero-argument form is accepted, and it pushes one new
	/// TeamRank; passing any argument, such as New(5), takes the error branch instead.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateProtocol_TeamRank(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 0)
		{
			Protocol.TeamRank o = new Protocol.TeamRank();
			LuaScriptMgr.PushObject(L, o);
			result = 1;
		}
		else
		{
			// Reports a bad call to Lua and returns 0, so no result is pushed.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.New");
			result = 0;
		}
		return result;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol_TeamRankWrap.classType);
		return 1;
	}

	/// <summary>
	/// CLASS_ID and the version getters read static members of TeamRank, so they never look at slot
	/// 1 and need no instance.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_CLASS_ID(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.TeamRank.CLASS_ID);
		return 1;
	}

	/// <summary>
	/// Instance getter: slot 1 holds the object being indexed, and the field value is pushed as the
	/// single result.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iCount(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)luaObject;
		// A null object gets one of two messages: a plain Lua table in slot 1 means the name was
		// looked up on something that is not a TeamRank, while anything else is reported as
		// indexing nil.
		if (teamRank == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, teamRank.iCount);
		return 1;
	}

	/// <summary>
	/// Same null handling as get_iCount, but the TeamRankElem array is pushed through PushArray
	/// rather than Push.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_astTeamRankElem(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)luaObject;
		if (teamRank == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astTeamRankElem");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astTeamRankElem on a nil value");
			}
		}
		LuaScriptMgr.PushArray(L, teamRank.astTeamRankElem);
		return 1;
	}

	/// <summary>
	/// usereflection is static on TeamRank, so reading it does not depend on which object is
	/// indexed.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_usereflection(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.TeamRank.usereflection);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_BASEVERSION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.TeamRank.BASEVERSION);
		return 1;
	}

	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_CURRVERSION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.TeamRank.CURRVERSION);
		return 1;
	}

	/// <summary>
	/// Setter for iCount. The new value is read from slot 3, with slot 2 skipped, and no results
	/// are pushed.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iCount(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)luaObject;
		if (teamRank == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iCount on a nil value");
			}
		}
		// The Lua number is cast straight to int, so a fractional value such as 3.7 is stored as
		// 3.
		teamRank.iCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Applies the same null handling as the getters before the array is replaced.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_astTeamRankElem(System.IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)luaObject;
		if (teamRank == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astTeamRankElem");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astTeamRankElem on a nil value");
			}
		}
		// The whole array is replaced with the one converted from slot 3. The code does not set
		// iCount here, so Lua callers keep the two fields in step themselves.
		teamRank.astTeamRankElem = LuaScriptMgr.GetArrayObject<Protocol.TeamRankElem>(L, 3);
		return 0;
	}

	/// <summary>
	/// Writes the static flag, so the change applies class-wide and not only to the object it was
	/// set through.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_usereflection(System.IntPtr L)
	{
		Protocol.TeamRank.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Takes exactly one argument, the TeamRank, and returns the TdrError.ErrorType from its
	/// construct call.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int construct(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
		tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.construct();
		LuaScriptMgr.Push(L, value);
		return 1;
	}

	/// <summary>
	/// Serialises the object. With 3 arguments (self, TdrWriteBuf, cut version) it returns the
	/// error code and the write buffer. With 5 arguments (self, byte array, offset, used-size
	/// value, cut version) it returns the error code, the array and the updated size.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int pack(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			tsf4g_tdr_csharp.TdrWriteBuf writeBuf = (tsf4g_tdr_csharp.TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrWriteBuf));
			uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// writeBuf is passed by ref, so the object pushed back afterwards may differ from the
			// one Lua passed in; callers should use the returned buffer.
			tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.pack(ref writeBuf, cutVer);
			LuaScriptMgr.Push(L, value);
			LuaScriptMgr.PushObject(L, writeBuf);
			result = 2;
		}
		else if (num == 5)
		{
			Protocol.TeamRank teamRank2 = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			byte[] destBuff = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int buffOff = (int)LuaScriptMgr.GetNumber(L, 3);
			int buffOff2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint cutVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			// destBuff and buffOff2 are both ref parameters. Pushing them afterwards is the only
			// way Lua sees the changed array and the updated count, hence three results.
			tsf4g_tdr_csharp.TdrError.ErrorType value2 = teamRank2.pack(ref destBuff, buffOff, ref buffOff2, cutVer2);
			LuaScriptMgr.Push(L, value2);
			LuaScriptMgr.PushArray(L, destBuff);
			LuaScriptMgr.Push(L, buffOff2);
			result = 3;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.pack");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Deserialises into the object with the same two argument layouts as pack, reading from a
	/// TdrReadBuf or from a byte array.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int unpack(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			tsf4g_tdr_csharp.TdrReadBuf readBuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// The read buffer is pushed back after the call so that Lua gets the buffer as the ref
			// call left it.
			tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.unpack(ref readBuf, cutVer);
			LuaScriptMgr.Push(L, value);
			LuaScriptMgr.PushObject(L, readBuf);
			result = 2;
		}
		else if (num == 5)
		{
			Protocol.TeamRank teamRank2 = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			byte[] srcBuff = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int buffOff = (int)LuaScriptMgr.GetNumber(L, 3);
			int buffOff2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint cutVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			// Returns the error code, the array and the updated offset value produced by the ref
			// call.
			tsf4g_tdr_csharp.TdrError.ErrorType value2 = teamRank2.unpack(ref srcBuff, buffOff, ref buffOff2, cutVer2);
			LuaScriptMgr.Push(L, value2);
			LuaScriptMgr.PushArray(L, srcBuff);
			LuaScriptMgr.Push(L, buffOff2);
			result = 3;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.unpack");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same argument layouts and results as unpack, but forwards to TeamRank.load with a load
	/// version in place of a cut version.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int load(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			tsf4g_tdr_csharp.TdrReadBuf readBuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint loadVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// The read buffer is returned as the second result because it is passed by ref.
			tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.load(ref readBuf, loadVer);
			LuaScriptMgr.Push(L, value);
			LuaScriptMgr.PushObject(L, readBuf);
			result = 2;
		}
		else if (num == 5)
		{
			Protocol.TeamRank teamRank2 = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			byte[] srcBuf = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int buffOff = (int)LuaScriptMgr.GetNumber(L, 3);
			int buffOff2 = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint loadVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			tsf4g_tdr_csharp.TdrError.ErrorType value2 = teamRank2.load(ref srcBuf, buffOff, ref buffOff2, loadVer2);
			LuaScriptMgr.Push(L, value2);
			LuaScriptMgr.PushArray(L, srcBuf);
			LuaScriptMgr.Push(L, buffOff2);
			result = 3;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.load");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Renders the object as text. Both overloads take 4 arguments, so the type of slot 2 chooses
	/// between them: a TdrVisualBuf goes to the first branch and a string to the second.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int visualize(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		// CheckTypes runs only when the count is 4, and the TdrVisualBuf form is tried before the
		// string form.
		if (num == 4 && LuaScriptMgr.CheckTypes(L, 1, new System.Type[]
		{
			typeof(Protocol.TeamRank),
			typeof(tsf4g_tdr_csharp.TdrVisualBuf),
			typeof(int),
			typeof(char)
		}))
		{
			Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			tsf4g_tdr_csharp.TdrVisualBuf visualBuf = (tsf4g_tdr_csharp.TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
			int level = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 3);
			// The separator comes in as a character code and is narrowed through ushort to char,
			// so passing 44 yields ','.
			char sep = (char)((ushort)uLuaInterface.LuaDLL.lua_tonumber(L, 4));
			tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.visualize(ref visualBuf, level, sep);
			LuaScriptMgr.Push(L, value);
			LuaScriptMgr.PushObject(L, visualBuf);
			result = 2;
		}
		else if (num == 4 && LuaScriptMgr.CheckTypes(L, 1, new System.Type[]
		{
			typeof(Protocol.TeamRank),
			typeof(string),
			typeof(int),
			typeof(char)
		}))
		{
			// The string form uses ref, so the resulting text is pushed as the second result and
			// the string Lua passed is not changed in place.
			Protocol.TeamRank teamRank2 = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			string buff = (string)LuaScriptMgr.GetLuaObject(L, 2);
			int level2 = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 3);
			char sep2 = (char)((ushort)uLuaInterface.LuaDLL.lua_tonumber(L, 4));
			tsf4g_tdr_csharp.TdrError.ErrorType value2 = teamRank2.visualize(ref buff, level2, sep2);
			LuaScriptMgr.Push(L, value2);
			LuaScriptMgr.Push(L, buff);
			result = 2;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.visualize");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Reports a size value. With 3 arguments it reads from a TdrReadBuf; with 4 it reads from a
	/// byte array starting at a given position. Both forms return the error code and the size.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int getSizeInfo(System.IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			tsf4g_tdr_csharp.TdrReadBuf readBuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			// The size slot has to hold a value that converts to uint, because it feeds a ref
			// parameter. Its updated value is the second result.
			uint sizeInfo = (uint)LuaScriptMgr.GetNetObject(L, 3, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType value = teamRank.getSizeInfo(readBuf, ref sizeInfo);
			LuaScriptMgr.Push(L, value);
			LuaScriptMgr.Push(L, sizeInfo);
			result = 2;
		}
		else if (num == 4)
		{
			Protocol.TeamRank teamRank2 = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
			// The bytes are read as a Lua table of numbers, unlike pack and unpack, which expect
			// an array object in slot 2.
			byte[] srcBuff = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int startPos = (int)LuaScriptMgr.GetNumber(L, 3);
			uint sizeInfo2 = (uint)LuaScriptMgr.GetNetObject(L, 4, typeof(uint));
			tsf4g_tdr_csharp.TdrError.ErrorType value2 = teamRank2.getSizeInfo(srcBuff, startPos, ref sizeInfo2);
			LuaScriptMgr.Push(L, value2);
			LuaScriptMgr.Push(L, sizeInfo2);
			result = 2;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.TeamRank.getSizeInfo");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one argument, the TeamRank, and pushes the id returned by its getClassId call.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int getClassId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.TeamRank teamRank = (Protocol.TeamRank)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.TeamRank");
		int classId = teamRank.getClassId();
		LuaScriptMgr.Push(L, classId);
		return 1;
	}
}
