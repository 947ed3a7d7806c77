/*
 * Exposes SpConfig to Lua scripts through uLua. Register collects method callbacks and field
 * getter/setter pairs and passes both to LuaScriptMgr.RegisterLib under the Lua name "SpConfig".
 * Each callback works on the stack of the Lua state L: it reads its arguments, calls the matching
 * SpConfig member, pushes any results and returns how many values it pushed. For instance members,
 * stack slot 1 holds the SpConfig object. Field setters take the new value from slot 3. Bad calls
 * are reported through luaL_error.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class SpConfigWrap
{
	/// <summary>
	/// Cached once for the class and pushed by GetClassType, so Lua can obtain the System.Type of
	/// SpConfig without passing an instance.
	/// </summary>
	private static Type classType = typeof(SpConfig);

	/// <summary>
	/// Must run on a Lua state before scripts there use SpConfig. The string in each LuaMethod is
	/// the name Lua sees, so Lua's "New" maps to _CreateSpConfig.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetRandomFoodConf", GetRandomFoodConf),
			new LuaMethod("ConstructPreBattleData", ConstructPreBattleData),
			new LuaMethod("GetInfo", GetInfo),
			new LuaMethod("IsAIConfigChanged", IsAIConfigChanged),
			new LuaMethod("GetBattleTime", GetBattleTime),
			new LuaMethod("GetFoodExtraDistance", GetFoodExtraDistance),
			new LuaMethod("Init", Init),
			new LuaMethod("Reset", Reset),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("New", _CreateSpConfig),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null setter makes a field read-only from Lua. Here PreData, SingleData and IsDataReady
		// are writable, and the other seven fields are read-only.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("PrefKey", get_PrefKey, null),
			new LuaField("PreData", get_PreData, set_PreData),
			new LuaField("SingleData", get_SingleData, set_SingleData),
			new LuaField("IsDataReady", get_IsDataReady, set_IsDataReady),
			new LuaField("AIConf", get_AIConf, null),
			new LuaField("FoodGenerateConf", get_FoodGenerateConf, null),
			new LuaField("FoodConf", get_FoodConf, null),
			new LuaField("MapConf", get_MapConf, null),
			new LuaField("SnakeConf", get_SnakeConf, null),
			new LuaField("LstHardLevelConf", get_LstHardLevelConf, null),
		};

		LuaScriptMgr.RegisterLib(L, "SpConfig", typeof(SpConfig), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSpConfig(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			SpConfig obj = new SpConfig();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SpConfig.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		
		// Reads nothing from the stack, so any arguments Lua passes are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrefKey(IntPtr L)
	{
		// Pushes a constant and never inspects stack slot 1, so it does not need a valid SpConfig
		// instance, unlike the other getters.
		LuaScriptMgr.Push(L, "PreBattleFinish");
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreData(IntPtr L)
	{
		// Slot 1 is the value being indexed. When it does not yield an SpConfig, the error text
		// depends on its Lua type: a table gets "unknown member name", and any other value gets
		// "attempt to index ... on a nil value".
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PreData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PreData on a nil value");
			}
		}

		// PushObject hands Lua the object reference itself, so Lua code that changes the returned
		// PreData changes the same object the SpConfig holds.
		LuaScriptMgr.PushObject(L, obj.PreData);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SingleData(IntPtr L)
	{
		// Same lookup and error selection as get_PreData, but for the SingleData member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SingleData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SingleData on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.SingleData);
		return 1;
	}
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDataReady(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDataReady");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDataReady on a nil value");
			}
		}

		// IsDataReady is pushed with Push as a Lua boolean, not with PushObject as the
		// object-valued fields are.
		LuaScriptMgr.Push(L, obj.IsDataReady);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AIConf(IntPtr L)
	{
		// Same null handling as the other getters; the member is pushed with PushObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AIConf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AIConf on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.AIConf);
		return 1;
	}
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoodGenerateConf(IntPtr L)
	{
		// Follows the get_PreData pattern for the FoodGenerateConf member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name FoodGenerateConf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index FoodGenerateConf on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.FoodGenerateConf);
		return 1;
    }
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_FoodConf(IntPtr L)
    {
        // Follows the get_PreData pattern for the FoodConf member.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        SpConfig obj = (SpConfig)o;

        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name FoodConf");
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index FoodConf on a nil value");
            }
        }

        LuaScriptMgr.PushObject(L, obj.FoodConf);
        return 1;
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapConf(IntPtr L)
	{
		// Follows the get_PreData pattern for the MapConf member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name MapConf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index MapConf on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.MapConf);
		return 1;
	}
    
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SnakeConf(IntPtr L)
	{
		// Follows the get_PreData pattern for the SnakeConf member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SnakeConf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SnakeConf on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.SnakeConf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LstHardLevelConf(IntPtr L)
	{
		// Follows the get_PreData pattern for the LstHardLevelConf member.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LstHardLevelConf");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LstHardLevelConf on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.LstHardLevelConf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreData(IntPtr L)
	{
		// A field assignment from Lua leaves the object in slot 1, the key in slot 2 and the new
		// value in slot 3. The key is not read here.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name PreData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index PreData on a nil value");
			}
		}

		// Converts slot 3 to SpConfigData before storing it, so Lua must assign a wrapped
		// SpConfigData.
		obj.PreData = (SpConfigData)LuaScriptMgr.GetNetObject(L, 3, typeof(SpConfigData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SingleData(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SingleData");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SingleData on a nil value");
			}
		}

		// Same slot-3 conversion as set_PreData, applied to SingleData.
		obj.SingleData = (SpConfigData)LuaScriptMgr.GetNetObject(L, 3, typeof(SpConfigData));
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsDataReady(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		SpConfig obj = (SpConfig)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name IsDataReady");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index IsDataReady on a nil value");
			}
		}

		// Reads slot 3 with GetBoolean, which decides the Lua value's truth before it is stored.
		obj.IsDataReady = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRandomFoodConf(IntPtr L)
	{
		// Requires exactly one argument, the instance, so it must be called as
		// cfg:GetRandomFoodConf() with a colon.
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		PbProtocol.FoodGenerate o = obj.GetRandomFoodConf();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConstructPreBattleData(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		// Runs only for its side effect on the instance and returns no values to Lua.
		obj.ConstructPreBattleData();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInfo(IntPtr L)
	{
		// The overload is chosen by argument count. cfg:GetInfo(1.5) gives 2 stack values and
		// calls GetInfo(float), returning one result. cfg:GetInfo(1.5, x) gives 3 values and calls
		// the out-parameter overload. The third value is never read and only selects that
		// overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
			// Lua numbers arrive as double and are narrowed to float here.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
            PbProtocol.HardLevelConf o = obj.GetInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3)
		{
			SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1;
            PbProtocol.HardLevelConf o = obj.GetInfo(arg0, out arg1);
			LuaScriptMgr.PushObject(L, o);
			// The out value is pushed after the HardLevelConf, so Lua receives two results in that
			// order.
			LuaScriptMgr.Push(L, arg1);
			return 2;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: SpConfig.GetInfo");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAIConfigChanged(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
		// The double-to-Int32 cast drops the fraction toward zero, for example 2.9 becomes 2 and
		// -2.9 becomes -2.
		Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsAIConfigChanged(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBattleTime(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		// The int result reaches Lua as a number.
		int o = obj.GetBattleTime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetFoodExtraDistance(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
        // Slots 2 and 3 are converted by GetNetObject to FoodType and SPSnake; slot 1 is the
        // instance.
        FoodType arg0 = (FoodType)LuaScriptMgr.GetNetObject(L, 2, typeof(FoodType));
        SPSnake arg1 = (SPSnake)LuaScriptMgr.GetNetObject(L, 3, typeof(SPSnake));
        float o = obj.GetFoodExtraDistance(arg0, arg1);
        LuaScriptMgr.Push(L, o);
        return 1;
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		// Init's boolean result is passed back to Lua unchanged.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		// Reset is called on the instance and pushes nothing, so Lua receives no return value.
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		SpConfig obj = (SpConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "SpConfig");
		// Shutdown likewise returns no values to Lua.
		obj.Shutdown();
		return 0;
	}
}
