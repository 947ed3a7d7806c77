/*
 * Declares iOS native functions bound through "__Internal", for an in-app store page, store
 * rating, system settings and a full-screen web view. Public static methods with matching
 * arguments sit next to them.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// iOS所有和Native交互的接口 集合
/// </summary>
public class iOSNativeUtil
{

    /// <summary>
    /// 使用SKStoreProductViewController应用内打开商店
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _OpenAppStore(string appId);
    public static void OpenAppStore(string appId)
    {

    }

    /// <summary>
    /// 直接跳转到外部进行评分
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _OpenAppStoreMain(string appId);
    public static void OpenAppStoreSoftware(string appId)
    {
    }


    /// <summary>
    /// 打开系统设置中的Game Center页面
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _OpenSystemSetting();
    public static void OpenSystemSetting()
    {
    }

    /// <summary>
    /// Takes the same arguments as AlertViewObject.ShowAlertView.
    /// </summary>
    public static void ShowNativeAlertView(string title, string content, System.Action<string> btnCallback, string btn1Str, string btn2Str = null, string btn3Str = null)
    {
    }

    /// <summary>
    /// "__Internal" makes Unity resolve the symbol from code linked into the iOS app itself.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _CWebViewPlugin_OpenFullScreenWebView(string url);
    public static void OpenForumWebView(string url)
    {
    }
}
