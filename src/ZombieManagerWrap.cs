/*
 * Exposes the ZombieManager class to Lua scripts through the uLua LuaScriptMgr API. Register
 * passes three things to RegisterLib: a table of named method callbacks, a table of getter and
 * setter callbacks for fields, and the class type. Each callback follows the lua_CFunction
 * contract. It reads its inputs from the Lua stack of L, with the ZombieManager object at index 1.
 * Setters take their value from index 3, and method wrappers take their arguments from indices 2
 * and 3. Each callback returns how many results it pushed. None of these callbacks hold state,
 * except for the cached type returned by GetClassType.
 */
using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// All members are static, so this class never has an instance. Every Lua call on the ZombieManager
/// table reaches the C# object only through the callbacks listed in Register.
/// </summary>
public class ZombieManagerWrap
{
	/// <summary>
	/// Run this once per Lua state, before any script touches ZombieManager. Until it has run, Lua
	/// cannot see the method and field names below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua uses, and it can differ from the C# callback.
		// For example, "New" is bound to _CreateZombieManager, so a ZombieManager.New() call from
		// Lua ends up in the error below.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnHandleZombieRoleChangeNty", OnHandleZombieRoleChangeNty),
			new LuaMethod("OnHandleZombieCandidatOpenNtf", OnHandleZombieCandidatOpenNtf),
			new LuaMethod("OnHandleZombieCountingDown", OnHandleZombieCountingDown),
			new LuaMethod("OnHandleZombieOverview", OnHandleZombieOverview),
			new LuaMethod("OnHanleSnakeEmitSkill", OnHanleSnakeEmitSkill),
			new LuaMethod("OnHanleZombieBatLost", OnHanleZombieBatLost),
			new LuaMethod("OnHanleZombieSkillState", OnHanleZombieSkillState),
			new LuaMethod("OnHanleZombieAddScoreTips", OnHanleZombieAddScoreTips),
			new LuaMethod("Clear", Clear),
			new LuaMethod("New", _CreateZombieManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua field name with a getter and a setter. Instance, EvtMgr, UIMgr
		// and CoroutineMgr pass null as the setter, so Lua gets a way to read these four but no
		// assignment callback for them.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IsZombieKing", get_IsZombieKing, set_IsZombieKing),
			new LuaField("AutoDisappearBat", get_AutoDisappearBat, set_AutoDisappearBat),
			new LuaField("ZombieKingId", get_ZombieKingId, set_ZombieKingId),
			new LuaField("CanUseBatSkill", get_CanUseBatSkill, set_CanUseBatSkill),
			new LuaField("UsingSkillId", get_UsingSkillId, set_UsingSkillId),
			new LuaField("HumanEliteAppear", get_HumanEliteAppear, set_HumanEliteAppear),
			new LuaField("BattlePrepareStart", get_BattlePrepareStart, set_BattlePrepareStart),
			new LuaField("BattleHasStart", get_BattleHasStart, set_BattleHasStart),
			new LuaField("HumanNumber", get_HumanNumber, set_HumanNumber),
			new LuaField("ZombieNumber", get_ZombieNumber, set_ZombieNumber),
			new LuaField("MinStartNumber", get_MinStartNumber, set_MinStartNumber),
			new LuaField("LstAddScore", get_LstAddScore, set_LstAddScore),
			new LuaField("TotalScore", get_TotalScore, set_TotalScore),
			new LuaField("AlreadyTipForStartedGame", get_AlreadyTipForStartedGame, set_AlreadyTipForStartedGame),
			new LuaField("HumanWinScore", get_HumanWinScore, set_HumanWinScore),
			new LuaField("Instance", get_Instance, null),
			new LuaField("EvtMgr", get_EvtMgr, null),
			new LuaField("UIMgr", get_UIMgr, null),
			new LuaField("CoroutineMgr", get_CoroutineMgr, null),
		};

