using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for ClientSwitchManager: the server switches (festivals, activities) and loading tips.
/// </summary>
public class ClientSwitchManagerWrap
{
	static Type classType = typeof(ClientSwitchManager);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetSwitchInfo", GetSwitchInfo),
			new LuaMethod("IsFestivalOpen", IsFestivalOpen),
			new LuaMethod("IsGradeValid", IsGradeValid),
			new LuaMethod("GetGradeConditonName", GetGradeConditonName),
			new LuaMethod("GetActivityString", GetActivityString),
			new LuaMethod("IsActivityValid", IsActivityValid),
			new LuaMethod("InitTips", InitTips),
			new LuaMethod("PresetTips", PresetTips),
			new LuaMethod("GetRandomTipByWeight", GetRandomTipByWeight),
			new LuaMethod("GetPicWallSwitch", GetPicWallSwitch),
			new LuaMethod("New", _CreateClientSwitchManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("mTotalWeight", get_mTotalWeight, set_mTotalWeight),
			new LuaField("mStartTipTotalWeigth", get_mStartTipTotalWeigth, set_mStartTipTotalWeigth),
			new LuaField("mTipsInfoList", get_mTipsInfoList, set_mTipsInfoList),
			new LuaField("mStartTipsInfoList", get_mStartTipsInfoList, set_mStartTipsInfoList),
			new LuaField("SwitchDict", get_SwitchDict, null),
		};

		LuaScriptMgr.RegisterLib(L, "ClientSwitchManager", typeof(ClientSwitchManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwitchInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 2, typeof(int)))
		{
			ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ClientSwitchManager.SwitchInfo o = obj.GetSwitchInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 2, typeof(ClientSwitchManager.ClientSwitchType)))
		{
			ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
			ClientSwitchManager.ClientSwitchType arg0 = (ClientSwitchManager.ClientSwitchType)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientSwitchManager.ClientSwitchType));
			ClientSwitchManager.SwitchInfo o = obj.GetSwitchInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 2, typeof(FestivalType)))
		{
			ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
			FestivalType arg0 = (FestivalType)LuaScriptMgr.GetNetObject(L, 2, typeof(FestivalType));
			ClientSwitchManager.SwitchInfo o = obj.GetSwitchInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ClientSwitchManager.GetSwitchInfo");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFestivalOpen(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		FestivalType arg0 = (FestivalType)LuaScriptMgr.GetNetObject(L, 2, typeof(FestivalType));
		bool o = obj.IsFestivalOpen(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsGradeValid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		ClientSwitchManager.SwitchInfo arg0 = (ClientSwitchManager.SwitchInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientSwitchManager.SwitchInfo));
		bool o = obj.IsGradeValid(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradeConditonName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		ClientSwitchManager.SwitchInfo arg0 = (ClientSwitchManager.SwitchInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ClientSwitchManager.SwitchInfo));
		string o = obj.GetGradeConditonName(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetActivityString(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsActivityValid(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		bool o = obj.IsActivityValid(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		obj.InitTips();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PresetTips(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		obj.PresetTips();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRandomTipByWeight(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
			string o = obj.GetRandomTipByWeight();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2)
		{
			ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.GetRandomTipByWeight(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ClientSwitchManager.GetRandomTipByWeight");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPicWallSwitch(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "ClientSwitchManager");
		int o = obj.GetPicWallSwitch();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateClientSwitchManager(IntPtr L)
	{
		LuaDLL.luaL_error(L, "ClientSwitchManager class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, ClientSwitchManager.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTotalWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTotalWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTotalWeight on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mTotalWeight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTotalWeight(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTotalWeight");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTotalWeight on a nil value");
			}
		}

		obj.mTotalWeight = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartTipTotalWeigth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartTipTotalWeigth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartTipTotalWeigth on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.mStartTipTotalWeigth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartTipTotalWeigth(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartTipTotalWeigth");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartTipTotalWeigth on a nil value");
			}
		}

		obj.mStartTipTotalWeigth = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mTipsInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTipsInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTipsInfoList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mTipsInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mTipsInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mTipsInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mTipsInfoList on a nil value");
			}
		}

		obj.mTipsInfoList = (List<ClientSwitchManager.TipsInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ClientSwitchManager.TipsInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mStartTipsInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartTipsInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartTipsInfoList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.mStartTipsInfoList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mStartTipsInfoList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mStartTipsInfoList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mStartTipsInfoList on a nil value");
			}
		}

		obj.mStartTipsInfoList = (List<ClientSwitchManager.TipsInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<ClientSwitchManager.TipsInfo>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SwitchDict(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		ClientSwitchManager obj = (ClientSwitchManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name SwitchDict");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index SwitchDict on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.SwitchDict);
		return 1;
	}
}
