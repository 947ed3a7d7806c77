/*
 * Static Lua-callable wrappers that let Lua script reach UI, step-mode, store-page,
 * comment-reporting and SDK-debug helpers on Util. Each wrapper follows the same pattern: it
 * checks the argument count, reads its arguments from the Lua stack starting at index 1, and
 * forwards them to the Util method of the same name. It then returns how many results it pushed
 * back, 1 for the position, flag and JSON helpers and 0 for the rest.
 */
using System;
using uLuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Tencent.iMSDK;

public partial class UtilWrap
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetConvertPos(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua value at stack index 1 is fetched as a Unity object of type Transform before the
		// cast; the Vector2 result is pushed back as the single return value.
		UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Transform));
		
		UnityEngine.Vector2 o = Util.GetConvertPos(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

    /// <summary>
    /// Takes exactly one GameObject argument and returns nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUICamera(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		GameObject arg0 = (GameObject)LuaScriptMgr.GetUnityObject(L, 1, typeof(GameObject));
		
		Util.SetUICamera(arg0);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterTeamStep(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.EnterTeamStep();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterNormalStep(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.EnterNormalStep();
        return 0;
    }

    /// <summary>
    /// Lua passes the Canvas first and the active flag second; the order matches Util.UISetActive's
    /// parameters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UISetActive(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.Canvas arg0 = (UnityEngine.Canvas)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.Canvas));
        bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
        Util.UISetActive(arg0, arg1);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableWindow(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Window is read with GetNetObject rather than GetUnityObject, so it is fetched as a plain
		// .NET object, not as a Unity object.
		Window arg0 = (Window)LuaScriptMgr.GetNetObject(L, 1, typeof(Window));
		bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
		Util.EnableWindow(arg0, arg1);
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetTextContent(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)LuaScriptMgr.GetUnityObject(L, 1, typeof(UnityEngine.UI.Text));
        string arg1 = LuaScriptMgr.GetLuaString(L, 2);
        Util.SetTextContent(arg0, arg1);
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LockStepInBattle(IntPtr L)
	{
		// Takes no arguments and pushes the Boolean from Util.LockStepInBattle as the one result.
		LuaScriptMgr.CheckArgsCount(L, 0);
		//System.Boolean
		System.Boolean o = Util.LockStepInBattle();
		LuaScriptMgr.Push(L, o);
		return 1;
	}



    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OpenStorePage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.OpenStorePage();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OpenStoreCommentPage(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.OpenStoreCommentPage();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Test_OpenStoreCommentPage_Wechat(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.Test_OpenStoreCommentPage_Wechat();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OpenCommentWindow(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
        Util.OpenCommentWindow();
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReportCommentOp(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 3);
        // The Lua number is cast to int, which truncates toward zero, so 3.7 becomes 3 and -1.5
        // becomes -1.
        int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
        int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
        Action<int> arg2 = null;

        // The third argument may be either a Lua function or an Action<int> object already held on
        // the C# side, and the type check picks how to turn it into a delegate.
        LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

        if (funcType2 != LuaTypes.LUA_TFUNCTION)
        {
            arg2 = (Action<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(Action<int>));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            // The closure captures the state pointer L from this call and reuses it whenever Util
            // invokes the callback later; the int is pushed as the function's one argument.
            arg2 = (Param0) =>
            {
              int error = func.BeginPCall();
              LuaScriptMgr.Push(L, Param0);
              // The value from BeginPCall is passed to both PCall and EndPCall, and the 1 is the
              // number of arguments pushed just before.
              func.PCall(error, 1);
              func.EndPCall(error);
              };
        }

        Util.ReportCommentOp(arg0, arg1, arg2);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int FormatJson(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        string arg0 = LuaScriptMgr.GetLuaString(L, 1);
        // The string result of Util.FormatJson is pushed back to Lua as the one return value.
        string result = Util.FormatJson(arg0);
        LuaScriptMgr.Push(L, result);
        return 1;
    }

    [MonoPInvokeCallback((typeof(LuaCSFunction)))]
    private static int PrintIMSDKResult(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        // The IMSDKResult is passed from Lua as a .NET object reference and handed to Util as is.
        IMSDKResult arg0 = (IMSDKResult)LuaScriptMgr.GetNetObject(L, 1, typeof(IMSDKResult));
        Util.PrintIMSDKResult(arg0);
        return 0;
    }

    [MonoPInvokeCallback((typeof(LuaCSFunction)))]
    private static int TestIMPush(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 0);
		Util.TestIMPush();
		return 0;
    }
}
