/*
 * Exposes Zalvolio.TreasureManager to Lua scripts through uLuaInterface. Register pairs each
 * script-visible name with one of the static callbacks below and passes the tables to
 * LuaScriptMgr.RegisterLib. Each callback works the same way: it reads its arguments from the Lua
 * stack at L, calls into the managed object, pushes any result, and returns the count of values
 * pushed. Field getters and setters find the instance at stack slot 1, and setters read the new
 * value from slot 3. The instance methods accept exactly one argument, the instance itself.
 */
using System;
using uLuaInterface;

public class Zalvolio_TreasureManagerWrap
{
	/// <summary>
	/// Scripts on a Lua state can use the "Zalvolio.TreasureManager" name only after this runs on
	/// that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The "New" entry maps to _CreateZalvolio_TreasureManager, so scripts construct instances
		// as Zalvolio.TreasureManager.New() rather than by the C# callback name.
		LuaMethod[] regs = new LuaMethod[]
		{            
			new LuaMethod("ClearTimeBoxData", ClearTimeBoxData),
			new LuaMethod("ClearBltRwdData", ClearBltRwdData),
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("New", _CreateZalvolio_TreasureManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// PointsPerBox, JSPointsPerBox and MaxBoxNumDaily pass null as their setter. They are
		// therefore read-only through this binding, while the other seven fields can be both read
		// and assigned.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("NeedCreateBoxWnd", get_NeedCreateBoxWnd, set_NeedCreateBoxWnd),
			new LuaField("TimeBoxType", get_TimeBoxType, set_TimeBoxType),
			new LuaField("AcceleFlag", get_AcceleFlag, set_AcceleFlag),
			new LuaField("AcceleCDTime", get_AcceleCDTime, set_AcceleCDTime),
			new LuaField("BattleMode", get_BattleMode, set_BattleMode),
			new LuaField("BltRwdData", get_BltRwdData, set_BltRwdData),
			new LuaField("CurDayData", get_CurDayData, set_CurDayData),
			new LuaField("PointsPerBox", get_PointsPerBox, null),
			new LuaField("JSPointsPerBox", get_JSPointsPerBox, null),
			new LuaField("MaxBoxNumDaily", get_MaxBoxNumDaily, null),
		};

		// Exposes the type to Lua as "Zalvolio.TreasureManager" with System.Object as its base, so
		// the method and field names in the tables above are the exact names scripts use.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.TreasureManager", typeof(Zalvolio.TreasureManager), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method back under ahead-of-time
	/// compilation, and every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateZalvolio_TreasureManager(IntPtr L)
	{
		// Lua passes the call's arguments on the stack, so lua_gettop is the argument count. For
		// example, Zalvolio.TreasureManager.New() gives 0 and creates an instance. New(5), or a
		// colon-style call that passes the class table as self, gives 1 and raises the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.TreasureManager obj = new Zalvolio.TreasureManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error, so the following return 0 is reached only if that
			// call returns.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.TreasureManager.New");
			return 0;
		}
	}

	/// <summary>
	/// The Type is looked up once when the wrapper type initialises, and GetClassType pushes this
	/// same value on each call.
	/// </summary>
	static Type classType = typeof(Zalvolio.TreasureManager);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Scripts receive the System.Type object itself and can pass it to other bound C# APIs.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedCreateBoxWnd(IntPtr L)
	{
		// Slot 1 holds the object being indexed. A null passes the cast unchanged and falls
		// through to the error branch below.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		// A null instance is reported in two ways. If slot 1 is a Lua table, such as the class
		// table itself, the member is treated as unknown on that table. Otherwise the script
		// indexed nil or a value that maps to no object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NeedCreateBoxWnd");
			else
				LuaDLL.luaL_error(L, "attempt to index NeedCreateBoxWnd on a nil value");
		}

