/*
 * Exposes GameObjectHolder to Lua through uLua: Register gathers static callbacks and one field
 * accessor and passes them to LuaScriptMgr.RegisterLib under the name "GameObjectHolder", with
 * object as the base type. Each callback reads its arguments from the Lua stack at L, calls the
 * matching holder member, pushes any result and returns the number of values it pushed. Instance
 * callbacks expect the holder at stack index 1 and check the exact argument count first.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class GameObjectHolderWrap
{
	public  GameObjectHolderWrap()
	{
	}
	/// <summary>
	/// Computed once and pushed unchanged by GetClassType on every call.
	/// </summary>
	private static Type classType = typeof(GameObjectHolder);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetObj", SetObj),
			new LuaMethod("SetNull", SetNull),
			new LuaMethod("IsNull", IsNull),
			new LuaMethod("SetActive", SetActive),
			new LuaMethod("GetParent", GetParent),
			new LuaMethod("GetFullPath", GetFullPath),
			new LuaMethod("New", _CreateGameObjectHolder),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_Obj", get_m_Obj, set_m_Obj),
		};

		LuaScriptMgr.RegisterLib(L, "GameObjectHolder", typeof(GameObjectHolder), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGameObjectHolder(IntPtr L)
	{		
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GameObjectHolder obj = new GameObjectHolder();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}				
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: GameObjectHolder.New");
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
	static int get_m_Obj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameObjectHolder obj = (GameObjectHolder)o;

		// A missing holder raises an error, and the message depends on what sat at index 1: a Lua
		// table means the member is unknown, anything else is treated as indexing nil.
		if(obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_Obj");
			else
				LuaDLL.luaL_error(L, "attempt to index m_Obj on a nil value");
		}

		LuaScriptMgr.Push(L, obj.m_Obj);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Obj(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		GameObjectHolder obj = (GameObjectHolder)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if(types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name m_Obj");
			else
				LuaDLL.luaL_error(L, "attempt to index m_Obj on a nil value");
		}

		// The new value is read from stack index 3, not 2.
		obj.m_Obj = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetObj(IntPtr L)
	{
		// The count of 2 includes the holder itself, so Lua must call holder:SetObj(go) with colon
		// syntax; the same self-at-index-1 rule applies to the methods below.
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
		obj.SetObj(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNull(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		obj.SetNull();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNull(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		bool o = obj.IsNull();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.SetActive(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetParent(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		// The Transform is pushed as returned by GetParent, without a check here.
		UnityEngine.Transform o = obj.GetParent();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFullPath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameObjectHolder obj = (GameObjectHolder)LuaScriptMgr.GetNetObjectSelf(L, 1, "GameObjectHolder");
		string o = obj.GetFullPath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
