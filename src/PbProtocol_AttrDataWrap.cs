/*
 * Lets Lua scripts create and use PbProtocol.AttrData objects. Register builds a method table
 * (New, GetClassType) and a field table that pairs each AttrData property with a getter and a
 * setter, then passes both to LuaScriptMgr.RegisterLib under the name "PbProtocol.AttrData". Every
 * callback takes the Lua state pointer, reads its arguments by stack position, pushes its results
 * and returns how many values it pushed. Getters and setters all read the target instance from
 * stack index 1, and setters read the new value from index 3. When index 1 does not resolve to an
 * AttrData, each accessor raises a Lua error before touching the property.
 */
using System;
using uLuaInterface;

/// <summary>
/// Holds no per-instance state: apart from the empty constructor, every member is static, and Lua
/// reaches this code only through the delegates passed to RegisterLib.
/// </summary>
public class PbProtocol_AttrDataWrap
{
	public PbProtocol_AttrDataWrap(){}
	
	/// <summary>
	/// Cached Type that GetClassType returns, so Lua gets the Type object without a typeof call on
	/// each request.
	/// </summary>
	private static System.Type classType = typeof(PbProtocol.AttrData);
	
	public static void Register(IntPtr L)
	{
		// The string in each LuaMethod is the name Lua code calls on the registered table, for
		// example PbProtocol.AttrData.New().
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreatePbProtocol_AttrData),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Sixteen entries, each pairing the Lua-visible name with its getter and setter. Adding a
		// property to the Lua view needs an entry here plus both callbacks, and the string must
		// match the names used in those callbacks' error messages.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GameMoney", get_GameMoney, set_GameMoney),
			new LuaField("SkinInfo", get_SkinInfo, set_SkinInfo),
			new LuaField("SkinSliceInfo", get_SkinSliceInfo, set_SkinSliceInfo),
			new LuaField("GachaInfo", get_GachaInfo, set_GachaInfo),
			new LuaField("ShopGoods", get_ShopGoods, set_ShopGoods),
			new LuaField("GradeInfo", get_GradeInfo, set_GradeInfo),
			new LuaField("GiftInfo", get_GiftInfo, set_GiftInfo),
			new LuaField("ActItemInfo", get_ActItemInfo, set_ActItemInfo),
			new LuaField("AdornInfo", get_AdornInfo, set_AdornInfo),
			new LuaField("SliceInfo", get_SliceInfo, set_SliceInfo),
			new LuaField("LevelInfo", get_LevelInfo, set_LevelInfo),
			new LuaField("ShopRedPointInfo", get_ShopRedPointInfo, set_ShopRedPointInfo),
			new LuaField("AchievementLevel", get_AchievementLevel, set_AchievementLevel),
			new LuaField("AvatarFrameInfo", get_AvatarFrameInfo, set_AvatarFrameInfo),
			new LuaField("ItemsPackage", get_ItemsPackage, set_ItemsPackage),
			new LuaField("BattleItem", get_BattleItem, set_BattleItem),
		};
		
		// Publishes the methods and fields under the name "PbProtocol.AttrData" for the AttrData
		// type, with typeof(object) as the final argument. This must run on a state before any Lua
		// code there uses PbProtocol.AttrData.
		LuaScriptMgr.RegisterLib(L, "PbProtocol.AttrData", typeof(PbProtocol.AttrData), regs, fields, typeof(object));
	}
	
	/// <summary>
	/// The attribute marks the static method as one native code may call back into, which
	/// ahead-of-time compiled platforms need for delegates handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePbProtocol_AttrData(IntPtr L)
	{
		// lua_gettop gives the number of arguments Lua passed, so New() yields 0 and New(x) yields
		// 1.
		int count = LuaDLL.lua_gettop(L);
		
		// Only the no-argument form is accepted. For example, New() pushes a fresh AttrData and
		// returns 1, while New(5) reaches the error branch.
		if (count == 0)
		{
			PbProtocol.AttrData obj = new PbProtocol.AttrData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Raises a Lua error naming the method, so the script sees the bad call instead of
			// getting nil. The return of 0 means no result values.
			LuaDLL.luaL_error(L, "invalid arguments to method: PbProtocol.AttrData.New");
			return 0;
		}
	}

	/// <summary>
	/// Pushes the cached Type for AttrData and reports one result. It ignores any arguments on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Getter for GameMoney. Lua calls it on a read such as obj.GameMoney, with the instance at
	/// stack index 1. The getters after it follow the same steps and differ only in the property
	/// and the member name in the messages.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameMoney(IntPtr L)
	{
		// Index 1 holds the object being indexed. GetLuaObject turns that Lua value back into the
		// C# object it stands for.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a non-null object of another type throws InvalidCastException here
		// before the null check.
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		// A null result means index 1 did not map to an AttrData. The next lines pick an error
		// message by the Lua type of that value.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			// A plain Lua table at index 1 gets the "unknown member name" message, while nil or
			// any other non-table value gets the "on a nil value" message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameMoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameMoney on a nil value");
			}
		}
   		
		// Pushes the property's current value as a Lua object, whatever value the property holds.
		LuaScriptMgr.PushObject(L, obj.GameMoney);
		// One value was pushed, so Lua receives exactly one result.
		return 1;
	}
	
	/// <summary>
	/// Same steps as get_GameMoney for SkinInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkinInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.SkinInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for SkinSliceInfo. Its name is distinct from SliceInfo, so the two error strings
	/// must stay distinct.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkinSliceInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinSliceInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinSliceInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.SkinSliceInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for GachaInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GachaInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GachaInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GachaInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.GachaInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for ShopGoods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShopGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopGoods on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.ShopGoods);
		return 1;
	}
	
	/// <summary>
	/// Same steps for GradeInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GradeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GradeInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.GradeInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for GiftInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GiftInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GiftInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GiftInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.GiftInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for ActItemInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActItemInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActItemInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActItemInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.ActItemInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for AdornInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdornInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdornInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdornInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.AdornInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for SliceInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SliceInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SliceInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SliceInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.SliceInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for LevelInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.LevelInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for ShopRedPointInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShopRedPointInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopRedPointInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopRedPointInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.ShopRedPointInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for AchievementLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AchievementLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AchievementLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AchievementLevel on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.AchievementLevel);
		return 1;
	}
	
	/// <summary>
	/// Same steps for AvatarFrameInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AvatarFrameInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AvatarFrameInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AvatarFrameInfo on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.AvatarFrameInfo);
		return 1;
	}
	
	/// <summary>
	/// Same steps for ItemsPackage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsPackage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemsPackage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemsPackage on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.ItemsPackage);
		return 1;
	}
	
	/// <summary>
	/// Same steps for BattleItem, the last field in the table built by Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattleItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleItem on a nil value");
			}
		}
   		
		LuaScriptMgr.PushObject(L, obj.BattleItem);
		return 1;
	}

	
	/// <summary>
	/// Setter for GameMoney, run on an assignment such as obj.GameMoney = v. The instance is at
	/// index 1 and the new value at index 3. It checks for null as the getters do, then converts
	/// and stores the value. The setters after it follow the same steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameMoney(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GameMoney");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GameMoney on a nil value");
			}
		}
		
		// GetNetObject reads stack index 3 as a PbProtocol.GameMoney. The cast type must match the
		// property's type, or the assignment will not compile.
		obj.GameMoney = (PbProtocol.GameMoney)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GameMoney));
		// Returns 0 because an assignment gives Lua no result values.
		return 0;
	}
	
	/// <summary>
	/// Same steps as set_GameMoney, for SkinInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkinInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinInfo on a nil value");
			}
		}
		
		// The property is named SkinInfo, but the value is read and cast as PbProtocol.SkinData.
		obj.SkinInfo = (PbProtocol.SkinData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.SkinData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkinSliceInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SkinSliceInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SkinSliceInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.SkinSliceData, not a type named after the property.
		obj.SkinSliceInfo = (PbProtocol.SkinSliceData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.SkinSliceData));
		return 0;
	}
	
	/// <summary>
	/// Same steps for GachaInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GachaInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GachaInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GachaInfo on a nil value");
			}
		}
		
		// Here the property and its value type share the name GachaInfo.
		obj.GachaInfo = (PbProtocol.GachaInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GachaInfo));
		return 0;
	}
	
	/// <summary>
	/// Same steps for ShopGoods, whose value type is also PbProtocol.ShopGoods.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShopGoods(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopGoods");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopGoods on a nil value");
			}
		}
		
		obj.ShopGoods = (PbProtocol.ShopGoods)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.ShopGoods));
		return 0;
	}
	
	/// <summary>
	/// Same steps for GradeInfo, read as PbProtocol.GradeInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GradeInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GradeInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GradeInfo on a nil value");
			}
		}
		
		obj.GradeInfo = (PbProtocol.GradeInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GradeInfo));
		return 0;
	}
	
	/// <summary>
	/// Same steps for GiftInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GiftInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name GiftInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index GiftInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.GiftData, which differs from the property name.
		obj.GiftInfo = (PbProtocol.GiftData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GiftData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActItemInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ActItemInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ActItemInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.ActItemData for the ActItemInfo property.
		obj.ActItemInfo = (PbProtocol.ActItemData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.ActItemData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AdornInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdornInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdornInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.AdornData for AdornInfo.
		obj.AdornInfo = (PbProtocol.AdornData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AdornData));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SliceInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SliceInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SliceInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.SliceData for SliceInfo.
		obj.SliceInfo = (PbProtocol.SliceData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.SliceData));
		return 0;
	}
	
	/// <summary>
	/// Same steps for LevelInfo, read as PbProtocol.LevelInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name LevelInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index LevelInfo on a nil value");
			}
		}
		
		obj.LevelInfo = (PbProtocol.LevelInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.LevelInfo));
		return 0;
	}
	
	/// <summary>
	/// Same steps for ShopRedPointInfo, read as the type of the same name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShopRedPointInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopRedPointInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopRedPointInfo on a nil value");
			}
		}
		
		obj.ShopRedPointInfo = (PbProtocol.ShopRedPointInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.ShopRedPointInfo));
		return 0;
	}
	
	/// <summary>
	/// Same steps for AchievementLevel, read as PbProtocol.AchievementLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AchievementLevel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AchievementLevel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AchievementLevel on a nil value");
			}
		}
		
		obj.AchievementLevel = (PbProtocol.AchievementLevel)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AchievementLevel));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AvatarFrameInfo(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AvatarFrameInfo");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AvatarFrameInfo on a nil value");
			}
		}
		
		// Reads the value as PbProtocol.AvatarFrameData for AvatarFrameInfo.
		obj.AvatarFrameInfo = (PbProtocol.AvatarFrameData)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.AvatarFrameData));
		return 0;
	}
	
	/// <summary>
	/// Same steps for ItemsPackage, read as PbProtocol.ItemsPackage.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemsPackage(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ItemsPackage");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ItemsPackage on a nil value");
			}
		}
		
		obj.ItemsPackage = (PbProtocol.ItemsPackage)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.ItemsPackage));
		return 0;
	}
	
	/// <summary>
	/// Same steps for BattleItem, read as PbProtocol.BattleItem, completing the sixteen setters
	/// named in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BattleItem(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PbProtocol.AttrData obj = (PbProtocol.AttrData)o;
		
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);
			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BattleItem");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BattleItem on a nil value");
			}
		}
		
		obj.BattleItem = (PbProtocol.BattleItem)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.BattleItem));
		return 0;
	}
}
