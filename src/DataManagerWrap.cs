/*
 * Exposes the DataManager class to Lua scripts through the uLuaInterface binding. Register hands
 * the Lua runtime one table of callable methods and one table of property accessors, published
 * under the global name "DataManager". Each callback reads its arguments from the Lua stack of
 * state L, converts them to the C# types, calls the matching DataManager member, pushes any result
 * back, and returns the number of values it pushed. Instance accessors take the wrapped object
 * from stack slot 1, while the accessors for static members need no instance. Lua code can reach
 * none of these callbacks until Register has run for that state.
 */
using System;
using uLuaInterface;

public class DataManagerWrap
{
	/// <summary>
	/// Cached once per type load so that GetClassType can push the same System.Type object on every
	/// call without repeating the typeof lookup.
	/// </summary>
	static Type classType = typeof(DataManager);

	/// <summary>
	/// Builds both registration tables and passes them to LuaScriptMgr.RegisterLib. The string
	/// names in the tables are the keys Lua code uses, so renaming an entry changes the
	/// script-facing API even if the C# member keeps its name. The final typeof(object) argument
	/// names the base type of the registered library.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry maps a Lua method name to the static callback that services it. "New" and
		// "GetClassType" are not DataManager members; the wrapper supplies them itself as a
		// constructor and a type accessor.
		LuaMethod[] regs = new LuaMethod[]
		{
            new LuaMethod("ResetEnergy", ResetEnergy),
            new LuaMethod("Reset", Reset),
            new LuaMethod("Step", Step),
            new LuaMethod("DoUpdate", DoUpdate),
            new LuaMethod("SetStartFrame", SetStartFrame),
            new LuaMethod("CacheSnakeInfo", CacheSnakeInfo),
            new LuaMethod("CacheSnakeFrame", CacheSnakeFrame),
            new LuaMethod("IsSeriousLost", IsSeriousLost),
            new LuaMethod("SetFrameFinish", SetFrameFinish),
            new LuaMethod("GetCurrentFrameDelay", GetCurrentFrameDelay),
            new LuaMethod("GetExpectServerFrame", GetExpectServerFrame),
            new LuaMethod("GetPassedTime", GetPassedTime),
            new LuaMethod("GetLastFrame", GetLastFrame),
            new LuaMethod("New", _CreateDataManager),
            new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua property name with a getter and a setter. A null setter, as for
		// MyMaxEnergy and Instance, makes that property read-only from Lua.
		LuaField[] fields = new LuaField[]
		{
            new LuaField("CameraTrackInfo", get_CameraTrackInfo, set_CameraTrackInfo),
            new LuaField("BattleId", get_BattleId, set_BattleId),
            new LuaField("IsInBattle", get_IsInBattle, set_IsInBattle),
            new LuaField("svrDeltaTime", get_svrDeltaTime, set_svrDeltaTime),
            new LuaField("expectFrame", get_expectFrame, set_expectFrame),
            new LuaField("startSvrFrame", get_startSvrFrame, set_startSvrFrame),
            new LuaField("localFrame", get_localFrame, set_localFrame),
            new LuaField("latestFrame", get_latestFrame, set_latestFrame),
            new LuaField("AccCameraScaleArg", get_AccCameraScaleArg, set_AccCameraScaleArg),
            new LuaField("g_IsOpenWelfareCenterNewNoticeOpen", get_g_IsOpenWelfareCenterNewNoticeOpen, set_g_IsOpenWelfareCenterNewNoticeOpen),
            new LuaField("g_CoupleTeamOpen", get_g_CoupleTeamOpen, set_g_CoupleTeamOpen),
            new LuaField("FrameDelayToDisconnect", get_FrameDelayToDisconnect, set_FrameDelayToDisconnect),
            new LuaField("HeartBeatInterval", get_HeartBeatInterval, set_HeartBeatInterval),
            new LuaField("LostFrameCheckInterval", get_LostFrameCheckInterval, set_LostFrameCheckInterval),
            new LuaField("RealLostFrameCntInCheck", get_RealLostFrameCntInCheck, set_RealLostFrameCntInCheck),
            new LuaField("MyEnergy", get_MyEnergy, set_MyEnergy),
            new LuaField("MyMaxEnergy", get_MyMaxEnergy, null),
            new LuaField("Instance", get_Instance, null),
		};

		// The C# type is passed alongside the name, which lets the runtime tie pushed DataManager
		// objects to this method and field table.
		LuaScriptMgr.RegisterLib(L, "DataManager", typeof(DataManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// Lua-side constructor, called as DataManager.New(). It accepts only an empty argument list,
	/// so any argument at all raises a Lua error instead of building an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateDataManager(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here is the number of
		// arguments the script passed.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			DataManager obj = new DataManager();
			// The new object goes onto the stack as userdata, so Lua gets a handle to the C#
			// instance rather than a copy of its fields.
			LuaScriptMgr.PushObject(L, obj);
		}
		else
		{
			// luaL_error raises a Lua error carrying this message. The return of 0 below reports
			// that no results were pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: DataManager.New");
			return 0;
		}

		// One result is pushed: the new object.
		return 1;
	}

	/// <summary>
	/// Pushes the cached System.Type of DataManager. It reads nothing from the stack, so it works
	/// with or without a receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Instance getter, run when a script reads obj.CameraTrackInfo. This and every other instance
	/// getter and setter in this wrapper follow the same steps: resolve slot 1 to a DataManager and
	/// raise a Lua error when that fails. The getter then pushes the value and returns 1, and the
	/// setter assigns the value and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CameraTrackInfo(IntPtr L)
	{
		// Slot 1 holds the receiver of the property access. GetLuaObject maps it back to the C#
		// object when it is one.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		// A null result means slot 1 did not resolve to a DataManager. The error text tells the
		// two cases apart.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the key was looked up on the class table itself rather than
			// on an instance, so it is reported as an unknown member. Anything else, usually nil,
			// is reported as indexing a nil value.
			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CameraTrackInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index CameraTrackInfo on a nil value");
		}

		// PushObject is used because CameraTrackInfo is a reference type, so Lua receives a handle
		// to the same object. Changes made through it from Lua therefore land on the object that
		// DataManager holds.
		LuaScriptMgr.PushObject(L, obj.CameraTrackInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BattleId");
			else
				LuaDLL.luaL_error(L, "attempt to index BattleId on a nil value");
		}

		// Push is chosen by overload on the C# type of the value. BattleId, a ulong, reaches Lua
		// as a Lua number.
		LuaScriptMgr.Push(L, obj.BattleId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInBattle");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInBattle on a nil value");
		}

