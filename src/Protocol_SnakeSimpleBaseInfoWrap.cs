/*
 * Exposes Protocol.SnakeSimpleBaseInfo to Lua scripts through uLua. Register builds a method table
 * and a field table and hands both to LuaScriptMgr.RegisterLib under the dotted name
 * Protocol.SnakeSimpleBaseInfo. Every other member is a static callback that takes the Lua state
 * pointer, reads its arguments from the Lua stack, works on the wrapped object and returns how
 * many values it pushed back. Field accessors find the object in stack slot 1, and setters read
 * the new value from slot 3. Wrapped methods with C# ref parameters pick an overload by argument
 * count or types, then push the updated ref values after the error code. Register has to run
 * before Lua can reach any of these callbacks.
 */
using System;
using tsf4g_tdr_csharp;
using Protocol;
using uLuaInterface;

public class Protocol_SnakeSimpleBaseInfoWrap
{
	/// <summary>
	/// Cached Type handed to Lua by GetClassType, so the callback pushes a stored value instead of
	/// evaluating typeof on every call.
	/// </summary>
	static Type classType = typeof(Protocol.SnakeSimpleBaseInfo);
	public static void Register(IntPtr L)
	{
		// Each entry binds a Lua-visible name to a callback below. "New" maps to the zero-argument
		// constructor wrapper, and the remaining names mirror the wrapped type's instance methods
		// plus GetClassType.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("construct", construct),
			new LuaMethod("pack", pack),
			new LuaMethod("unpack", unpack),
			new LuaMethod("load", load),
			new LuaMethod("visualize", visualize),
			new LuaMethod("getSizeInfo", getSizeInfo),
			new LuaMethod("getClassId", getClassId),
			new LuaMethod("New", _CreateProtocol_SnakeSimpleBaseInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter for one member of the wrapped type. CLASS_ID,
		// BASEVERSION, CURRVERSION, VERSION_stFaceFrame and LENGTH_szNickname get a null setter,
		// so Lua is given only a read path for them. usereflection is static on the wrapped class
		// but still gets both a getter and a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CLASS_ID", get_CLASS_ID, null),
			new LuaField("ullUin", get_ullUin, set_ullUin),
			new LuaField("wColorId", get_wColorId, set_wColorId),
			new LuaField("szNickname", get_szNickname, set_szNickname),
			new LuaField("fEnergy", get_fEnergy, set_fEnergy),
			new LuaField("fMaxEnergy", get_fMaxEnergy, set_fMaxEnergy),
			new LuaField("wKillCnt", get_wKillCnt, set_wKillCnt),
			new LuaField("stAccountInfo", get_stAccountInfo, set_stAccountInfo),
			new LuaField("iRank", get_iRank, set_iRank),
			new LuaField("iFollowFlag", get_iFollowFlag, set_iFollowFlag),
			new LuaField("iTeam", get_iTeam, set_iTeam),
			new LuaField("iDeadCnt", get_iDeadCnt, set_iDeadCnt),
			new LuaField("stAchivement", get_stAchivement, set_stAchivement),
			new LuaField("chFromPlatform", get_chFromPlatform, set_chFromPlatform),
			new LuaField("stPlayerGradeInfo", get_stPlayerGradeInfo, set_stPlayerGradeInfo),
			new LuaField("stZombieModeCalcuInfo", get_stZombieModeCalcuInfo, set_stZombieModeCalcuInfo),
			new LuaField("stFaceFrame", get_stFaceFrame, set_stFaceFrame),
			new LuaField("usereflection", get_usereflection, set_usereflection),
			new LuaField("BASEVERSION", get_BASEVERSION, null),
			new LuaField("CURRVERSION", get_CURRVERSION, null),
			new LuaField("VERSION_stFaceFrame", get_VERSION_stFaceFrame, null),
			new LuaField("LENGTH_szNickname", get_LENGTH_szNickname, null),
		};

		// WTdrObject is passed as the base type alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "Protocol.SnakeSimpleBaseInfo", typeof(Protocol.SnakeSimpleBaseInfo), regs, fields, typeof(WTdrObject));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateProtocol_SnakeSimpleBaseInfo(IntPtr L)
	{
		// lua_gettop gives the number of values the Lua caller passed. The constructor accepts
		// only the empty case.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Protocol.SnakeSimpleBaseInfo obj = new Protocol.SnakeSimpleBaseInfo();
			// PushObject wraps the new instance for Lua, and returning 1 tells Lua that exactly
			// one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any call with arguments lands here. For example, New(5) gives count 1 and raises this
		// Lua error instead of building an object.
		LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.New");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, not an instance, so Lua can use it wherever a type
		// argument is expected.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CLASS_ID(IntPtr L)
	{
		// CLASS_ID is read from the class, so the stack contents are ignored and the call works
		// with or without an instance in slot 1.
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.CLASS_ID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ullUin(IntPtr L)
	{
		// Slot 1 holds the receiver of the field access. The cast below turns it into the wrapped
		// type, and a null result means no usable instance was passed.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			// The Lua type of slot 1 decides the message: a plain table reaches the first branch,
			// and anything else, typically nil, reaches the second.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				// A Lua table that maps to no wrapped object is reported as if the field name were
				// unknown on it.
				LuaDLL.luaL_error(L, "unknown member name ullUin");
			}
			else
			{
				// luaL_error raises a Lua error with this text, so the Push below is reached only
				// when a real instance was found.
				LuaDLL.luaL_error(L, "attempt to index ullUin on a nil value");
			}
		}

		// ullUin is pushed as a plain value. Push is used here, while struct-typed members further
		// down use PushObject.
		LuaScriptMgr.Push(L, obj.ullUin);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wColorId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wColorId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wColorId on a nil value");
			}
		}

