/*
 * Exposes Zalvolio.GradeManager to Lua scripts. Register hands uLua a table of method callbacks
 * and one get/set field, and each callback runs when Lua calls that name. A callback checks how
 * many values are on the stack, takes the receiver from index 1 and the arguments from the next
 * indices, calls the matching C# member, and pushes any result. Its return value is the number of
 * results it left for Lua. Register has to run on a Lua state before scripts there can reach these
 * names.
 */
using System;
using UnityEngine.UI;
using uLuaInterface;

/// <summary>
/// Lua bindings for Zalvolio.GradeManager; every callback reads its arguments from the Lua stack by
/// position, with the receiver at index 1.
/// </summary>
public class Zalvolio_GradeManagerWrap
{
	public Zalvolio_GradeManagerWrap()
	{
	}
	/// <summary>
	/// Cached once and pushed by GetClassType, so Lua receives the System.Type of GradeManager
	/// rather than an instance.
	/// </summary>
	private static Type classType = typeof(Zalvolio.GradeManager);

	public static void Register(IntPtr L)
	{
		// Each string is the key Lua sees, so renaming an entry changes the script-facing API
		// rather than the C# method. New maps to the constructor wrapper.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("ClearConfig", ClearConfig),
			new LuaMethod("UpdateGradeConfig", UpdateGradeConfig),
			new LuaMethod("GetGradeConfig", GetGradeConfig),
			new LuaMethod("GetGradeIndex", GetGradeIndex),
			new LuaMethod("IsMaxGrade", IsMaxGrade),
			new LuaMethod("GetGradeLevelCount", GetGradeLevelCount),
			new LuaMethod("SetGradeSmallImage", SetGradeSmallImage),
			new LuaMethod("SetGradeBigImage", SetGradeBigImage),
			new LuaMethod("GetMaxLevel", GetMaxLevel),
			new LuaMethod("ClearBattleEndGradeInfo", ClearBattleEndGradeInfo),
			new LuaMethod("GetGradeChangeDetail", GetGradeChangeDetail),
			new LuaMethod("New", _CreateZalvolio_GradeManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// EndGradeInfo is the only exposed field, readable and writable through the get_ and set_
		// callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("EndGradeInfo", get_EndGradeInfo, set_EndGradeInfo),
		};

		LuaScriptMgr.RegisterLib(L, "Zalvolio.GradeManager", typeof(Zalvolio.GradeManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_GradeManager(IntPtr L)
	{
		// New accepts only a bare call with nothing on the stack; any argument, for example one
		// value giving count 1, falls to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Zalvolio.GradeManager obj = new Zalvolio.GradeManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return, so the trailing return 0 is not
			// reached at run time.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.GradeManager.New");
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
	static int get_EndGradeInfo(IntPtr L)
	{
		// For field access the indexed object sits at index 1; GetLuaObject can yield null, which
		// the branch below turns into a Lua error.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)o;

		if (obj == null)
		{
			// A table with no C# object behind it is reported as an unknown member, and anything
			// else, such as nil, as indexing a nil value. Because luaL_error does not return, obj
			// is non-null past this block.
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EndGradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EndGradeInfo on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.EndGradeInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EndGradeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name EndGradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index EndGradeInfo on a nil value");
			}
		}

		// Assignment arrives as object, key, value, so index 2 holds the field name and the new
		// value is read from index 3 as a PbProtocol.GradeChange.
		obj.EndGradeInfo = (PbProtocol.GradeChange)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GradeChange));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// Fails unless only the receiver is on the stack; a colon call such as mgr:Init() puts mgr
		// at index 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		// The bool result is pushed as a Lua boolean, the single value this callback returns.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		obj.ClearConfig();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateGradeConfig(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		PbProtocol.GradeConfEntry arg0 = (PbProtocol.GradeConfEntry)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.GradeConfEntry));
		obj.UpdateGradeConfig(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeConfig(IntPtr L)
	{
		// Chooses an overload by stack size. Count 2 is the receiver plus one int and calls
		// GetGradeConfig(a), and count 3 adds a second int for GetGradeConfig(a, b). Any other
		// count raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
			// Lua numbers arrive as doubles, and the (int) cast truncates toward zero, so 3.9
			// becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			PbProtocol.GradeConfEntry o = obj.GetGradeConfig(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			PbProtocol.GradeConfEntry o = obj.GetGradeConfig(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.GradeManager.GetGradeConfig");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeIndex(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetGradeIndex(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMaxGrade(IntPtr L)
	{
		// Expects the receiver plus two ints, three stack values in all.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsMaxGrade(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeLevelCount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetGradeLevelCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGradeSmallImage(IntPtr L)
	{
		// Stack order is receiver, Image, then two ints, so mgr:SetGradeSmallImage(img, 2, 1)
		// gives count 4 and forwards img, 2 and 1 in that order.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.SetGradeSmallImage(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGradeBigImage(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 5);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		// Two Image components come from indices 2 and 3 before the ints at 4 and 5, matching
		// SetGradeBigImage's parameter order.
		UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.Image));
		UnityEngine.UI.Image arg1 = (UnityEngine.UI.Image)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.UI.Image));
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		obj.SetGradeBigImage(arg0,arg1,arg2,arg3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxLevel(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int o = obj.GetMaxLevel(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearBattleEndGradeInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		obj.ClearBattleEndGradeInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeChangeDetail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.GradeManager obj = (Zalvolio.GradeManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.GradeManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The detail object goes back to Lua as one result.
		PbProtocol.GradeChangeDetail o = obj.GetGradeChangeDetail(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
