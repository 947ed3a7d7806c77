/*
 * Exposes the static helper ShareResourceUtility to Lua under the name ShareResourceUtility.
 * Register binds five static functions, a constructor and GetClassType, plus getter/setter pairs
 * for the static fields texQuality and shareFilePath. Each wrapper checks the exact argument
 * count, converts Lua values to .NET types, calls the matching static member and pushes any
 * result. Where a parameter is a callback, a Lua function is wrapped in a C# delegate so the
 * utility can call back into Lua later.
 */
using System;
using uLuaInterface;

public class ShareResourceUtilityWrap
{
	public ShareResourceUtilityWrap()
	{
	}
    static Type classType = typeof(ShareResourceUtility);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetShareFilePath", GetShareFilePath),
			new LuaMethod("CreateSharePicture", CreateSharePicture),
			new LuaMethod("CaptureCameraView", CaptureCameraView),
			new LuaMethod("RemoveSharePictureForSomeError", RemoveSharePictureForSomeError),
			new LuaMethod("SaveFile", SaveFile),
			new LuaMethod("New", _CreateShareResourceUtility),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("texQuality", get_texQuality, set_texQuality),
			new LuaField("shareFilePath", get_shareFilePath, set_shareFilePath),
		};

		LuaScriptMgr.RegisterLib(L, "ShareResourceUtility", typeof(ShareResourceUtility), methods, fields, typeof(object));
	}



	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateShareResourceUtility(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument constructor is offered; passing any arguments raises a Lua error.
		if (count == 0)
		{
			ShareResourceUtility obj = new ShareResourceUtility();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: ShareResourceUtility.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    /// <summary>
    /// Both fields are static. The getters ignore the indexed object in slot 1, and the setters
    /// read only the new value from slot 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_texQuality(IntPtr L)
    {
        LuaScriptMgr.Push(L, ShareResourceUtility.texQuality);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_shareFilePath(IntPtr L)
    {
        LuaScriptMgr.Push(L, ShareResourceUtility.shareFilePath);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_texQuality(IntPtr L)
    {
        ShareResourceUtility.texQuality = (int)LuaScriptMgr.GetNumber(L, 3);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_shareFilePath(IntPtr L)
    {
        ShareResourceUtility.shareFilePath = LuaScriptMgr.GetString(L, 3);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareFilePath(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		System.String o = ShareResourceUtility.GetShareFilePath();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSharePicture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Zalvolio.ShareData arg0 = (Zalvolio.ShareData)LuaScriptMgr.GetNetObject(L, 1, typeof(Zalvolio.ShareData));
		Action<UnityEngine.Texture2D> arg1 = null;
		// If the argument is not a Lua function, it is taken as an existing .NET
		// Action<Texture2D>. A Lua function is wrapped instead.
		LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

		if (funcType2 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (Action<UnityEngine.Texture2D>)LuaScriptMgr.GetNetObject(L, 2, typeof(Action<UnityEngine.Texture2D>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			// The closure captures L and func and runs whenever the utility invokes it. BeginPCall
			// records the stack top, the texture is pushed as the single argument, PCall makes the
			// call, and EndPCall is given the same recorded top.
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.Push(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}

		ShareResourceUtility.CreateSharePicture(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CaptureCameraView(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Camera));
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
		UnityEngine.Texture2D o = ShareResourceUtility.CaptureCameraView(arg0, arg1, arg2);
        LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveSharePictureForSomeError(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		ShareResourceUtility.RemoveSharePictureForSomeError();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveFile(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Slot 2 is read as an array of numbers converted to bytes.
		byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		Action arg2 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg2 = (Action)LuaScriptMgr.GetNetObject(L, 3, typeof(Action));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			// Here the Lua function is called with no arguments, matching the parameterless
			// Action.
			arg2 = () =>
			{
				func.Call();
			};
		}

		ShareResourceUtility.SaveFile(arg0, arg1, arg2);
		return 0;
	}
}