		// wColorId goes out through the same Push path as the other numeric fields. Its
		// set_wColorId counterpart narrows incoming Lua numbers back to ushort.
		LuaScriptMgr.Push(L, obj.wColorId);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_szNickname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name szNickname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index szNickname on a nil value");
			}
		}

		// Pushes the nickname string as it is stored on the object. LENGTH_szNickname is exposed
		// separately as a read-only field.
		LuaScriptMgr.Push(L, obj.szNickname);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fEnergy on a nil value");
			}
		}

		// fEnergy is a float on the object and reaches Lua as a number after widening.
		LuaScriptMgr.Push(L, obj.fEnergy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fMaxEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fMaxEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fMaxEnergy on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.fMaxEnergy);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wKillCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wKillCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wKillCnt on a nil value");
			}
		}

		// Same null guard as the other accessors: it must run before obj is dereferenced, because
		// the error call is what stops execution for a nil receiver.
		LuaScriptMgr.Push(L, obj.wKillCnt);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stAccountInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stAccountInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stAccountInfo on a nil value");
			}
		}

		// stAccountInfo is a nested protocol object, so PushObject hands Lua a wrapped reference
		// rather than converting it to a primitive.
		LuaScriptMgr.PushObject(L, obj.stAccountInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iRank on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iRank);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iFollowFlag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iFollowFlag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iFollowFlag on a nil value");
			}
		}

		// iFollowFlag is returned as a plain integer. Its setter truncates any fractional Lua
		// number back to int.
		LuaScriptMgr.Push(L, obj.iFollowFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iTeam on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iTeam);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iDeadCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iDeadCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iDeadCnt on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.iDeadCnt);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stAchivement(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stAchivement");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stAchivement on a nil value");
			}
		}

		// Like the other st-prefixed members, stAchivement is pushed as an object. Lua code then
		// reaches its inner fields through that type's own registered wrapper, if one exists.
		LuaScriptMgr.PushObject(L, obj.stAchivement);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chFromPlatform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chFromPlatform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chFromPlatform on a nil value");
			}
		}

		// chFromPlatform is a signed byte, so Lua always sees a number between -128 and 127.
		LuaScriptMgr.Push(L, obj.chFromPlatform);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stPlayerGradeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stPlayerGradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stPlayerGradeInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.stPlayerGradeInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stZombieModeCalcuInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stZombieModeCalcuInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stZombieModeCalcuInfo on a nil value");
			}
		}

		// stZombieModeCalcuInfo is pushed through PushObject. set_stZombieModeCalcuInfo reads the
		// replacement with GetNetObject typed as ZombieModeCalcuInfo.
		LuaScriptMgr.PushObject(L, obj.stZombieModeCalcuInfo);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stFaceFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stFaceFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stFaceFrame on a nil value");
			}
		}

		// stFaceFrame has its own version constant, exposed read-only as VERSION_stFaceFrame.
		LuaScriptMgr.PushObject(L, obj.stFaceFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_usereflection(IntPtr L)
	{
		// usereflection is a static member, so no instance is fetched or checked and slot 1 plays
		// no part.
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.usereflection);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BASEVERSION(IntPtr L)
	{
		// BASEVERSION and CURRVERSION are both class-level values read without an instance, and
		// neither has a setter registered.
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.BASEVERSION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CURRVERSION(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.CURRVERSION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VERSION_stFaceFrame(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.VERSION_stFaceFrame);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LENGTH_szNickname(IntPtr L)
	{
		// Exposes the class-level LENGTH_szNickname value so Lua can read it without an instance.
		LuaScriptMgr.Push(L, Protocol.SnakeSimpleBaseInfo.LENGTH_szNickname);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ullUin(IntPtr L)
	{
		// Setters use the same receiver lookup and error paths as the getters. The only
		// differences are that the value comes from slot 3 and nothing is returned.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ullUin");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ullUin on a nil value");
			}
		}

		// Slot 3 holds the assigned value, and slot 2 is skipped. The cast truncates toward zero,
		// so 42.8 becomes 42.
		obj.ullUin = (ulong)LuaScriptMgr.GetNumber(L, 3);
		// Returning 0 tells Lua the assignment produced no results.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wColorId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wColorId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wColorId on a nil value");
			}
		}

		// wColorId is a ushort, so only whole numbers from 0 to 65535 fit. For example, 12.6 is
		// stored as 12.
		obj.wColorId = (ushort)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_szNickname(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name szNickname");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index szNickname on a nil value");
			}
		}

		// GetString reads slot 3 as a string and assigns it straight to szNickname.
		obj.szNickname = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fEnergy on a nil value");
			}
		}

		// Converts the incoming number to float, so a value like 0.1 is stored with float rather
		// than double precision.
		obj.fEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fMaxEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name fMaxEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index fMaxEnergy on a nil value");
			}
		}

		obj.fMaxEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wKillCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name wKillCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index wKillCnt on a nil value");
			}
		}

		// wKillCnt is a ushort, and the cast drops any fraction. For example, 7.9 kills are stored
		// as 7.
		obj.wKillCnt = (ushort)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stAccountInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stAccountInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stAccountInfo on a nil value");
			}
		}

		// GetNetObject is asked for a Protocol.AccountInfo from slot 3, and the result replaces
		// the nested object held by this instance.
		obj.stAccountInfo = (Protocol.AccountInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.AccountInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iRank(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iRank");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iRank on a nil value");
			}
		}

		// iRank is an int, so a rank of -3.5 truncates toward zero to -3.
		obj.iRank = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iFollowFlag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iFollowFlag");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iFollowFlag on a nil value");
			}
		}

		obj.iFollowFlag = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iTeam(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iTeam");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iTeam on a nil value");
			}
		}

		// iTeam is written with the same int truncation as iRank.
		obj.iTeam = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iDeadCnt(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name iDeadCnt");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index iDeadCnt on a nil value");
			}
		}

		obj.iDeadCnt = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stAchivement(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stAchivement");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stAchivement on a nil value");
			}
		}

		// The assigned value must be a wrapped SnakeAchivementInfoItem. It replaces the member
		// reference rather than copying fields into the existing one.
		obj.stAchivement = (Protocol.SnakeAchivementInfoItem)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.SnakeAchivementInfoItem));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chFromPlatform(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name chFromPlatform");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index chFromPlatform on a nil value");
			}
		}

		// chFromPlatform is an sbyte, so only values from -128 to 127 fit. For example, 5 is
		// stored as 5 and 5.7 as 5.
		obj.chFromPlatform = (sbyte)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stPlayerGradeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stPlayerGradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stPlayerGradeInfo on a nil value");
			}
		}

		// stPlayerGradeInfo is read from slot 3 as a Protocol.PlayerGradeInfo object through
		// GetNetObject.
		obj.stPlayerGradeInfo = (Protocol.PlayerGradeInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.PlayerGradeInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stZombieModeCalcuInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stZombieModeCalcuInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stZombieModeCalcuInfo on a nil value");
			}
		}

		obj.stZombieModeCalcuInfo = (Protocol.ZombieModeCalcuInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.ZombieModeCalcuInfo));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stFaceFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name stFaceFrame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index stFaceFrame on a nil value");
			}
		}

		// stFaceFrame takes a Protocol.AvatarFrameData from slot 3.
		obj.stFaceFrame = (Protocol.AvatarFrameData)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.AvatarFrameData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_usereflection(IntPtr L)
	{
		// Writes the static field, so the new value is shared by every SnakeSimpleBaseInfo
		// instance, not just the one the assignment was made through.
		Protocol.SnakeSimpleBaseInfo.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int construct(IntPtr L)
	{
		// CheckArgsCount requires exactly one stack value, the instance itself.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
		// construct runs on the existing instance and reports its outcome as a TdrError.ErrorType,
		// which is the only value returned to Lua.
		tsf4g_tdr_csharp.TdrError.ErrorType o = obj.construct();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int pack(IntPtr L)
	{
		// The overload is chosen purely by argument count, self included: 3 for the write-buffer
		// form and 5 for the byte-array form.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			tsf4g_tdr_csharp.TdrWriteBuf arg0 = (tsf4g_tdr_csharp.TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrWriteBuf));
			// The third argument is a Lua number narrowed to UInt32 and passed through to the
			// wrapped pack unchanged.
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
			// arg0 is passed by ref, so the call may replace the buffer.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			// The buffer is pushed back after the error code because a C# ref update cannot reach
			// the Lua variable. Lua code should use this second result.
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			// Byte-array form: slot 2 is the array, slot 3 a number, slot 4 an Int32 read as a
			// wrapped object, and slot 5 the UInt32 passed as the last argument.
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Int32));
			System.UInt32 arg3 = (System.UInt32)LuaScriptMgr.GetNumber(L, 5);
			// Both arg0 and arg2 are ref parameters, and their post-call values become return
			// values two and three.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.pack(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			// PushArray returns the possibly replaced byte array. Lua gets error code, array and
			// updated Int32 in that order.
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			// Counts other than 3 and 5, such as a bare obj:pack(), raise a Lua error instead of
			// calling the wrapped method.
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.pack");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int unpack(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// unpack mirrors pack's two shapes, but the three-argument form reads from a TdrReadBuf
		// instead of writing to a TdrWriteBuf.
		if (count == 3)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			// The read buffer is returned after the error code because unpack takes it by ref.
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Int32));
			System.UInt32 arg3 = (System.UInt32)LuaScriptMgr.GetNumber(L, 5);
			// Byte-array form of unpack. arg2 is ref, and its value after the call is pushed as
			// the third result.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.unpack(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			// Any argument count other than 3 or 5 is rejected here.
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.unpack");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int load(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// load accepts the same two argument shapes as unpack and returns the same results.
		if (count == 3)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
			// The read buffer goes in by ref and comes back as the second Lua result.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0, arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 5)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			System.Byte[] arg0 = (System.Byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(System.Byte[]));
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNetObject(L, 4, typeof(System.Int32));
			System.UInt32 arg3 = (System.UInt32)LuaScriptMgr.GetNumber(L, 5);
			// Five-argument load: the byte array and arg2 are both ref, and both are pushed back
			// after the error code.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.load(ref arg0, arg1, ref arg2, arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.PushArray(L, arg0);
			LuaScriptMgr.Push(L, arg2);
			return 3;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.load");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int visualize(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Both overloads take four values, so count alone cannot pick one. CheckTypes tests the
		// second argument, and the TdrVisualBuf form is tried first.
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.SnakeSimpleBaseInfo), typeof(tsf4g_tdr_csharp.TdrVisualBuf), typeof(System.Int32), typeof(System.Char)))
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			tsf4g_tdr_csharp.TdrVisualBuf arg0 = (tsf4g_tdr_csharp.TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
			System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			// The fourth argument arrives as a number and becomes a character by code. For
			// example, 32 gives a space and 9 a tab.
			System.Char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			// The visual buffer is pushed back because visualize takes it by ref.
			LuaScriptMgr.PushObject(L, arg0);
			return 2;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Protocol.SnakeSimpleBaseInfo), typeof(System.String), typeof(System.Int32), typeof(System.Char)))
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			System.String arg0 = (string)LuaScriptMgr.GetLuaObject(L, 2);
			System.Int32 arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			System.Char arg2 = (char)LuaDLL.lua_tonumber(L, 4);
			// Strings are immutable, so whatever visualize produces reaches the caller only
			// through the ref reassignment of arg0.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.visualize(ref arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			// The resulting string is the second Lua result. Lua code must take it from here,
			// because its own string argument is unchanged.
			LuaScriptMgr.Push(L, arg0);
			return 2;
		}
		else
		{
			// Four arguments whose types match neither overload, or any other count, end in this
			// error.
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.visualize");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getSizeInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Three values mean a TdrReadBuf plus a UInt32 in-out value, and four mean a byte array,
		// an Int32 and a UInt32 in-out value.
		if (count == 3)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			tsf4g_tdr_csharp.TdrReadBuf arg0 = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			// The size slot is read as a boxed UInt32 object and passed by ref. The value after
			// the call is pushed as the second result.
			System.UInt32 arg1 = (System.UInt32)LuaScriptMgr.GetNetObject(L, 3, typeof(System.UInt32));
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0, ref arg1);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg1);
			return 2;
		}
		else if (count == 4)
		{
			Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
			// In this form the bytes are gathered with GetArrayNumber rather than taken as a
			// wrapped byte[].
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.UInt32 arg2 = (System.UInt32)LuaScriptMgr.GetNetObject(L, 4, typeof(System.UInt32));
			// Only arg2 is ref here. The array and Int32 are passed by value, so only the error
			// code and arg2 come back.
			tsf4g_tdr_csharp.TdrError.ErrorType o = obj.getSizeInfo(arg0, arg1, ref arg2);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}
		else
		{
			// Argument counts other than 3 and 4 are rejected.
			LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.SnakeSimpleBaseInfo.getSizeInfo");
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getClassId(IntPtr L)
	{
		// Needs the instance alone, and anything else fails the count check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.SnakeSimpleBaseInfo obj = (Protocol.SnakeSimpleBaseInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.SnakeSimpleBaseInfo");
		// getClassId is the instance-method route to a class id, while CLASS_ID above is read from
		// the class without an instance.
		System.Int32 o = obj.getClassId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
