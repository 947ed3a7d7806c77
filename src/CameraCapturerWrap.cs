using System;
using System.Collections.Generic;
using uLuaInterface;

/// <summary>
/// Lua binding for CameraCapturer: captures a camera into a render texture.
/// </summary>
public class CameraCapturerWrap
{
	static Type classType = typeof(CameraCapturer);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsCapturing", IsCapturing),
			new LuaMethod("Capture", Capture),
			new LuaMethod("RenderTexture2Texture2D", RenderTexture2Texture2D),
			new LuaMethod("ReleaseRenderTextureIfCreated", ReleaseRenderTextureIfCreated),
			new LuaMethod("New", _CreateCameraCapturer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "CameraCapturer", typeof(CameraCapturer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCapturing(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		CameraCapturer obj = (CameraCapturer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraCapturer");
		bool o = obj.IsCapturing();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Capture(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		CameraCapturer obj = (CameraCapturer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "CameraCapturer");
		UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.RenderTexture));
		Action<UnityEngine.Texture> arg1 = null;
		LuaTypes funcType3 = LuaDLL.lua_type(L, 3);

		if (funcType3 != LuaTypes.LUA_TFUNCTION)
		{
			 arg1 = (Action<UnityEngine.Texture>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<UnityEngine.Texture>));
		}
		else
		{
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
			arg1 = (param0) =>
			{
				int top = func.BeginPCall();
				LuaScriptMgr.PushObject(L, param0);
				func.PCall(top, 1);
				func.EndPCall(top);
			};
		}
		obj.Capture(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenderTexture2Texture2D(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RenderTexture));
		UnityEngine.Texture2D o = CameraCapturer.RenderTexture2Texture2D(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseRenderTextureIfCreated(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.RenderTexture));
		CameraCapturer.ReleaseRenderTextureIfCreated(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCameraCapturer(IntPtr L)
	{
		LuaDLL.luaL_error(L, "CameraCapturer class does not have a constructor function");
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
