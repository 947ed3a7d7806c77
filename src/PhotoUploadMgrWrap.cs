/*
 * Exposes the PhotoUploadMgr singleton to Lua. New always raises an error, so scripts reach the
 * object only through the read-only Instance field and call its methods on it. Each method wrapper
 * takes the PhotoUploadMgr from stack slot 1 through GetNetObjectSelf, reads the remaining
 * arguments from slot 2 onward, forwards the call and pushes nothing back.
 */
using System;
using UnityEngine;
using uLuaInterface;

public class PhotoUploadMgrWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("ShowCropImage", ShowCropImage),
			new LuaMethod("PickFromGallery", PickFromGallery),
			new LuaMethod("SetSign", SetSign),
			new LuaMethod("UploadFile", UploadFile),
			new LuaMethod("DeleteFile", DeleteFile),
			new LuaMethod("New", _CreatePhotoUploadMgr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "PhotoUploadMgr", typeof(PhotoUploadMgr), reg, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePhotoUploadMgr(IntPtr L)
	{
		// Raised unconditionally, whatever arguments are passed.
		LuaDLL.luaL_error(L, "PhotoUploadMgr class does not have a constructor function");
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
		LuaScriptMgr.PushObject(L, PhotoUploadMgr.Instance);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowCropImage(IntPtr L)
	{
		// The count includes the object itself, so 3 means self plus a RawImage and a string, as
		// in a colon call mgr:ShowCropImage(img, s).
		LuaScriptMgr.CheckArgsCount(L, 3);
		PhotoUploadMgr obj = (PhotoUploadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "PhotoUploadMgr");
		// The image argument is read from slot 2 as a Unity object of type RawImage.
		UnityEngine.UI.RawImage arg0 = (UnityEngine.UI.RawImage)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.UI.RawImage));
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.ShowCropImage(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PickFromGallery(IntPtr L)
	{
		// Only the object itself is expected, so the count is 1.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PhotoUploadMgr obj = (PhotoUploadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "PhotoUploadMgr");
		obj.PickFromGallery();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSign(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PhotoUploadMgr obj = (PhotoUploadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "PhotoUploadMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SetSign(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UploadFile(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		PhotoUploadMgr obj = (PhotoUploadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "PhotoUploadMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		// The second argument is truncated to an int, so 4.7 passes 4.
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.UploadFile(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteFile(IntPtr L)
	{
		// Four arguments means the object plus three strings, in slots 2 to 4.
		LuaScriptMgr.CheckArgsCount(L, 4);
		PhotoUploadMgr obj = (PhotoUploadMgr)LuaScriptMgr.GetNetObjectSelf(L, 1, "PhotoUploadMgr");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		obj.DeleteFile(arg0, arg1, arg2);
		return 0;
	}

	/// <summary>
	/// Cached Type returned by GetClassType.
	/// </summary>
	static Type classType = typeof(PhotoUploadMgr);
}