		LuaScriptMgr.Push(L, obj.IsInBattle);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_svrDeltaTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name svrDeltaTime");
			else
				LuaDLL.luaL_error(L, "attempt to index svrDeltaTime on a nil value");
		}

		LuaScriptMgr.Push(L, obj.svrDeltaTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_expectFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name expectFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index expectFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.expectFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startSvrFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name startSvrFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index startSvrFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.startSvrFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name localFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index localFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.localFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_latestFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name latestFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index latestFrame on a nil value");
		}

		LuaScriptMgr.Push(L, obj.latestFrame);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccCameraScaleArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AccCameraScaleArg");
			else
				LuaDLL.luaL_error(L, "attempt to index AccCameraScaleArg on a nil value");
		}

		LuaScriptMgr.Push(L, obj.AccCameraScaleArg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_g_IsOpenWelfareCenterNewNoticeOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name g_IsOpenWelfareCenterNewNoticeOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index g_IsOpenWelfareCenterNewNoticeOpen on a nil value");
		}

		// Pushed as a boolean. The matching setter reads it back with GetBoolean.
		LuaScriptMgr.Push(L, obj.g_IsOpenWelfareCenterNewNoticeOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_g_CoupleTeamOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name g_CoupleTeamOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index g_CoupleTeamOpen on a nil value");
		}

		// g_CoupleTeamOpen is an int array, so PushArray is used. The setter below rebuilds the
		// array from a Lua value with GetArrayNumber<int>.
		LuaScriptMgr.PushArray(L, obj.g_CoupleTeamOpen);
		return 1;
	}

	/// <summary>
	/// Static property getter. It reads no receiver from slot 1, so it returns the same class-wide
	/// value whether Lua reads it on an instance or on the class table. The other static getters
	/// follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameDelayToDisconnect(IntPtr L)
	{
		LuaScriptMgr.Push(L, DataManager.FrameDelayToDisconnect);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeartBeatInterval(IntPtr L)
	{
		LuaScriptMgr.Push(L, DataManager.HeartBeatInterval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LostFrameCheckInterval(IntPtr L)
	{
		LuaScriptMgr.Push(L, DataManager.LostFrameCheckInterval);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RealLostFrameCntInCheck(IntPtr L)
	{
		LuaScriptMgr.Push(L, DataManager.RealLostFrameCntInCheck);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MyEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MyEnergy");
			else
				LuaDLL.luaL_error(L, "attempt to index MyEnergy on a nil value");
		}

		LuaScriptMgr.Push(L, obj.MyEnergy);
		return 1;
	}

	/// <summary>
	/// MyMaxEnergy has a getter but no setter in the field table, so assigning to it from Lua is
	/// not routed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MyMaxEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MyMaxEnergy");
			else
				LuaDLL.luaL_error(L, "attempt to index MyMaxEnergy on a nil value");
		}

		LuaScriptMgr.Push(L, obj.MyMaxEnergy);
		return 1;
	}

	/// <summary>
	/// Pushes the static DataManager.Instance. It ignores the stack, so it works both as
	/// DataManager.Instance and through an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, DataManager.Instance);
		return 1;
	}

	/// <summary>
	/// Instance setter, run when a script assigns obj.CameraTrackInfo. For a property assignment
	/// the stack holds the receiver in slot 1, the key in slot 2 and the new value in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CameraTrackInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name CameraTrackInfo");
			else
				LuaDLL.luaL_error(L, "attempt to index CameraTrackInfo on a nil value");
		}

		// GetNetObject converts slot 3 to a CameraTrackInfo. The explicit cast makes a value of
		// any other resulting type fail here instead of being stored.
		obj.CameraTrackInfo = (CameraTrackInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(CameraTrackInfo));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name BattleId");
			else
				LuaDLL.luaL_error(L, "attempt to index BattleId on a nil value");
		}

		// Lua numbers reach C# as doubles, so BattleId only receives integer values up to 2^53
		// exactly. The cast to ulong also drops any fraction.
		obj.BattleId = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsInBattle(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name IsInBattle");
			else
				LuaDLL.luaL_error(L, "attempt to index IsInBattle on a nil value");
		}

		// GetBoolean reads slot 3 as a Lua boolean.
		obj.IsInBattle = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_svrDeltaTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name svrDeltaTime");
			else
				LuaDLL.luaL_error(L, "attempt to index svrDeltaTime on a nil value");
		}

		// The double from Lua is narrowed to float, so values carry only single precision once
		// stored.
		obj.svrDeltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_expectFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name expectFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index expectFrame on a nil value");
		}

		// The double-to-uint cast truncates toward zero, so an assignment of 12.9 stores 12.
		// startSvrFrame, localFrame and latestFrame convert the same way.
		obj.expectFrame = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startSvrFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name startSvrFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index startSvrFrame on a nil value");
		}

		obj.startSvrFrame = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name localFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index localFrame on a nil value");
		}

		obj.localFrame = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_latestFrame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name latestFrame");
			else
				LuaDLL.luaL_error(L, "attempt to index latestFrame on a nil value");
		}

		obj.latestFrame = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AccCameraScaleArg(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name AccCameraScaleArg");
			else
				LuaDLL.luaL_error(L, "attempt to index AccCameraScaleArg on a nil value");
		}

		// AccCameraScaleArg is stored as a string taken from slot 3. The getter pushes it back as
		// a string.
		obj.AccCameraScaleArg = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_g_IsOpenWelfareCenterNewNoticeOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name g_IsOpenWelfareCenterNewNoticeOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index g_IsOpenWelfareCenterNewNoticeOpen on a nil value");
		}

		obj.g_IsOpenWelfareCenterNewNoticeOpen = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_g_CoupleTeamOpen(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name g_CoupleTeamOpen");
			else
				LuaDLL.luaL_error(L, "attempt to index g_CoupleTeamOpen on a nil value");
		}

		// The value in slot 3 is read as an array of ints. The result replaces the whole field
		// rather than merging into the existing array.
		obj.g_CoupleTeamOpen = LuaScriptMgr.GetArrayNumber<int>(L, 3);
		return 0;
	}

	/// <summary>
	/// Static setter. It writes DataManager.FrameDelayToDisconnect, which is shared by all
	/// instances. Slot 3 is still the value slot, because the stack keeps the receiver and key
	/// layout even though no receiver is read. The other static setters follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FrameDelayToDisconnect(IntPtr L)
	{
		// The cast to int truncates, so assigning 2.5 from Lua stores 2.
		DataManager.FrameDelayToDisconnect = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeartBeatInterval(IntPtr L)
	{
		DataManager.HeartBeatInterval = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LostFrameCheckInterval(IntPtr L)
	{
		DataManager.LostFrameCheckInterval = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RealLostFrameCntInCheck(IntPtr L)
	{
		DataManager.RealLostFrameCntInCheck = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MyEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		DataManager obj = (DataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name MyEnergy");
			else
				LuaDLL.luaL_error(L, "attempt to index MyEnergy on a nil value");
		}

		// MyEnergy is stored as a float narrowed from the Lua double.
		obj.MyEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Method wrapper for obj:ResetEnergy(). The colon call puts the instance in slot 1, so the
	/// expected count of 1 covers only the receiver. Like the other void wrappers, it pushes
	/// nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetEnergy(IntPtr L)
	{
		// CheckArgsCount rejects any other stack size before the receiver is touched. An extra
		// trailing argument is therefore an error, not silently ignored.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf resolves slot 1 as the receiver. The "DataManager" string names the
		// type in its error report when slot 1 is not usable.
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		obj.ResetEnergy();
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		obj.Reset();
		return 0;
	}

	/// <summary>
	/// Wrapper for obj:Step(dt). The count of 2 is the receiver plus one number, and that number is
	/// narrowed from double to float before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Step(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.Step(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as Step: the receiver plus one float, forwarded to DoUpdate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.DoUpdate(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		// The frame number arrives as a Lua double and is truncated to uint, so
		// SetStartFrame(100.7) passes 100.
		uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
		obj.SetStartFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Wrapper for obj:CacheSnakeInfo(msg). The message in slot 2 must convert to
	/// Protocol.SnakeInfoNtf, so a Lua table or other value of the wrong type fails at the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheSnakeInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		Protocol.SnakeInfoNtf arg0 = (Protocol.SnakeInfoNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.SnakeInfoNtf));
		obj.CacheSnakeInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CacheSnakeFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		// Same conversion as CacheSnakeInfo, but for a Protocol.SnakeMoveFrameNtf, forwarded to
		// CacheSnakeFrame.
		Protocol.SnakeMoveFrameNtf arg0 = (Protocol.SnakeMoveFrameNtf)LuaScriptMgr.GetNetObject(L, 2, typeof(Protocol.SnakeMoveFrameNtf));
		obj.CacheSnakeFrame(arg0);
		return 0;
	}

	/// <summary>
	/// Query wrapper. It forwards to IsSeriousLost, pushes the bool and returns 1, so Lua receives
	/// exactly one true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSeriousLost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		bool o = obj.IsSeriousLost();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes only the receiver and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFrameFinish(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		obj.SetFrameFinish();
		return 0;
	}

	/// <summary>
	/// Pushes the int from GetCurrentFrameDelay as a Lua number and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentFrameDelay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		int o = obj.GetCurrentFrameDelay();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes the receiver plus a float argument and returns the uint frame from
	/// GetExpectServerFrame. It is the only query wrapper here that takes an argument besides the
	/// receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExpectServerFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		uint o = obj.GetExpectServerFrame(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPassedTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		// GetPassedTime returns a float, which widens to a Lua number without loss.
		float o = obj.GetPassedTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the int from GetLastFrame as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastFrame(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		DataManager obj = (DataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "DataManager");
		int o = obj.GetLastFrame();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
