/*
 * Lets Lua scripts create and use Protocol.BoxNotify objects through the uLua binding layer.
 * Register builds a table of callable methods and a table of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "Protocol.BoxNotify". Every callback follows the Lua
 * C-function contract: it reads its arguments from the stack behind L, calls the matching
 * BoxNotify member, pushes the results and returns how many values it pushed. Instance field
 * getters and setters find the target object at stack slot 1, and setters take the new value from
 * slot 3. Static members ignore the stack object. Methods that take a buffer or size by ref push
 * the updated value back, because Lua cannot see changes made to a C# ref argument.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds only static members, so the binding keeps no per-object state; every BoxNotify it touches
/// comes from the Lua stack on each call.
/// </summary>
public class Protocol_BoxNotifyWrap
{
	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call without calling
	/// typeof again.
	/// </summary>
	private static Type classType = typeof(Protocol.BoxNotify);

	/// <summary>
	/// Must be called with a live Lua state before any script uses the name "Protocol.BoxNotify",
	/// because both lookup tables are built and registered only here.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible method name to its callback; "New" is the constructor entry and is
		// bound to _CreateProtocol_BoxNotify rather than to a method of the same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("construct", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.construct)),
			new LuaMethod("pack", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.pack)),
			new LuaMethod("unpack", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.unpack)),
			new LuaMethod("load", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.load)),
			new LuaMethod("visualize", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.visualize)),
			new LuaMethod("getSizeInfo", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.getSizeInfo)),
			new LuaMethod("getClassId", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.getClassId)),
			new LuaMethod("New", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap._CreateProtocol_BoxNotify)),
			new LuaMethod("GetClassType", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.GetClassType))
		};
		// Each entry pairs a getter with a setter. CLASS_ID, BASEVERSION, CURRVERSION and
		// VERSION_stPriorityBonus have a null setter, so Lua can read them but not assign them.
		// usereflection is static yet still has a setter.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CLASS_ID", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_CLASS_ID), null),
			new LuaField("iPrevPoints", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iPrevPoints), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iPrevPoints)),
			new LuaField("iPostPoints", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iPostPoints), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iPostPoints)),
			new LuaField("iLivenessCount", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iLivenessCount), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iLivenessCount)),
			new LuaField("astLivenessInfo", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_astLivenessInfo), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_astLivenessInfo)),
			new LuaField("iBoxCount", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iBoxCount), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iBoxCount)),
			new LuaField("astBoxAwards", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_astBoxAwards), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_astBoxAwards)),
			new LuaField("iPrevBoxCount", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iPrevBoxCount), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iPrevBoxCount)),
			new LuaField("iLevel", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iLevel), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iLevel)),
			new LuaField("iTimeBox", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iTimeBox), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iTimeBox)),
			new LuaField("iTimeBoxType", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iTimeBoxType), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iTimeBoxType)),
			new LuaField("iCoinAward", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iCoinAward), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iCoinAward)),
			new LuaField("stCoinAwardTips", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_stCoinAwardTips), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_stCoinAwardTips)),
			new LuaField("bBoxCDTimeAcceFlag", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_bBoxCDTimeAcceFlag), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_bBoxCDTimeAcceFlag)),
			new LuaField("iBoxAcceCDTime", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_iBoxAcceCDTime), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_iBoxAcceCDTime)),
			new LuaField("stPriorityBonus", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_stPriorityBonus), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_stPriorityBonus)),
			new LuaField("usereflection", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_usereflection), new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.set_usereflection)),
			new LuaField("BASEVERSION", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_BASEVERSION), null),
			new LuaField("CURRVERSION", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_CURRVERSION), null),
			new LuaField("VERSION_stPriorityBonus", new uLuaInterface.LuaCSFunction(Protocol_BoxNotifyWrap.get_VERSION_stPriorityBonus), null)
		};
		// Registers both tables under the dotted name and passes WTdrObject as the base type
		// alongside the concrete BoxNotify type.
		LuaScriptMgr.RegisterLib(L, "Protocol.BoxNotify", typeof(Protocol.BoxNotify), regs, fields, typeof(tsf4g_tdr_csharp.WTdrObject));
	}

	/// <summary>
	/// Backs BoxNotify.New in Lua. It accepts exactly zero arguments, so New() works and New(x) is
	/// rejected.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int _CreateProtocol_BoxNotify(IntPtr L)
	{
		int result;
		// lua_gettop returns the number of values on the stack, which here equals the number of
		// arguments passed to New.
		if (uLuaInterface.LuaDLL.lua_gettop(L) == 0)
		{
			Protocol.BoxNotify obj = new Protocol.BoxNotify();
			// PushObject wraps the new C# object as Lua userdata, so the script gets a handle on
			// which it can use the registered fields and methods.
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			// Any argument count other than zero ends here with a Lua error; result 0 means no
			// values were pushed.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.New");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Returns the System.Type of BoxNotify to Lua, taken from the cached classType field.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol_BoxNotifyWrap.classType);
		return 1;
	}

	/// <summary>
	/// Reads a static constant, so no object is taken from the stack; calling it on any instance
	/// yields the same value.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_CLASS_ID(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BoxNotify.CLASS_ID);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by every instance field below: slot 1 holds the object being indexed,
	/// the value is pushed, and the callback returns 1 for one result.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iPrevPoints(IntPtr L)
	{
		// GetLuaObject maps the Lua value at slot 1 back to the C# object it wraps, which may be
		// null.
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		// The cast succeeds for null and for a real BoxNotify, so the null test below is what
		// catches a missing object.
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		// A null object means the script indexed something that is not a live BoxNotify, and a Lua
		// error is raised instead of reading the field.
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			// The message depends on what sits in slot 1: a plain Lua table gets "unknown member
			// name", while nil or any other value gets "attempt to index ... on a nil value".
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPrevPoints");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPrevPoints on a nil value");
			}
		}
		// Push converts the int to a Lua number.
		LuaScriptMgr.Push(L, boxNotify.iPrevPoints);
		return 1;
	}

	/// <summary>
	/// Same null checks as the iPrevPoints getter; pushes iPostPoints as a Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iPostPoints(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPostPoints");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPostPoints on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iPostPoints);
		return 1;
	}

	/// <summary>
	/// Returns the int iLivenessCount field after the standard slot-1 object check.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iLivenessCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iLivenessCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iLivenessCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iLivenessCount);
		return 1;
	}

	/// <summary>
	/// Array getter: the field holds a LivenessInfo array rather than a scalar, so a different push
	/// call is used.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_astLivenessInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astLivenessInfo");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astLivenessInfo on a nil value");
			}
		}
		// PushArray hands Lua the array as a single value, so the script receives one array handle
		// rather than a sequence of results.
		LuaScriptMgr.PushArray(L, boxNotify.astLivenessInfo);
		return 1;
	}

	/// <summary>
	/// Returns iBoxCount as a number after the usual object check on slot 1.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iBoxCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iBoxCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iBoxCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iBoxCount);
		return 1;
	}

	/// <summary>
	/// Array getter for the BoxAwards array held in astBoxAwards.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_astBoxAwards(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astBoxAwards");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astBoxAwards on a nil value");
			}
		}
		// Like astLivenessInfo, this pushes the array held by the field through PushArray.
		LuaScriptMgr.PushArray(L, boxNotify.astBoxAwards);
		return 1;
	}

	/// <summary>
	/// Returns iPrevBoxCount as a number; the checks match the other int getters.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iPrevBoxCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPrevBoxCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPrevBoxCount on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iPrevBoxCount);
		return 1;
	}

	/// <summary>
	/// Returns iLevel as a number after the standard slot-1 check.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iLevel");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iLevel on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iLevel);
		return 1;
	}

	/// <summary>
	/// Returns iTimeBox as a Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iTimeBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iTimeBox");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iTimeBox on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iTimeBox);
		return 1;
	}

	/// <summary>
	/// Returns iTimeBoxType as a Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iTimeBoxType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iTimeBoxType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iTimeBoxType on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iTimeBoxType);
		return 1;
	}

	/// <summary>
	/// Returns iCoinAward as a Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iCoinAward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iCoinAward");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iCoinAward on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iCoinAward);
		return 1;
	}

	/// <summary>
	/// Object getter: stCoinAwardTips is a CalcuAwardTips value, so it is pushed as userdata rather
	/// than as a number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_stCoinAwardTips(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name stCoinAwardTips");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index stCoinAwardTips on a nil value");
			}
		}
		// PushObject gives Lua a handle to the nested CalcuAwardTips, whose own members are
		// reached through that handle.
		LuaScriptMgr.PushObject(L, boxNotify.stCoinAwardTips);
		return 1;
	}

	/// <summary>
	/// The flag field is a byte; Push converts it to a Lua number, so Lua sees a number rather than
	/// a boolean.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_bBoxCDTimeAcceFlag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name bBoxCDTimeAcceFlag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index bBoxCDTimeAcceFlag on a nil value");
			}
		}
		// A value of 0 reaches Lua as the number 0, which Lua treats as true in conditions, so
		// scripts must compare it to 0 explicitly.
		LuaScriptMgr.Push(L, boxNotify.bBoxCDTimeAcceFlag);
		return 1;
	}

	/// <summary>
	/// Returns iBoxAcceCDTime as a Lua number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_iBoxAcceCDTime(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iBoxAcceCDTime");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iBoxAcceCDTime on a nil value");
			}
		}
		LuaScriptMgr.Push(L, boxNotify.iBoxAcceCDTime);
		return 1;
	}

	/// <summary>
	/// Object getter for the nested PriorityBonusData in stPriorityBonus.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_stPriorityBonus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name stPriorityBonus");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index stPriorityBonus on a nil value");
			}
		}
		// Pushed as userdata, like stCoinAwardTips.
		LuaScriptMgr.PushObject(L, boxNotify.stPriorityBonus);
		return 1;
	}

	/// <summary>
	/// Static field, so the value is shared by every BoxNotify and no instance is read from the
	/// stack.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_usereflection(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BoxNotify.usereflection);
		return 1;
	}

	/// <summary>
	/// Static version constant, readable from Lua only.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_BASEVERSION(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BoxNotify.BASEVERSION);
		return 1;
	}

	/// <summary>
	/// Static version constant, readable from Lua only.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_CURRVERSION(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BoxNotify.CURRVERSION);
		return 1;
	}

	/// <summary>
	/// Static constant tied to the stPriorityBonus field; like the other version values, it has no
	/// setter.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int get_VERSION_stPriorityBonus(IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.BoxNotify.VERSION_stPriorityBonus);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every instance field below: slot 1 is the object, slot 3 is the new
	/// value, slot 2 is not read, and 0 is returned because nothing is pushed.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iPrevPoints(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPrevPoints");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPrevPoints on a nil value");
			}
		}
		// GetNumber returns a double; the int cast drops the fractional part toward zero, so 7.9
		// stores 7 and -2.5 stores -2.
		boxNotify.iPrevPoints = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Same conversion as iPrevPoints: the Lua number in slot 3 is truncated to int.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iPostPoints(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPostPoints");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPostPoints on a nil value");
			}
		}
		boxNotify.iPostPoints = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Stores slot 3 truncated to int after the null-object check.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iLivenessCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iLivenessCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iLivenessCount on a nil value");
			}
		}
		boxNotify.iLivenessCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Array setter: replaces the whole astLivenessInfo array with one built from the Lua value in
	/// slot 3.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_astLivenessInfo(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astLivenessInfo");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astLivenessInfo on a nil value");
			}
		}
		// GetArrayObject builds a LivenessInfo array from slot 3; the field then refers to that
		// array, and the old one is no longer reachable through it.
		boxNotify.astLivenessInfo = LuaScriptMgr.GetArrayObject<Protocol.LivenessInfo>(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates the Lua number in slot 3 to int and stores it in iBoxCount.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iBoxCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iBoxCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iBoxCount on a nil value");
			}
		}
		boxNotify.iBoxCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Array setter for astBoxAwards, with the same replace-whole-array behaviour as
	/// astLivenessInfo.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_astBoxAwards(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name astBoxAwards");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index astBoxAwards on a nil value");
			}
		}
		// Reads slot 3 as an array of BoxAwards objects.
		boxNotify.astBoxAwards = LuaScriptMgr.GetArrayObject<Protocol.BoxAwards>(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iPrevBoxCount.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iPrevBoxCount(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iPrevBoxCount");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iPrevBoxCount on a nil value");
			}
		}
		boxNotify.iPrevBoxCount = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iLevel.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iLevel(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iLevel");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iLevel on a nil value");
			}
		}
		boxNotify.iLevel = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iTimeBox.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iTimeBox(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iTimeBox");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iTimeBox on a nil value");
			}
		}
		boxNotify.iTimeBox = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iTimeBoxType.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iTimeBoxType(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iTimeBoxType");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iTimeBoxType on a nil value");
			}
		}
		boxNotify.iTimeBoxType = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iCoinAward.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iCoinAward(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iCoinAward");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iCoinAward on a nil value");
			}
		}
		boxNotify.iCoinAward = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Object setter: the value in slot 3 must be CalcuAwardTips userdata rather than a number.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_stCoinAwardTips(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name stCoinAwardTips");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index stCoinAwardTips on a nil value");
			}
		}
		// GetNetObject fetches slot 3 as the requested type; the field then refers to that object.
		boxNotify.stCoinAwardTips = (Protocol.CalcuAwardTips)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.CalcuAwardTips));
		return 0;
	}

	/// <summary>
	/// Byte setter: the Lua number is cast to byte, so a script passes 0 or 1 rather than false or
	/// true.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_bBoxCDTimeAcceFlag(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name bBoxCDTimeAcceFlag");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index bBoxCDTimeAcceFlag on a nil value");
			}
		}
		// The fractional part is dropped before narrowing, so 1.0 and 1.6 both store 1.
		boxNotify.bBoxCDTimeAcceFlag = (byte)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Truncates slot 3 to int and stores it in iBoxAcceCDTime.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_iBoxAcceCDTime(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name iBoxAcceCDTime");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index iBoxAcceCDTime on a nil value");
			}
		}
		boxNotify.iBoxAcceCDTime = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Object setter for stPriorityBonus; slot 3 must hold PriorityBonusData userdata.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_stPriorityBonus(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)luaObject;
		if (boxNotify == null)
		{
			uLuaInterface.LuaTypes luaTypes = uLuaInterface.LuaDLL.lua_type(L, 1);
			if (luaTypes == uLuaInterface.LuaTypes.LUA_TTABLE)
			{
				uLuaInterface.LuaDLL.luaL_error(L, "unknown member name stPriorityBonus");
			}
			else
			{
				uLuaInterface.LuaDLL.luaL_error(L, "attempt to index stPriorityBonus on a nil value");
			}
		}
		// The field is replaced by the object fetched from slot 3, typed as PriorityBonusData.
		boxNotify.stPriorityBonus = (Protocol.PriorityBonusData)LuaScriptMgr.GetNetObject(L, 3, typeof(Protocol.PriorityBonusData));
		return 0;
	}

	/// <summary>
	/// Writes a static field, so the change applies to every BoxNotify, not only the object the
	/// script indexed.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int set_usereflection(IntPtr L)
	{
		// Still reads slot 3, matching the instance setters' stack layout, even though slot 1 is
		// not used.
		Protocol.BoxNotify.usereflection = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua method construct; with colon syntax, obj:construct() puts obj in slot 1, so exactly one
	/// argument is expected.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int construct(IntPtr L)
	{
		// CheckArgsCount rejects any call whose stack size is not 1 before the object is read.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf reads slot 1 as the receiver; the type name string is passed along with
		// it.
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
		// The TdrError code is returned to Lua as the single result, so scripts check it rather
		// than relying on an exception.
		tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.construct();
		LuaScriptMgr.Push(L, e);
		return 1;
	}

	/// <summary>
	/// Two overloads are chosen by stack size: 3 values select the TdrWriteBuf form and 5 select
	/// the raw byte-array form; any other count is an error.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int pack(IntPtr L)
	{
		// Stack size includes self, so obj:pack(wbuf, ver) gives 3 and obj:pack(bytes, off, size,
		// ver) gives 5.
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			tsf4g_tdr_csharp.TdrWriteBuf writeBuf = (tsf4g_tdr_csharp.TdrWriteBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrWriteBuf));
			// The version number arrives as a Lua double and is cast to uint before being passed
			// to the TDR pack call.
			uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// writeBuf is passed by ref, so pack may replace it; the value pushed afterwards is
			// whatever the variable holds after the call.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.pack(ref writeBuf, cutVer);
			LuaScriptMgr.Push(L, e);
			// Results are returned in order: error code first, then the write buffer, so Lua
			// receives err, buf.
			LuaScriptMgr.PushObject(L, writeBuf);
			result = 2;
		}
		else if (num == 5)
		{
			// Five-argument form: self, byte array, start offset, size, version.
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			byte[] hbuf = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int hoff = (int)LuaScriptMgr.GetNumber(L, 3);
			// The size is read as a boxed int object through GetNetObject, while the offset is
			// read through GetNumber.
			int iosize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint cutVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			// hbuf and iosize are both passed by ref; after the call iosize holds whatever value
			// pack set.
			tsf4g_tdr_csharp.TdrError.ErrorType e2 = boxNotify.pack(ref hbuf, hoff, ref iosize, cutVer2);
			LuaScriptMgr.Push(L, e2);
			// Pushes error code, byte array and updated size, so Lua receives err, bytes, size as
			// three results.
			LuaScriptMgr.PushArray(L, hbuf);
			LuaScriptMgr.Push(L, iosize);
			result = 3;
		}
		else
		{
			// Stack sizes other than 3 or 5 end here; 0 results are reported.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.pack");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Mirrors pack with the same two stack sizes, but takes a TdrReadBuf or byte array to decode
	/// from.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int unpack(IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		// Three values select the TdrReadBuf form, for example obj:unpack(rbuf, ver).
		if (num == 3)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			tsf4g_tdr_csharp.TdrReadBuf readBuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// readBuf is passed by ref and pushed back, so Lua receives err, rbuf.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.unpack(ref readBuf, cutVer);
			LuaScriptMgr.Push(L, e);
			// Pushing readBuf returns its post-call value to the script, since the ref change is
			// otherwise lost.
			LuaScriptMgr.PushObject(L, readBuf);
			result = 2;
		}
		else if (num == 5)
		{
			// Five values select the byte-array form: self, bytes, offset, size, version.
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			byte[] hbuf = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int hoff = (int)LuaScriptMgr.GetNumber(L, 3);
			int iosize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint cutVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			// iosize is in/out: it is read from slot 4, passed by ref and then pushed as the third
			// result.
			tsf4g_tdr_csharp.TdrError.ErrorType e2 = boxNotify.unpack(ref hbuf, hoff, ref iosize, cutVer2);
			LuaScriptMgr.Push(L, e2);
			LuaScriptMgr.PushArray(L, hbuf);
			// Three values go back to Lua: err, the byte array, and the size.
			LuaScriptMgr.Push(L, iosize);
			result = 3;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.unpack");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same argument layout and return values as unpack, but calls the object's load method
	/// instead.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int load(IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		if (num == 3)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			tsf4g_tdr_csharp.TdrReadBuf readBuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			uint cutVer = (uint)LuaScriptMgr.GetNumber(L, 3);
			// Returns err and the read buffer after load; the buffer is pushed back because it is
			// passed by ref.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.load(ref readBuf, cutVer);
			LuaScriptMgr.Push(L, e);
			LuaScriptMgr.PushObject(L, readBuf);
			result = 2;
		}
		else if (num == 5)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			byte[] hbuf = (byte[])LuaScriptMgr.GetNetObject(L, 2, typeof(byte[]));
			int hoff = (int)LuaScriptMgr.GetNumber(L, 3);
			int iosize = (int)LuaScriptMgr.GetNetObject(L, 4, typeof(int));
			uint cutVer2 = (uint)LuaScriptMgr.GetNumber(L, 5);
			// The byte-array form returns err, bytes, and the size left in iosize after the call.
			tsf4g_tdr_csharp.TdrError.ErrorType e2 = boxNotify.load(ref hbuf, hoff, ref iosize, cutVer2);
			LuaScriptMgr.Push(L, e2);
			LuaScriptMgr.PushArray(L, hbuf);
			LuaScriptMgr.Push(L, iosize);
			result = 3;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.load");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Both overloads take four values, so the stack count alone cannot pick one and the type in
	/// slot 2 decides.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int visualize(IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		// CheckTypes tests slots 1 to 4 against the listed types; a TdrVisualBuf in slot 2 selects
		// this first branch, which is tried before the string form.
		if (num == 4 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(Protocol.BoxNotify),
			typeof(tsf4g_tdr_csharp.TdrVisualBuf),
			typeof(int),
			typeof(char)
		}))
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			// Slot 2 is read with GetLuaObject and then cast, relying on the CheckTypes test that
			// just passed.
			tsf4g_tdr_csharp.TdrVisualBuf vbuf = (tsf4g_tdr_csharp.TdrVisualBuf)LuaScriptMgr.GetLuaObject(L, 2);
			int indent = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 3);
			// The separator comes in as a Lua number holding a character code, so passing 44 gives
			// ',' and passing 9 gives a tab.
			char sep = (char)uLuaInterface.LuaDLL.lua_tonumber(L, 4);
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.visualize(ref vbuf, indent, sep);
			LuaScriptMgr.Push(L, e);
			LuaScriptMgr.PushObject(L, vbuf);
			result = 2;
		}
		else if (num == 4 && LuaScriptMgr.CheckTypes(L, 1, new Type[]
		{
			typeof(Protocol.BoxNotify),
			typeof(string),
			typeof(int),
			typeof(char)
		}))
		{
			// String form: reached only when slot 2 did not match TdrVisualBuf but does match
			// string.
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			string text = (string)LuaScriptMgr.GetLuaObject(L, 2);
			int indent = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 3);
			char sep = (char)uLuaInterface.LuaDLL.lua_tonumber(L, 4);
			// text is passed by ref and visualize may replace it; the string is then returned to
			// Lua as the second result.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.visualize(ref text, indent, sep);
			LuaScriptMgr.Push(L, e);
			// Pushing text is the only way the script sees the produced string, because C# strings
			// are immutable and the ref change stays on the C# side.
			LuaScriptMgr.Push(L, text);
			result = 2;
		}
		else
		{
			// Reached when there are not four values or when neither type list matches.
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.visualize");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Two overloads by stack size: 3 values use a TdrReadBuf and 4 use a byte array with an
	/// offset; both return err and size.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int getSizeInfo(IntPtr L)
	{
		int num = uLuaInterface.LuaDLL.lua_gettop(L);
		int result;
		// For example, obj:getSizeInfo(rbuf, size) gives a stack size of 3.
		if (num == 3)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			tsf4g_tdr_csharp.TdrReadBuf rbuf = (tsf4g_tdr_csharp.TdrReadBuf)LuaScriptMgr.GetNetObject(L, 2, typeof(tsf4g_tdr_csharp.TdrReadBuf));
			// size is fetched as a boxed uint object through GetNetObject rather than converted
			// from a Lua number with GetNumber.
			uint size = (uint)LuaScriptMgr.GetNetObject(L, 3, typeof(uint));
			// rbuf is passed by value and not pushed back; only size is ref and gets returned.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.getSizeInfo(rbuf, ref size);
			LuaScriptMgr.Push(L, e);
			LuaScriptMgr.Push(L, size);
			result = 2;
		}
		else if (num == 4)
		{
			Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
			// GetArrayNumber<byte> builds a byte array from the Lua value in slot 2.
			byte[] buf = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int off = (int)LuaScriptMgr.GetNumber(L, 3);
			// The 4-value form reads size from slot 4, one slot later than the 3-value form,
			// because the offset occupies slot 3.
			uint size = (uint)LuaScriptMgr.GetNetObject(L, 4, typeof(uint));
			// Pushes the error code and the size computed from the byte array starting at off.
			tsf4g_tdr_csharp.TdrError.ErrorType e = boxNotify.getSizeInfo(buf, off, ref size);
			LuaScriptMgr.Push(L, e);
			LuaScriptMgr.Push(L, size);
			result = 2;
		}
		else
		{
			uLuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: Protocol.BoxNotify.getSizeInfo");
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Returns the class id from the instance method getClassId, unlike get_CLASS_ID, which reads
	/// the static constant.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int getClassId(IntPtr L)
	{
		// Accepts only self, as in obj:getClassId().
		LuaScriptMgr.CheckArgsCount(L, 1);
		Protocol.BoxNotify boxNotify = (Protocol.BoxNotify)LuaScriptMgr.GetNetObjectSelf(L, 1, "Protocol.BoxNotify");
		// The int result is pushed as a Lua number and is the only value returned.
		int num = boxNotify.getClassId();
		LuaScriptMgr.Push(L, num);
		return 1;
	}
}