		// The typed Push overload sends the bool as a plain Lua boolean, so scripts get a copy of
		// the value, not a live link to the field.
		LuaScriptMgr.Push(L, obj.NeedCreateBoxWnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TimeBoxType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeBoxType");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeBoxType on a nil value");
		}

		LuaScriptMgr.Push(L, obj.TimeBoxType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceleFlag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AcceleFlag");
			else
				LuaDLL.luaL_error(L, "attempt to index AcceleFlag on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AcceleFlag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcceleCDTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AcceleCDTime");
			else
				LuaDLL.luaL_error(L, "attempt to index AcceleCDTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AcceleCDTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BattleMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BattleMode");
			else
				LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
		}

		LuaScriptMgr.Push(L, obj.BattleMode);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BltRwdData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BltRwdData");
			else
				LuaDLL.luaL_error(L, "attempt to index BltRwdData on a nil value");
		}

		// The protocol object is sent with PushObject, unlike the scalar fields, which use the
		// typed Push overloads. Scripts therefore index the returned value as a C# object.
		LuaScriptMgr.PushObject(L, obj.BltRwdData);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurDayData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CurDayData");
			else
				LuaDLL.luaL_error(L, "attempt to index CurDayData on a nil value");
		}

		// This works the same as BltRwdData and exposes the PbProtocol.GSBoxNtf held in
		// CurDayData.
		LuaScriptMgr.PushObject(L, obj.CurDayData);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PointsPerBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name PointsPerBox");
			else
				LuaDLL.luaL_error(L, "attempt to index PointsPerBox on a nil value");
		}

		// PointsPerBox, JSPointsPerBox and MaxBoxNumDaily are only readable here because Register
		// gives them no setter.
		LuaScriptMgr.Push(L, obj.PointsPerBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JSPointsPerBox(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name JSPointsPerBox");
			else
				LuaDLL.luaL_error(L, "attempt to index JSPointsPerBox on a nil value");
		}

		LuaScriptMgr.Push(L, obj.JSPointsPerBox);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxBoxNumDaily(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MaxBoxNumDaily");
			else
				LuaDLL.luaL_error(L, "attempt to index MaxBoxNumDaily on a nil value");
		}

		LuaScriptMgr.Push(L, obj.MaxBoxNumDaily);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedCreateBoxWnd(IntPtr L)
	{
		// Setters run from Lua's assignment metamethod, which passes (object, key, value). Slot 1
		// is the instance and slot 2 is the field name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name NeedCreateBoxWnd");
			else
				LuaDLL.luaL_error(L, "attempt to index NeedCreateBoxWnd on a nil value");
		}

		// The new value is taken from slot 3, the right-hand side of the script's assignment.
		obj.NeedCreateBoxWnd = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TimeBoxType(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name TimeBoxType");
			else
				LuaDLL.luaL_error(L, "attempt to index TimeBoxType on a nil value");
		}

		// Lua numbers come back through GetNumber and are cast to Int32, which drops any
		// fractional part. For example, assigning 3.9 stores 3 and assigning -2.5 stores -2.
		obj.TimeBoxType = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AcceleFlag(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AcceleFlag");
			else
				LuaDLL.luaL_error(L, "attempt to index AcceleFlag on a nil value");
		}

		// AcceleFlag is stored through the same integer cast as TimeBoxType, so it is not limited
		// to 0 or 1.
		obj.AcceleFlag = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AcceleCDTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AcceleCDTime");
			else
				LuaDLL.luaL_error(L, "attempt to index AcceleCDTime on a nil value");
		}

		// AcceleCDTime gets the same Int32 truncation, so 1.5 is stored as 1.
		obj.AcceleCDTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BattleMode(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BattleMode");
			else
				LuaDLL.luaL_error(L, "attempt to index BattleMode on a nil value");
		}

		// BattleMode is the only numeric field here that is unsigned, so the number is cast to
		// UInt32 instead of Int32.
		obj.BattleMode = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BltRwdData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BltRwdData");
			else
				LuaDLL.luaL_error(L, "attempt to index BltRwdData on a nil value");
		}

		// GetNetObject is given the expected type PbProtocol.BoxNotify for the value in slot 3.
		// The result is then cast to that type before it is stored.
		obj.BltRwdData = (PbProtocol.BoxNotify)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.BoxNotify));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurDayData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CurDayData");
			else
				LuaDLL.luaL_error(L, "attempt to index CurDayData on a nil value");
		}

		// CurDayData expects a PbProtocol.GSBoxNtf, which is a different protocol type from
		// BltRwdData's BoxNotify.
		obj.CurDayData = (PbProtocol.GSBoxNtf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GSBoxNtf));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTimeBoxData(IntPtr L)
	{
		// Exactly one argument is accepted: the instance, as in obj:ClearTimeBoxData() with colon
		// syntax. GetNetObjectSelf receives the type name so it can report a wrong or missing
		// self.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TreasureManager");
		obj.ClearTimeBoxData();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearBltRwdData(IntPtr L)
	{
		// This uses the same self-only argument check as ClearTimeBoxData, and calling it with dot
		// syntax and no instance fails the count.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TreasureManager");
		obj.ClearBltRwdData();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TreasureManager");
		// Init is the only one of the five instance methods bound here that returns a value. Its
		// bool result goes back to the script, and the callback returns 1 to match.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TreasureManager");
		// Shutdown pushes nothing and returns 0, so a script that reads its result gets no value.
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.TreasureManager obj = (Zalvolio.TreasureManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.TreasureManager");
		// Reset follows the same pattern as Shutdown: it checks for self only, makes the call and
		// returns no values to Lua.
		obj.Reset();
		return 0;
	}
}
