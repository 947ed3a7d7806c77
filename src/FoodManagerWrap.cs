/*
 * Binds FoodManager to Lua under the name "FoodManager". Register lists method callbacks and
 * property accessors, and each callback unpacks arguments from the Lua stack L, calls the matching
 * FoodManager member and pushes any result. Init and the Instance getter work on the type itself.
 * All other methods expect the FoodManager object in slot 1, which their argument counts include.
 * The instance property accessors share one guard that turns a missing object into a Lua error,
 * whose text depends on whether slot 1 held a table or something else.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

public class FoodManagerWrap
{
	private static Type classType = typeof(FoodManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methodArray = new LuaMethod[]
		{
			new LuaMethod("Init", new LuaCSFunction(FoodManagerWrap.Init)),
			new LuaMethod("InitPool", new LuaCSFunction(FoodManagerWrap.InitPool)),
			new LuaMethod("ClearPool", new LuaCSFunction(FoodManagerWrap.ClearPool)),
			new LuaMethod("WCreateFood", new LuaCSFunction(FoodManagerWrap.WCreateFood)),
			new LuaMethod("Step", new LuaCSFunction(FoodManagerWrap.Step)),
			new LuaMethod("DoUpdate", new LuaCSFunction(FoodManagerWrap.DoUpdate)),
			new LuaMethod("OnUpdateFoodBaseInfo", new LuaCSFunction(FoodManagerWrap.OnUpdateFoodBaseInfo)),
			new LuaMethod("OnUpdateNormalFoodPosInfo", new LuaCSFunction(FoodManagerWrap.OnUpdateNormalFoodPosInfo)),
			new LuaMethod("OnUpdateFoodPosInfo", new LuaCSFunction(FoodManagerWrap.OnUpdateFoodPosInfo)),
			new LuaMethod("OnUpdateDeleteInfo", new LuaCSFunction(FoodManagerWrap.OnUpdateDeleteInfo)),
			new LuaMethod("FindFood", new LuaCSFunction(FoodManagerWrap.FindFood)),
			new LuaMethod("RemoveAllFoodInScene", new LuaCSFunction(FoodManagerWrap.RemoveAllFoodInScene)),
			new LuaMethod("OnDestroy", new LuaCSFunction(FoodManagerWrap.OnDestroy)),
			new LuaMethod("New", new LuaCSFunction(FoodManagerWrap._CreateFoodManager)),
			new LuaMethod("GetClassType", new LuaCSFunction(FoodManagerWrap.GetClassType))
		};
		// Instance, assetsMgr and ProfileMgr have a null setter, so only Foods can be assigned
		// from Lua.
		LuaField[] fieldArray = new LuaField[]
		{
			new LuaField("Foods", new LuaCSFunction(FoodManagerWrap.get_Foods), new LuaCSFunction(FoodManagerWrap.set_Foods)),
			new LuaField("Instance", new LuaCSFunction(FoodManagerWrap.get_Instance), null),
			new LuaField("assetsMgr", new LuaCSFunction(FoodManagerWrap.get_assetsMgr), null),
			new LuaField("ProfileMgr", new LuaCSFunction(FoodManagerWrap.get_ProfileMgr), null)
		};
		LuaScriptMgr.RegisterLib(L, "FoodManager", typeof(FoodManager), methodArray, fieldArray, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFoodManager(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Only a zero-argument New is accepted; passing anything raises a Lua error.
		if (num == 0)
		{
			FoodManager obj = new FoodManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: FoodManager.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, FoodManagerWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Foods(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FoodManager foodManager = (FoodManager)luaObject;
		// A null receiver means slot 1 was not a FoodManager: a table gets "unknown member name",
		// and any other value gets "attempt to index ... on a nil value".
		if (foodManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Foods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Foods on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, foodManager.Foods);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		// Instance is static, so the stack is not read and whatever FoodManager.Instance holds is
		// pushed.
		LuaScriptMgr.PushObject(L, FoodManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_assetsMgr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FoodManager foodManager = (FoodManager)luaObject;
		if (foodManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name assetsMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index assetsMgr on a nil value");
			}
		}
		// assetsMgr goes through Push rather than PushObject, unlike Foods and ProfileMgr.
		LuaScriptMgr.Push(L, foodManager.assetsMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProfileMgr(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FoodManager foodManager = (FoodManager)luaObject;
		if (foodManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ProfileMgr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ProfileMgr on a nil value");
			}
		}
		LuaScriptMgr.PushObject(L, foodManager.ProfileMgr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Foods(IntPtr L)
	{
		object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
		FoodManager foodManager = (FoodManager)luaObject;
		if (foodManager == null)
		{
			LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
			if (luaTypes == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Foods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Foods on a nil value");
			}
		}
		// The assigned value sits in slot 3, after the target and the member name. It replaces the
		// whole Dictionary<int, WFood> rather than merging into it.
		foodManager.Foods = (Dictionary<int, WFood>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, WFood>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Init is static, so no receiver is expected and any argument makes the count check fail.
		LuaScriptMgr.CheckArgsCount(L, 0);
		FoodManager.Init();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitPool(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		Action action = null;
		LuaTypes luaTypes = LuaDLL.lua_type(L, 2);
		// The callback may come from Lua as a function, which is wrapped in an Action that calls
		// it with no arguments. Otherwise it must be a value GetNetObject can return as an Action.
		if (luaTypes != LuaTypes.LUA_TFUNCTION)
		{
			action = (Action)LuaScriptMgr.GetNetObject(L, 2, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			action = delegate
			{
				func.Call();
			};
		}
		// InitPool's IEnumerator is pushed back rather than run here, so the Lua caller decides
		// how it is advanced.
		IEnumerator obj = foodManager.InitPool(action);
		LuaScriptMgr.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearPool(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		foodManager.ClearPool();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WCreateFood(IntPtr L)
	{
		int num = LuaDLL.lua_gettop(L);
		// Overloads are chosen by the type of slot 2, tested in this order. An ISpFood argument
		// takes the first branch, which returns nothing to Lua; only a FoodBaseInfoElem reaching
		// the second test gets the created WFood pushed back.
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(FoodManager), typeof(ISpFood)))
		{
			FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
			ISpFood spInfoData = (ISpFood)LuaScriptMgr.GetLuaObject(L, 2);
			foodManager.WCreateFood(spInfoData);
			return 0;
		}
		if (num == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(FoodManager), typeof(FoodBaseInfoElem)))
		{
			FoodManager foodManager2 = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
			FoodBaseInfoElem baseInfo = (FoodBaseInfoElem)LuaScriptMgr.GetLuaObject(L, 2);
			WFood obj = foodManager2.WCreateFood(baseInfo);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count or argument type falls through to a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: FoodManager.WCreateFood");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Step(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// Lua numbers are doubles, so the time step is narrowed to float before Step receives it.
		float deltaTime = (float)LuaScriptMgr.GetNumber(L, 2);
		foodManager.Step(deltaTime);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoUpdate(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// DoUpdate has the same receiver-plus-float shape as Step and is forwarded the value the
		// same way.
		float num = (float)LuaScriptMgr.GetNumber(L, 2);
		foodManager.DoUpdate(num);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdateFoodBaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// Slot 2 is fetched as a FoodBaseInfoElem; the position-update callbacks below follow the
		// same two-slot pattern with their own element types.
		FoodBaseInfoElem elem = (FoodBaseInfoElem)LuaScriptMgr.GetNetObject(L, 2, typeof(FoodBaseInfoElem));
		foodManager.OnUpdateFoodBaseInfo(elem);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdateNormalFoodPosInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		NormalFoodPositionInfoElemNew elem = (NormalFoodPositionInfoElemNew)LuaScriptMgr.GetNetObject(L, 2, typeof(NormalFoodPositionInfoElemNew));
		foodManager.OnUpdateNormalFoodPosInfo(elem);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdateFoodPosInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		FoodPositionInfoElem elem = (FoodPositionInfoElem)LuaScriptMgr.GetNetObject(L, 2, typeof(FoodPositionInfoElem));
		foodManager.OnUpdateFoodPosInfo(elem);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdateDeleteInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// Both numbers arrive as Lua doubles. The type is truncated to int and the id to ulong, so
		// 7.9 becomes 7, and ids above 2^53 cannot be told apart from their neighbours once they
		// pass through a double.
		int type = (int)LuaScriptMgr.GetNumber(L, 2);
		ulong num = (ulong)LuaScriptMgr.GetNumber(L, 3);
		foodManager.OnUpdateDeleteInfo(type, num);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindFood(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// The id is truncated to int, and whatever FindFood returns, including for an unknown id,
		// is pushed unchanged.
		int foodID = (int)LuaScriptMgr.GetNumber(L, 2);
		WFood obj = foodManager.FindFood(foodID);
		LuaScriptMgr.PushObject(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllFoodInScene(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		// RemoveAllFoodInScene, like ClearPool and OnDestroy, takes only the receiver and returns
		// nothing to Lua.
		foodManager.RemoveAllFoodInScene();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FoodManager foodManager = (FoodManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "FoodManager");
		foodManager.OnDestroy();
		return 0;
	}
}
