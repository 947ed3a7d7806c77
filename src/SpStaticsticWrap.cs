/*
 * Exposes the C# SpStaticstic class to Lua scripts. Register builds a table of method callbacks
 * and a table of field getter/setter pairs, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "SpStaticstic". Each callback is a static function that reads its arguments from the
 * Lua stack L, calls the matching instance member, pushes any result and returns how many values
 * it pushed. Getters and setters take the target object from stack slot 1 and raise a Lua error
 * when it does not resolve to an object; setters read the new value from slot 3. Scripts create
 * instances with New() and then call the other entries on them.
 */
using System;
using uLuaInterface;

/// <summary>
/// Stateless holder for the Lua bindings; the only static data is the cached classType.
/// </summary>
public class SpStaticsticWrap
{
	/// <summary>
	/// Must run against a Lua state before any script touches SpStaticstic. The strings in the two
	/// arrays are the names Lua sees, so renaming an entry here changes the script-facing API
	/// without changing the C# class.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Ten method entries. New maps to _CreateSpStaticstic and GetClassType returns the
		// System.Type. The other eight forward to the instance methods with the same names.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Start", Start),
			new LuaMethod("Step", Step),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Report", Report),
			new LuaMethod("CorrectLength", CorrectLength),
			new LuaMethod("CorrentFightSeconds", CorrentFightSeconds),
			new LuaMethod("New", _CreateSpStaticstic),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Seventeen field entries, each pairing a getter and a setter callback, so every field
		// listed is both readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("InitEnergy", get_InitEnergy, set_InitEnergy),
			new LuaField("BattleStartTime", get_BattleStartTime, set_BattleStartTime),
			new LuaField("BattleFinishTime", get_BattleFinishTime, set_BattleFinishTime),
			new LuaField("LstAccTime", get_LstAccTime, set_LstAccTime),
			new LuaField("TotalAccTime", get_TotalAccTime, set_TotalAccTime),
			new LuaField("TotalAccEnergyUsed", get_TotalAccEnergyUsed, set_TotalAccEnergyUsed),
			new LuaField("KillTimes", get_KillTimes, set_KillTimes),
			new LuaField("LstAIKilled", get_LstAIKilled, set_LstAIKilled),
			new LuaField("AveAIKilledLength", get_AveAIKilledLength, set_AveAIKilledLength),
			new LuaField("SkinId", get_SkinId, set_SkinId),
			new LuaField("TotalMovableEnergyEat", get_TotalMovableEnergyEat, set_TotalMovableEnergyEat),
			new LuaField("TotalGrowupEnergyEat", get_TotalGrowupEnergyEat, set_TotalGrowupEnergyEat),
			new LuaField("TotalNormalEnergyEat", get_TotalNormalEnergyEat, set_TotalNormalEnergyEat),
			new LuaField("TotalDeadEnergyEat", get_TotalDeadEnergyEat, set_TotalDeadEnergyEat),
			new LuaField("TotalAccEnergyEat", get_TotalAccEnergyEat, set_TotalAccEnergyEat),
			new LuaField("ReviveTimes", get_ReviveTimes, set_ReviveTimes),
			new LuaField("AdsReviveTimes", get_AdsReviveTimes, set_AdsReviveTimes),
		};

		// Registers both tables with the Lua state under the library name SpStaticstic, tied to
		// the SpStaticstic type, with typeof(object) passed as the base type argument.
		LuaScriptMgr.RegisterLib(L, "SpStaticstic", typeof(SpStaticstic), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua code. Runtimes
	/// that cannot generate code at run time, such as IL2CPP, need it on every delegate target
	/// handed to native code. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSpStaticstic(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only an argument-free call is accepted. SpStaticstic.New() succeeds, while
		// SpStaticstic:New() passes the library table as an argument, makes count 1 and takes the
		// error branch.
		if (count == 0)
		{
			SpStaticstic obj = new SpStaticstic();
			// The new instance goes to Lua through PushObject. The return value of 1 tells Lua
			// that one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// In standard Lua, luaL_error raises an error and does not return. The return 0 below
			// is there only because C# requires every path to return a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: SpStaticstic.New");
		}

		return 0;
	}

	/// <summary>
	/// The Type object that GetClassType hands back to Lua.
	/// </summary>
	static Type classType = typeof(SpStaticstic);


	/// <summary>
	/// Ignores any arguments and always pushes the System.Type of SpStaticstic as its single
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter follows this pattern. Slot 1 holds the object being indexed, GetLuaObject
	/// resolves it to the C# instance, the field value is pushed, and the callback returns 1
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InitEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		// A null here means slot 1 did not map to a C# object. If slot 1 is a Lua table, the error
		// reports an unknown member; for anything else, typically nil, it reports indexing a nil
		// value. luaL_error raises in both branches, so the push below runs only for a real
		// object.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitEnergy on a nil value");
			}
		}

		// InitEnergy is a float, matching the cast in set_InitEnergy, and reaches Lua as a number.
		LuaScriptMgr.Push(L, obj.InitEnergy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleStartTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleStartTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleStartTime on a nil value");
			}
		}

		// BattleStartTime is a ulong, matching the cast in its setter.
		LuaScriptMgr.Push(L, obj.BattleStartTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleFinishTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleFinishTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleFinishTime on a nil value");
			}
		}

		// BattleFinishTime is a ulong, matching the cast in its setter.
		LuaScriptMgr.Push(L, obj.BattleFinishTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LstAccTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAccTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAccTime on a nil value");
			}
		}

		// LstAccTime is a List<float>, so it is pushed with PushObject as a C# object rather than
		// with the numeric Push overloads the other getters use.
		LuaScriptMgr.PushObject(L, obj.LstAccTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalAccTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccTime on a nil value");
			}
		}

		// TotalAccTime is a float.
		LuaScriptMgr.Push(L, obj.TotalAccTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalAccEnergyUsed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccEnergyUsed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccEnergyUsed on a nil value");
			}
		}

		// TotalAccEnergyUsed is a float.
		LuaScriptMgr.Push(L, obj.TotalAccEnergyUsed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KillTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillTimes on a nil value");
			}
		}

		// KillTimes is an int.
		LuaScriptMgr.Push(L, obj.KillTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LstAIKilled(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAIKilled");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAIKilled on a nil value");
			}
		}

		// LstAIKilled is a List<float> and, like LstAccTime, goes through PushObject.
		LuaScriptMgr.PushObject(L, obj.LstAIKilled);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AveAIKilledLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AveAIKilledLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AveAIKilledLength on a nil value");
			}
		}

		// AveAIKilledLength is a float.
		LuaScriptMgr.Push(L, obj.AveAIKilledLength);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkinId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinId on a nil value");
			}
		}

		// SkinId is an int.
		LuaScriptMgr.Push(L, obj.SkinId);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalMovableEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalMovableEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalMovableEnergyEat on a nil value");
			}
		}

		// TotalMovableEnergyEat is a float.
		LuaScriptMgr.Push(L, obj.TotalMovableEnergyEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalGrowupEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalGrowupEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalGrowupEnergyEat on a nil value");
			}
		}

		// TotalGrowupEnergyEat is a float.
		LuaScriptMgr.Push(L, obj.TotalGrowupEnergyEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalNormalEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalNormalEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalNormalEnergyEat on a nil value");
			}
		}

		// TotalNormalEnergyEat is a float.
		LuaScriptMgr.Push(L, obj.TotalNormalEnergyEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalDeadEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalDeadEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalDeadEnergyEat on a nil value");
			}
		}

		// TotalDeadEnergyEat is a float.
		LuaScriptMgr.Push(L, obj.TotalDeadEnergyEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalAccEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccEnergyEat on a nil value");
			}
		}

		// TotalAccEnergyEat is a float.
		LuaScriptMgr.Push(L, obj.TotalAccEnergyEat);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReviveTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveTimes on a nil value");
			}
		}

		// ReviveTimes is an int.
		LuaScriptMgr.Push(L, obj.ReviveTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdsReviveTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdsReviveTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdsReviveTimes on a nil value");
			}
		}

		// AdsReviveTimes is an int.
		LuaScriptMgr.Push(L, obj.AdsReviveTimes);
		return 1;
	}

	/// <summary>
	/// Every setter follows this pattern. It resolves the object in slot 1 with the same null
	/// checks and messages as the getters, reads the assigned value from slot 3, and returns 0
	/// because an assignment yields no Lua result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InitEnergy(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name InitEnergy");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index InitEnergy on a nil value");
			}
		}

		// The Lua number is narrowed to float, so a value such as 0.1 is stored as the nearest
		// float rather than the exact double.
		obj.InitEnergy = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleStartTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleStartTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleStartTime on a nil value");
			}
		}

		// The cast to ulong drops any fraction: 1500.9 is stored as 1500.
		obj.BattleStartTime = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleFinishTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleFinishTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleFinishTime on a nil value");
			}
		}

		// The cast to ulong drops any fraction, as in set_BattleStartTime.
		obj.BattleFinishTime = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LstAccTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAccTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAccTime on a nil value");
			}
		}

		// GetNetObject reads slot 3 and checks it against List<float>. The assigned value
		// therefore has to be a C# list of that type, not a plain number.
		obj.LstAccTime = (System.Collections.Generic.List<System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Single>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalAccTime(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccTime");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccTime on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalAccTime = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalAccEnergyUsed(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccEnergyUsed");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccEnergyUsed on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalAccEnergyUsed = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KillTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name KillTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index KillTimes on a nil value");
			}
		}

		// The cast to int truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
		obj.KillTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LstAIKilled(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAIKilled");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAIKilled on a nil value");
			}
		}

		// Like set_LstAccTime, this takes a List<float> object from slot 3 through GetNetObject.
		obj.LstAIKilled = (System.Collections.Generic.List<System.Single>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Single>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AveAIKilledLength(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AveAIKilledLength");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AveAIKilledLength on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.AveAIKilledLength = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkinId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinId on a nil value");
			}
		}

		// The cast to int truncates toward zero, so a fractional id such as 12.5 is stored as 12.
		obj.SkinId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalMovableEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalMovableEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalMovableEnergyEat on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalMovableEnergyEat = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalGrowupEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalGrowupEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalGrowupEnergyEat on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalGrowupEnergyEat = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalNormalEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalNormalEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalNormalEnergyEat on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalNormalEnergyEat = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalDeadEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalDeadEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalDeadEnergyEat on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalDeadEnergyEat = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalAccEnergyEat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalAccEnergyEat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalAccEnergyEat on a nil value");
			}
		}

		// Narrowed to float on assignment.
		obj.TotalAccEnergyEat = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ReviveTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ReviveTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ReviveTimes on a nil value");
			}
		}

		// The cast to int truncates toward zero.
		obj.ReviveTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AdsReviveTimes(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpStaticstic obj = (SpStaticstic)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdsReviveTimes");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdsReviveTimes on a nil value");
			}
		}

		// The cast to int truncates toward zero, as in set_ReviveTimes.
		obj.AdsReviveTimes = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Every method wrapper follows this pattern. CheckArgsCount enforces an exact stack size, and
	/// slot 1 must be the instance, so Lua calls it with a colon, as in obj:Init().
	/// GetNetObjectSelf resolves that instance, given the type name SpStaticstic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Exactly one value is expected: the instance itself. Extra arguments fail the check.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		obj.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		// Same one-argument rule as Init; Start takes nothing besides the instance.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		obj.Start();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Step(IntPtr L)
	{
		// Two values are expected: the instance and one number. obj:Step(x) passes the check,
		// while obj.Step(x) leaves only x on the stack and fails it.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		// The number is narrowed to float before it is passed to the instance method.
		System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		obj.Step(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// Reset takes only the instance and returns no value to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Clear takes only the instance and returns no value to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		obj.Clear();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Report(IntPtr L)
	{
		// Report takes only the instance. It returns 0, so Lua receives nothing even if the
		// instance method produces output elsewhere.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		obj.Report();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CorrectLength(IntPtr L)
	{
		// Only the instance is expected. Unlike the void wrappers above, this one returns a value
		// to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		System.Int32 o = obj.CorrectLength();
		// The int result is pushed, and returning 1 makes it the single value of the Lua call.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CorrentFightSeconds(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpStaticstic obj = (SpStaticstic)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpStaticstic");
		System.Single o = obj.CorrentFightSeconds();
		// The float result is pushed as a Lua number and returned as the single result.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

}
