/*
 * Exposes Zalvolio.StoreManager to Lua scripts through uLua. Register builds two tables and hands
 * them to LuaScriptMgr.RegisterLib: one of named method callbacks and one of named field
 * getter/setter pairs. After that, each static callback runs when a script uses the matching name.
 * Every callback gets the Lua state pointer and reads its arguments from the Lua stack, where the
 * StoreManager instance sits at index 1. It then calls the StoreManager member of the same name,
 * pushes any result, and returns how many values it pushed. The wrapper keeps no state of its own
 * beyond the cached classType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using uLuaInterface;

/// <summary>
/// Has only static members. Nothing here needs an instance, since Register and every callback are
/// static.
/// </summary>
public class Zalvolio_StoreManagerWrap
{
	public Zalvolio_StoreManagerWrap()
	{
	}

	/// <summary>
	/// Cached Type returned by the GetClassType callback, so scripts get the same Type object on
	/// every call.
	/// </summary>
	static System.Type classType = typeof(Zalvolio.StoreManager);
	/// <summary>
	/// Publishes StoreManager to Lua as the library "Zalvolio.StoreManager": the methods in regs and
	/// the fields in fields. The string names are what scripts call, so renaming one breaks every
	/// script that uses it.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs the name a script calls with the callback below that unpacks the
		// stack. "New" and "GetClassType" map to wrapper-only callbacks, not to StoreManager
		// members of those names.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Init", Init),
			new LuaMethod("Shutdown", Shutdown),
			new LuaMethod("Reset", Reset),
			new LuaMethod("ClearShopInfoListDict", ClearShopInfoListDict),
			new LuaMethod("UpdateShopInfoDict", UpdateShopInfoDict),
			new LuaMethod("RewriteShopInfo", RewriteShopInfo),
			new LuaMethod("SortShopInfoDict", SortShopInfoDict),
			new LuaMethod("CreateTempListBySkinFilter", CreateTempListBySkinFilter),
			new LuaMethod("GetCollectingCount", GetCollectingCount),
			new LuaMethod("GetTmpSkinCount", GetTmpSkinCount),
			new LuaMethod("GetTmpUnLockedSkinCount", GetTmpUnLockedSkinCount),
			new LuaMethod("GetTmpLockedSkinCount", GetTmpLockedSkinCount),
			new LuaMethod("GetShopInfo", GetShopInfo),
			new LuaMethod("IsSkinValid", IsSkinValid),
			new LuaMethod("IsItemHave", IsItemHave),
			new LuaMethod("IsSkinHave", IsSkinHave),
			new LuaMethod("GetAdornExpireTime", GetAdornExpireTime),
			new LuaMethod("GetAdornBigRemainTime", GetAdornBigRemainTime),
			new LuaMethod("GetExpireTime", GetExpireTime),
			new LuaMethod("GetBigRemainTime", GetBigRemainTime),
			new LuaMethod("GetAvailableTime", GetAvailableTime),
			new LuaMethod("GetOnBoardRemainTime", GetOnBoardRemainTime),
			new LuaMethod("SetProgressBar", SetProgressBar),
			new LuaMethod("HasAnyNewFlag", HasAnyNewFlag),
			new LuaMethod("HasNewFlag", HasNewFlag),
			new LuaMethod("ClearNewFlag", ClearNewFlag),
			new LuaMethod("NeedTotalCount", NeedTotalCount),
			new LuaMethod("GetShopInfoByTypeAndId", GetShopInfoByTypeAndId),
			new LuaMethod("HasNewCompositedItem", HasNewCompositedItem),
			new LuaMethod("HasNewCompositedType", HasNewCompositedType),
			new LuaMethod("IsSkinCanLvUp", IsSkinCanLvUp),
			new LuaMethod("IsAnySkinCanLvUp", IsAnySkinCanLvUp),
			new LuaMethod("IsSkinCanCombine", IsSkinCanCombine),
			new LuaMethod("HasItemOfSubTab", HasItemOfSubTab),
			new LuaMethod("UpdateShopItemList", UpdateShopItemList),
			new LuaMethod("IsItemInShop", IsItemInShop),
			new LuaMethod("GetItemInShop", GetItemInShop),
			new LuaMethod("GetWardrobeAdornLst", GetWardrobeAdornLst),
			new LuaMethod("UpdateWardrobeItemList", UpdateWardrobeItemList),
			new LuaMethod("SortWardrobe", SortWardrobe),
			new LuaMethod("UpdateOwnItemLst", UpdateOwnItemLst),
			new LuaMethod("GetShopInfoQuickPurchase", GetShopInfoQuickPurchase),
			new LuaMethod("New", _CreateZalvolio_StoreManager),
			new LuaMethod("GetClassType", GetClassType),			
		};

		// All nine fields bind both a getter and a setter. A script that reads or assigns obj.Name
		// is routed through the get_Name or set_Name callback. Removing a setter here makes the
		// field read-only from Lua.
		LuaField[] fields = new LuaField[]{
			new LuaField("SecretShopNtf", get_SecretShopNtf, set_SecretShopNtf),
			new LuaField("AdInfos", get_AdInfos, set_AdInfos),
			new LuaField("HotItemLst", get_HotItemLst, set_HotItemLst),
			new LuaField("ShopItemLst", get_ShopItemLst, set_ShopItemLst),
			new LuaField("ShopItemDict", get_ShopItemDict, set_ShopItemDict),
			new LuaField("WardrobeSkinItemLst", get_WardrobeSkinItemLst, set_WardrobeSkinItemLst),
			new LuaField("WardrobeOwnSkinItemLst", get_WardrobeOwnSkinItemLst, set_WardrobeOwnSkinItemLst),
			new LuaField("WardrobeAdornLstDict", get_WardrobeAdornLstDict, set_WardrobeAdornLstDict),
			new LuaField("WardrobeOwnAdornLstDict", get_WardrobeOwnAdornLstDict, set_WardrobeOwnAdornLstDict),
		};

		// Registers under the dotted name scripts use, with System.Object passed as the base type
		// argument.
		LuaScriptMgr.RegisterLib(L, "Zalvolio.StoreManager", typeof(Zalvolio.StoreManager), regs, fields, typeof(System.Object));
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateZalvolio_StoreManager(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here is the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form builds an object. For example, StoreManager.New() has count
		// 0, pushes a fresh instance and returns 1. StoreManager.New(5) has count 1 and takes the
		// error branch.
		if (count == 0)
		{
			Zalvolio.StoreManager obj = new Zalvolio.StoreManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error that unwinds back into the calling script, so control
			// normally does not reach the return below.
			LuaDLL.luaL_error(L, "invalid arguments to method: Zalvolio.StoreManager.New");
		}

		// Reached only if the error call returns. Zero results tells Lua nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and always pushes the one cached Type, returning a single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SecretShopNtf(IntPtr L)
	{
		// For a field read, index 1 holds the object being indexed. GetLuaObject resolves it back
		// to the C# object, and the cast expects a StoreManager.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		// A null instance has two causes, which are reported separately. If index 1 is a Lua
		// table, the script indexed a plain table, so the name is reported as unknown. Any other
		// value, such as nil, is reported as indexing a nil value.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SecretShopNtf");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SecretShopNtf on a nil value");
			}
		}		
		// Pushes the current field value as one result. Its type, PbProtocol.CSSecretShopItemsNtf,
		// is the type the matching setter casts to.
		LuaScriptMgr.PushObject(L, obj.SecretShopNtf);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdInfos(IntPtr L)
	{
		// Same self lookup and null handling as get_SecretShopNtf. The pushed value here is the
		// PbProtocol.GSShopAdNtf held in AdInfos.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdInfos");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdInfos on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.AdInfos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HotItemLst(IntPtr L)
	{
		// Reads HotItemLst, a List of PbProtocol.CSShopInfo according to the setter. The list is
		// pushed with PushObject instead of being converted into a Lua table.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HotItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HotItemLst on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.HotItemLst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShopItemLst(IntPtr L)
	{
		// Same pattern for ShopItemLst, which holds the same element type as HotItemLst.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopItemLst on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.ShopItemLst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShopItemDict(IntPtr L)
	{
		// ShopItemDict maps an int key to a List of CSShopInfo. Scripts receive the dictionary
		// object itself through PushObject.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopItemDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopItemDict on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.ShopItemDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WardrobeSkinItemLst(IntPtr L)
	{
		// Getter for WardrobeSkinItemLst. The self check runs before the member access, so a nil
		// receiver raises a Lua error instead of a C# null dereference.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeSkinItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeSkinItemLst on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.WardrobeSkinItemLst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WardrobeOwnSkinItemLst(IntPtr L)
	{
		// Getter for WardrobeOwnSkinItemLst. Same List of CSShopInfo type and same two error
		// messages, worded with this field's name.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeOwnSkinItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeOwnSkinItemLst on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.WardrobeOwnSkinItemLst);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WardrobeAdornLstDict(IntPtr L)
	{
		// Getter for WardrobeAdornLstDict, which has the same int-to-list dictionary type as
		// ShopItemDict.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeAdornLstDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeAdornLstDict on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.WardrobeAdornLstDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WardrobeOwnAdornLstDict(IntPtr L)
	{
		// Getter for WardrobeOwnAdornLstDict, the last of the nine bound fields. Its structure is
		// identical to the other getters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeOwnAdornLstDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeOwnAdornLstDict on a nil value");
			}
		}		
		LuaScriptMgr.PushObject(L, obj.WardrobeOwnAdornLstDict);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SecretShopNtf(IntPtr L)
	{
		// Setters resolve the receiver the same way as getters. The null check again picks between
		// the unknown-member and nil-index messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SecretShopNtf");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SecretShopNtf on a nil value");
			}
		}		
		// An assignment obj.Field = value reaches the setter as three stack values: the object,
		// the field name and the value. The new value therefore comes from index 3, not index 2.
		// GetNetObject is given the expected type to convert that value into a
		// PbProtocol.CSSecretShopItemsNtf.
		obj.SecretShopNtf = (PbProtocol.CSSecretShopItemsNtf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.CSSecretShopItemsNtf));
		// An assignment produces no Lua result, so zero values are reported.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AdInfos(IntPtr L)
	{
		// Setter for AdInfos. The receiver check is identical to set_SecretShopNtf.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name AdInfos");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index AdInfos on a nil value");
			}
		}		
		// Takes the value at index 3 as a PbProtocol.GSShopAdNtf and stores it directly on the
		// instance.
		obj.AdInfos = (PbProtocol.GSShopAdNtf)LuaScriptMgr.GetNetObject(L, 3, typeof(PbProtocol.GSShopAdNtf));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HotItemLst(IntPtr L)
	{
		// Setter for HotItemLst. The receiver comes from index 1 as with every setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name HotItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index HotItemLst on a nil value");
			}
		}		
		// Replaces the whole list reference with the object at index 3. Individual list elements
		// are not copied or merged here.
		obj.HotItemLst = (System.Collections.Generic.List<PbProtocol.CSShopInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PbProtocol.CSShopInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShopItemLst(IntPtr L)
	{
		// Setter for ShopItemLst. The receiver check matches the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopItemLst on a nil value");
			}
		}		
		// Stores the List of CSShopInfo taken from index 3 as the new ShopItemLst.
		obj.ShopItemLst = (System.Collections.Generic.List<PbProtocol.CSShopInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PbProtocol.CSShopInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShopItemDict(IntPtr L)
	{
		// Setter for ShopItemDict. The receiver check matches the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name ShopItemDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index ShopItemDict on a nil value");
			}
		}		
		// The value at index 3 must convert to the full generic dictionary type named in the
		// typeof, with int keys and List of CSShopInfo values.
		obj.ShopItemDict = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WardrobeSkinItemLst(IntPtr L)
	{
		// Setter for WardrobeSkinItemLst. The receiver check matches the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeSkinItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeSkinItemLst on a nil value");
			}
		}		
		// Assigns the list from index 3 to WardrobeSkinItemLst, replacing the previous reference.
		obj.WardrobeSkinItemLst = (System.Collections.Generic.List<PbProtocol.CSShopInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PbProtocol.CSShopInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WardrobeOwnSkinItemLst(IntPtr L)
	{
		// Setter for WardrobeOwnSkinItemLst. The receiver check matches the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeOwnSkinItemLst");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeOwnSkinItemLst on a nil value");
			}
		}		
		// Assigns the list from index 3 to WardrobeOwnSkinItemLst.
		obj.WardrobeOwnSkinItemLst = (System.Collections.Generic.List<PbProtocol.CSShopInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<PbProtocol.CSShopInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WardrobeAdornLstDict(IntPtr L)
	{
		// Setter for WardrobeAdornLstDict. The receiver check matches the other setters.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeAdornLstDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeAdornLstDict on a nil value");
			}
		}		
		// Converts index 3 to the int-to-list dictionary type and stores it as
		// WardrobeAdornLstDict.
		obj.WardrobeAdornLstDict = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WardrobeOwnAdornLstDict(IntPtr L)
	{
		// Setter for WardrobeOwnAdornLstDict, the last field setter.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Zalvolio.StoreManager obj	= (Zalvolio.StoreManager)o;
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);			
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name WardrobeOwnAdornLstDict");
			}				
			else
			{
				LuaDLL.luaL_error(L, "attempt to index WardrobeOwnAdornLstDict on a nil value");
			}
		}		
		// Converts index 3 to the same dictionary type and stores it as WardrobeOwnAdornLstDict.
		obj.WardrobeOwnAdornLstDict = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<PbProtocol.CSShopInfo>>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		// The count of 1 covers only the receiver, so a script must call obj:Init() with colon
		// syntax. Passing any extra argument fails this check with a Lua error.
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObjectSelf fetches the receiver from index 1. The type name string is what it uses
		// when reporting a wrong or missing receiver.
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		// Init's bool result is pushed as a Lua boolean, and one result is returned.
		bool o = obj.Init();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shutdown(IntPtr L)
	{
		// Shutdown takes no arguments beyond the receiver and returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.Shutdown();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		// Reset follows the same shape as Shutdown: receiver only, with zero results.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.Reset();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearShopInfoListDict(IntPtr L)
	{
		// ClearShopInfoListDict takes only the receiver. It returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.ClearShopInfoListDict();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateShopInfoDict(IntPtr L)
	{
		// Three stack values are required: the receiver, a PbProtocol.CSShopInfo at index 2 and a
		// boolean at index 3. They are passed to UpdateShopInfoDict in that order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		PbProtocol.CSShopInfo arg0 = (PbProtocol.CSShopInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSShopInfo));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
		obj.UpdateShopInfoDict(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RewriteShopInfo(IntPtr L)
	{
		// Two values are required: the receiver and a PbProtocol.CSShopInfoRewrite at index 2.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		PbProtocol.CSShopInfoRewrite arg0 = (PbProtocol.CSShopInfoRewrite)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.CSShopInfoRewrite));
		obj.RewriteShopInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortShopInfoDict(IntPtr L)
	{
		// SortShopInfoDict takes only the receiver and pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.SortShopInfoDict();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateTempListBySkinFilter(IntPtr L)
	{
		// Four values are required: the receiver plus three numbers. They are passed on in stack
		// order as the three int parameters of CreateTempListBySkinFilter.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		// Lua numbers arrive as double, and the int cast drops any fraction toward zero. For
		// example, 3.9 becomes 3 and -2.5 becomes -2.
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.CreateTempListBySkinFilter(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCollectingCount(IntPtr L)
	{
		// GetCollectingCount needs only the receiver. Its int result is pushed back as a Lua
		// number.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int o = obj.GetCollectingCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTmpSkinCount(IntPtr L)
	{
		// Receiver plus one boolean at index 2, which is forwarded to GetTmpSkinCount.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		int o = obj.GetTmpSkinCount(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTmpUnLockedSkinCount(IntPtr L)
	{
		// Receiver only. Pushes the int from GetTmpUnLockedSkinCount.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int o = obj.GetTmpUnLockedSkinCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTmpLockedSkinCount(IntPtr L)
	{
		// Receiver only. Pushes the int from GetTmpLockedSkinCount.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int o = obj.GetTmpLockedSkinCount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShopInfo(IntPtr L)
	{
		// Five values are required: the receiver, two numbers cast to int at indexes 2 and 3, and
		// two booleans at indexes 4 and 5. Stack order must match the parameter order of
		// GetShopInfo.
		LuaScriptMgr.CheckArgsCount(L, 5);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
		bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
		PbProtocol.CSShopInfo o = obj.GetShopInfo(arg0,arg1,arg2,arg3);
		// The CSShopInfo result is pushed as an object with PushObject, since it is not a
		// primitive Lua type.
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkinValid(IntPtr L)
	{
		// Receiver plus a PbProtocol.SkinCfgInfo object at index 2. The bool result comes back to
		// Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		PbProtocol.SkinCfgInfo arg0 = (PbProtocol.SkinCfgInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SkinCfgInfo));
		bool o = obj.IsSkinValid(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsItemHave(IntPtr L)
	{
		// Receiver plus two numbers, each truncated to int, passed to IsItemHave in stack order.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsItemHave(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkinHave(IntPtr L)
	{
		// Receiver plus one number truncated to int for IsSkinHave.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.IsSkinHave(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdornExpireTime(IntPtr L)
	{
		// Receiver plus one int. GetAdornExpireTime returns a string, which is pushed as a Lua
		// string.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetAdornExpireTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAdornBigRemainTime(IntPtr L)
	{
		// Same shape as GetAdornExpireTime: one int in, one string out.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetAdornBigRemainTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExpireTime(IntPtr L)
	{
		// One int argument at index 2, with a string result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetExpireTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBigRemainTime(IntPtr L)
	{
		// One int argument at index 2, with a string result, like GetExpireTime.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetBigRemainTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAvailableTime(IntPtr L)
	{
		// The number at index 2 is cast to ulong, so any fraction is dropped before
		// GetAvailableTime receives it.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		ulong arg0 = (ulong)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetAvailableTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOnBoardRemainTime(IntPtr L)
	{
		// The number at index 2 is cast to Int64. Lua doubles hold whole numbers exactly only up
		// to 2^53, so values beyond that reach this cast already rounded.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		Int64 arg0 = (Int64)LuaScriptMgr.GetNumber(L, 2);
		string o = obj.GetOnBoardRemainTime(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetProgressBar(IntPtr L)
	{
		// Four values are required: the receiver, a ProgressBar at index 2 and two ints at indexes
		// 3 and 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		// GetUnityObject is used here instead of GetNetObject because ProgressBar is fetched as a
		// Unity object type.
		ProgressBar arg0 = (ProgressBar)LuaScriptMgr.GetUnityObject(L, 2, typeof(ProgressBar));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		obj.SetProgressBar(arg0,arg1,arg2);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasAnyNewFlag(IntPtr L)
	{
		// Receiver only. HasAnyNewFlag's bool result is pushed.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		bool o = obj.HasAnyNewFlag();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasNewFlag(IntPtr L)
	{
		// Receiver plus two ints for HasNewFlag, in the same order as ClearNewFlag takes them.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HasNewFlag(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearNewFlag(IntPtr L)
	{
		// Takes the same two int arguments as HasNewFlag and returns no result to Lua.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.ClearNewFlag(arg0,arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NeedTotalCount(IntPtr L)
	{
		// The first number is cast to int and the second to ulong, matching NeedTotalCount's
		// parameter types. The int result is pushed.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		ulong arg1 = (ulong)LuaScriptMgr.GetNumber(L, 3);
		int o = obj.NeedTotalCount(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShopInfoByTypeAndId(IntPtr L)
	{
		// Receiver plus two ints. The CSShopInfo found by GetShopInfoByTypeAndId is pushed as an
		// object.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		PbProtocol.CSShopInfo o = obj.GetShopInfoByTypeAndId(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasNewCompositedItem(IntPtr L)
	{
		// Receiver only. Pushes the bool from HasNewCompositedItem.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		bool o = obj.HasNewCompositedItem();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasNewCompositedType(IntPtr L)
	{
		// Receiver plus two ints, with a bool result.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.HasNewCompositedType(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkinCanLvUp(IntPtr L)
	{
		// Receiver plus a SkinCfgInfo object at index 2, with a bool result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		PbProtocol.SkinCfgInfo arg0 = (PbProtocol.SkinCfgInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SkinCfgInfo));
		bool o = obj.IsSkinCanLvUp(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAnySkinCanLvUp(IntPtr L)
	{
		// Receiver only. Pushes the bool from IsAnySkinCanLvUp.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		bool o = obj.IsAnySkinCanLvUp();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkinCanCombine(IntPtr L)
	{
		// Same argument shape as IsSkinCanLvUp: one SkinCfgInfo in, one bool out.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		PbProtocol.SkinCfgInfo arg0 = (PbProtocol.SkinCfgInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(PbProtocol.SkinCfgInfo));
		bool o = obj.IsSkinCanCombine(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasItemOfSubTab(IntPtr L)
	{
		// Receiver plus one int at index 2, with a bool result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.HasItemOfSubTab(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateShopItemList(IntPtr L)
	{
		// Receiver only. UpdateShopItemList returns nothing to Lua.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.UpdateShopItemList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsItemInShop(IntPtr L)
	{
		// Receiver plus two ints in stack order, with a bool result from IsItemInShop.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		bool o = obj.IsItemInShop(arg0,arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemInShop(IntPtr L)
	{
		// Takes the same two ints as IsItemInShop but pushes the CSShopInfo object returned by
		// GetItemInShop.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		PbProtocol.CSShopInfo o = obj.GetItemInShop(arg0,arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWardrobeAdornLst(IntPtr L)
	{
		// Receiver plus one int. The returned List of CSShopInfo is pushed as a single object, not
		// expanded into multiple Lua values.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		System.Collections.Generic.List<PbProtocol.CSShopInfo> o = obj.GetWardrobeAdornLst(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateWardrobeItemList(IntPtr L)
	{
		// Receiver only. UpdateWardrobeItemList pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.UpdateWardrobeItemList();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SortWardrobe(IntPtr L)
	{
		// Receiver only. SortWardrobe pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.SortWardrobe();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateOwnItemLst(IntPtr L)
	{
		// Receiver only. UpdateOwnItemLst pushes nothing.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		obj.UpdateOwnItemLst();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShopInfoQuickPurchase(IntPtr L)
	{
		// Receiver plus one int at index 2. The CSShopInfo from GetShopInfoQuickPurchase is pushed
		// as the single result.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.StoreManager obj = (Zalvolio.StoreManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "Zalvolio.StoreManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		PbProtocol.CSShopInfo o = obj.GetShopInfoQuickPurchase(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}