		// The library is registered under the name "ZombieManager", with typeof(object) passed as
		// the base type. Renaming the string changes the global that scripts must use.
		LuaScriptMgr.RegisterLib(L, "ZombieManager", typeof(ZombieManager), regs, fields, typeof(object));
	}

	/// <summary>
	/// The attribute marks the static method as a native callback. Mono AOT targets need it when a
	/// managed method is handed to the Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZombieManager(IntPtr L)
	{
		// In the Lua C API, luaL_error raises a Lua error and does not return. As a result,
		// scripts can never construct a ZombieManager this way, and the return below is not
		// reached in normal use.
		LuaDLL.luaL_error(L, "ZombieManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// The type is resolved once and cached in a static field, so GetClassType does not need to
	/// call typeof on every call.
	/// </summary>
	static Type classType = typeof(ZombieManager);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object as a single result. That is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every instance getter below uses the same steps. It fetches the object at stack index 1 and
	/// casts it to ZombieManager. If the result is null, it raises one of two Lua errors. Otherwise
	/// it pushes the field value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsZombieKing(IntPtr L)
	{
		// Index 1 holds the object being indexed. If it holds a non-null object of some other
		// type, the cast on the next line throws InvalidCastException, and the Lua error messages
		// below are never raised.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A Lua table at index 1 produces the "unknown member name" error, while any other
			// value, including nil, produces the "attempt to index" error. This keeps a script
			// error message close to what Lua itself would print.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsZombieKing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsZombieKing on a nil value");
			}
		}

		// This line runs only with a non-null obj, because luaL_error does not return.
		LuaScriptMgr.Push(L, obj.IsZombieKing);
		return 1;
	}

	/// <summary>
	/// Returns the int that set_AutoDisappearBat stores, so a fractional value written earlier
	/// comes back truncated.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoDisappearBat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AutoDisappearBat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AutoDisappearBat on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AutoDisappearBat);
		return 1;
	}

	/// <summary>
	/// Returns the ulong id as a Lua number. Integers above 2^53 do not fit exactly in a double, so
	/// only ids in that range read back unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZombieKingId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZombieKingId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZombieKingId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ZombieKingId);
		return 1;
	}

	/// <summary>
	/// Returns the bool flag that set_CanUseBatSkill writes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanUseBatSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanUseBatSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanUseBatSkill on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.CanUseBatSkill);
		return 1;
	}

	/// <summary>
	/// Returns the int skill id, using the same null checks as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UsingSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UsingSkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UsingSkillId on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.UsingSkillId);
		return 1;
	}

	/// <summary>
	/// Returns the bool flag written by set_HumanEliteAppear.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HumanEliteAppear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanEliteAppear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanEliteAppear on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HumanEliteAppear);
		return 1;
	}

	/// <summary>
	/// Returns the BattlePrepareStart bool. BattleHasStart is a separate field with its own getter,
	/// so reading one says nothing about the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattlePrepareStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattlePrepareStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattlePrepareStart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BattlePrepareStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleHasStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleHasStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleHasStart on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.BattleHasStart);
		return 1;
	}

	/// <summary>
	/// Returns the int count stored by set_HumanNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HumanNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HumanNumber);
		return 1;
	}

	/// <summary>
	/// Returns the int count stored by set_ZombieNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZombieNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZombieNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZombieNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.ZombieNumber);
		return 1;
	}

	/// <summary>
	/// Returns the int stored by set_MinStartNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinStartNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinStartNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinStartNumber on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.MinStartNumber);
		return 1;
	}

	/// <summary>
	/// LstAddScore is a List&lt;ZombieManager.ScoreTips&gt;, so it is pushed with PushObject
	/// instead of a typed Push overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LstAddScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAddScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAddScore on a nil value");
			}
		}

		// Lua gets a handle to the list object itself, not a Lua table built from it.
		LuaScriptMgr.PushObject(L, obj.LstAddScore);
		return 1;
	}

	/// <summary>
	/// Returns the long total. Like ZombieKingId, it reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalScore on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.TotalScore);
		return 1;
	}

	/// <summary>
	/// Returns the bool written by set_AlreadyTipForStartedGame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AlreadyTipForStartedGame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AlreadyTipForStartedGame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AlreadyTipForStartedGame on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.AlreadyTipForStartedGame);
		return 1;
	}

	/// <summary>
	/// Returns the int written by set_HumanWinScore.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HumanWinScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanWinScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanWinScore on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.HumanWinScore);
		return 1;
	}

	/// <summary>
	/// This is a static field, so it needs no object at index 1 and has no null check. Scripts can
	/// read it as ZombieManager.Instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Whatever Instance holds, null included, is pushed unchanged.
		LuaScriptMgr.PushObject(L, ZombieManager.Instance);
		return 1;
	}

	/// <summary>
	/// This getter is read-only from Lua because its registered setter is null, but it still needs
	/// a ZombieManager at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EvtMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EvtMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EvtMgr on a nil value");
			}
		}

		// EvtMgr is pushed with PushObject, the same call used for Instance and LstAddScore.
		LuaScriptMgr.PushObject(L, obj.EvtMgr);
		return 1;
	}

	/// <summary>
	/// This is another read-only field, and it uses the same instance checks as the getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UIMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UIMgr on a nil value");
			}
		}

		// UIMgr goes through Push rather than PushObject, so the Push overload is chosen from the
		// declared type of the field.
		LuaScriptMgr.Push(L, obj.UIMgr);
		return 1;
	}

	/// <summary>
	/// This is the last read-only field getter. It follows the same pattern as get_UIMgr.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CoroutineMgr(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CoroutineMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CoroutineMgr on a nil value");
			}
		}

		// Pushes CoroutineMgr with Push and reports one result.
		LuaScriptMgr.Push(L, obj.CoroutineMgr);
		return 1;
	}

	/// <summary>
	/// Every setter below uses the same null check as the getters. It then reads the new value from
	/// stack index 3, leaves index 2 unread, and returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsZombieKing(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsZombieKing");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsZombieKing on a nil value");
			}
		}

		// GetBoolean reads the value at index 3 and stores it as the flag.
		obj.IsZombieKing = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter narrows a Lua number to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoDisappearBat(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AutoDisappearBat");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AutoDisappearBat on a nil value");
			}
		}

		// The double is cast to int, which truncates toward zero, so 2.9 becomes 2 and -2.9
		// becomes -2.
		obj.AutoDisappearBat = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// Lua passes the id as a double, and this setter casts it to ulong.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZombieKingId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZombieKingId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZombieKingId on a nil value");
			}
		}

		// The fractional part is dropped, so 12345.7 is stored as 12345. Ids above 2^53 cannot
		// arrive exactly, because the double holding them has already rounded them.
		obj.ZombieKingId = (ulong)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a bool read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CanUseBatSkill(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name CanUseBatSkill");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index CanUseBatSkill on a nil value");
			}
		}

		// The result of GetBoolean is written straight to the field, with no other validation.
		obj.CanUseBatSkill = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a skill id, narrowed to int like the other counters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UsingSkillId(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name UsingSkillId");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index UsingSkillId on a nil value");
			}
		}

		// The value is truncated toward zero, so passing 7.5 stores 7.
		obj.UsingSkillId = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a bool read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HumanEliteAppear(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanEliteAppear");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanEliteAppear on a nil value");
			}
		}

		obj.HumanEliteAppear = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter sets only BattlePrepareStart and leaves BattleHasStart as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattlePrepareStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattlePrepareStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattlePrepareStart on a nil value");
			}
		}

		obj.BattlePrepareStart = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter writes BattleHasStart independently of BattlePrepareStart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleHasStart(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleHasStart");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleHasStart on a nil value");
			}
		}

		obj.BattleHasStart = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a count truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HumanNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanNumber on a nil value");
			}
		}

		// Writing 10.99 stores 10, and a later read returns that truncated value.
		obj.HumanNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a count truncated to int, in the same way as set_HumanNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZombieNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ZombieNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ZombieNumber on a nil value");
			}
		}

		obj.ZombieNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinStartNumber(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MinStartNumber");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MinStartNumber on a nil value");
			}
		}

		obj.MinStartNumber = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter replaces the whole list reference rather than adding to the existing list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LstAddScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstAddScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstAddScore on a nil value");
			}
		}

		// GetNetObject reads index 3 as a List<ZombieManager.ScoreTips>. The result is cast back
		// to that type before it replaces the field.
		obj.LstAddScore = (List<ZombieManager.ScoreTips>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ZombieManager.ScoreTips>));
		return 0;
	}

	/// <summary>
	/// This setter casts the Lua number to long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name TotalScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index TotalScore on a nil value");
			}
		}

		// The cast truncates the fraction, so 1500.8 becomes 1500.
		obj.TotalScore = (long)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores a bool read from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AlreadyTipForStartedGame(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AlreadyTipForStartedGame");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AlreadyTipForStartedGame on a nil value");
			}
		}

		obj.AlreadyTipForStartedGame = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	/// <summary>
	/// This setter stores an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HumanWinScore(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ZombieManager obj = (ZombieManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HumanWinScore");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HumanWinScore on a nil value");
			}
		}

		obj.HumanWinScore = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	/// <summary>
	/// The eight handler wrappers below share one shape. Each checks the argument count, then reads
	/// self at index 1, a ResponseResult at index 2 and any value at index 3. It forwards the two
	/// arguments to the same-named ZombieManager method and returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHandleZombieRoleChangeNty(IntPtr L)
	{
		// The count of 3 includes self, so Lua must call this as
		// obj:OnHandleZombieRoleChangeNty(result, extra) or pass the object as the first argument
		// explicitly.
		LuaScriptMgr.CheckArgsCount(L, 3);
		// Unlike the field getters, this wrapper resolves self with GetNetObjectSelf and the class
		// name, not with GetLuaObject and its own null checks.
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		// GetVarObject accepts a Lua value of any type at index 3, and that value reaches the
		// handler as a plain object.
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHandleZombieRoleChangeNty(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper follows the same three-argument forwarding as the role-change handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHandleZombieCandidatOpenNtf(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHandleZombieCandidatOpenNtf(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper forwards the ResponseResult and the extra value to OnHandleZombieCountingDown.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHandleZombieCountingDown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHandleZombieCountingDown(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper forwards to OnHandleZombieOverview with the same argument layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHandleZombieOverview(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHandleZombieOverview(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// The Lua name matches the C# method name exactly, so a script must use this spelling too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHanleSnakeEmitSkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHanleSnakeEmitSkill(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper forwards to OnHanleZombieBatLost, using the spelling exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHanleZombieBatLost(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHanleZombieBatLost(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper forwards to OnHanleZombieSkillState with the ResponseResult and the extra
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHanleZombieSkillState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHanleZombieSkillState(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This is the last of the handler wrappers, and it has the same three-argument layout as the
	/// others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnHanleZombieAddScoreTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		ResponseResult arg0 = (ResponseResult)LuaScriptMgr.GetNetObject(L, 2, typeof(ResponseResult));
		object arg1 = LuaScriptMgr.GetVarObject(L, 3);
		obj.OnHanleZombieAddScoreTips(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// This wrapper takes only self, so the argument count check is 1, and it returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		// Passing any arguments beyond self makes the call fail the argument count check before
		// Clear is reached.
		LuaScriptMgr.CheckArgsCount(L, 1);
		ZombieManager obj = (ZombieManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZombieManager");
		obj.Clear();
		return 0;
	}
}
