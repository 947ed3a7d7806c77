using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for FaceBookBind: the tips asking a guest to bind Facebook.
/// </summary>
public class FaceBookBindWrap
{
	static Type classType = typeof(FaceBookBind);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Quit", Quit),
			new LuaMethod("GetInstance", GetInstance),
			new LuaMethod("ShowFBTip", ShowFBTip),
			new LuaMethod("CheckPayBind", CheckPayBind),
			new LuaMethod("OnLevelChanged", OnLevelChanged),
			new LuaMethod("New", _CreateFaceBookBind),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "FaceBookBind", typeof(FaceBookBind), regs, fields, typeof(Singleton<FaceBookBind>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Quit(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		FaceBookBind.Quit();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		FaceBookBind o = FaceBookBind.GetInstance();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowFBTip(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 2, typeof(FaceBookBind.FaceBookAction)))
		{
			FaceBookBind obj = (FaceBookBind)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FaceBookBind");
			FaceBookBind.FaceBookAction arg0 = (FaceBookBind.FaceBookAction)LuaScriptMgr.GetNetObject(L, 2, typeof(FaceBookBind.FaceBookAction));
			obj.ShowFBTip(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 2, typeof(int)))
		{
			FaceBookBind obj = (FaceBookBind)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FaceBookBind");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ShowFBTip(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: FaceBookBind.ShowFBTip");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckPayBind(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		FaceBookBind obj = (FaceBookBind)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FaceBookBind");
		obj.CheckPayBind();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnLevelChanged(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		FaceBookBind obj = (FaceBookBind)LuaScriptMgr.GetUnityObjectSelf(L, 1, "FaceBookBind");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.OnLevelChanged(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFaceBookBind(IntPtr L)
	{
		LuaDLL.luaL_error(L, "FaceBookBind class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = arg0 == arg1;
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
