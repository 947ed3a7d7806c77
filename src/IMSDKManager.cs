using System;
using System.Collections.Generic;
using Apollo;
using Tencent.iMSDK;
using UnityEngine;
using Zalvolio;

/// <summary>
/// The game's side of the sign-in SDK: logs in on a platform (channel), remembers auto-login in
/// PlayerPrefs, loads notices, registers push and reports events. The SDK calls go to
/// IMSDKApi.
/// </summary>
public class IMSDKManager : IManager
{
    public static string PREF_KEY_AUTOLOGIN_ON = "IMSDK_AutoLoginOn";
    public static string PREF_KEY_AUTOLOGIN_PLATFORM = "IMSDK_AutoLoginPlatform";
    public static string AdjustAndroidRevenueEventToken = string.Empty;
    public static string AdjustiOSRevenueEventToken = string.Empty;

    /// <summary>
    /// The account the Apollo account service was set up with after the last login.
    /// </summary>
    public static string AccountGameId = string.Empty;
    public static ApolloPlatform AccountPlatform = ApolloPlatform.None;
    public static string AccountOpenId = string.Empty;
    public static string AccountToken = string.Empty;
    public static string AccountTokenExpire = string.Empty;

    public List<string> PreLoginNotices = new List<string>();
    public List<string> LoginNotices = new List<string>();
    public ApolloPlatform Platform = ApolloPlatform.None;

    /// <summary>
    /// The friend list (JSON) of the last GetFriend answer.
    /// </summary>
    public string FriendList = string.Empty;

    /// <summary>
    /// The scene whose scrolling notice shows; empty when none does.
    /// </summary>
    public string ScrollNoticeScene = string.Empty;

    private IMSDKCallback<IMLoginResult> _loginCallbacks;

    public bool Init()
    {
        IMSDKApi.Login.Initialize();
        IMSDKApi.Notice.Initialize("imsdk");
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
        PreLoginNotices.Clear();
        LoginNotices.Clear();
    }

    public static void InitApolloAccountService(string gameId, ApolloPlatform platform, string openId, string token, string expire)
    {
        AccountGameId = gameId;
        AccountPlatform = platform;
        AccountOpenId = openId;
        AccountToken = token;
        AccountTokenExpire = expire;
    }

    private static string Channel(ApolloPlatform platform)
    {
        return platform.ToString();
    }

    public bool IsPlatformInstalled(string channel)
    {
        return true;
    }

    public void LoginPlatform(ApolloPlatform platform, IMSDKCallback<IMLoginResult> callback)
    {
        Platform = platform;
        AddCallback(callback);
        IMSDKApi.Login.SetChannel(Channel(platform));
        IMSDKApi.Login.Login(OnLoginResult, new List<string>(), true, string.Empty);
    }

    /// <summary>
    /// Login answers go to every callback added by a login and not removed; adding one again
    /// keeps it once.
    /// </summary>
    private void AddCallback(IMSDKCallback<IMLoginResult> callback)
    {
        _loginCallbacks -= callback;
        _loginCallbacks += callback;
    }

    public void RemoveCallback(IMSDKCallback<IMLoginResult> callback)
    {
        _loginCallbacks -= callback;
    }

    private void OnLoginResult(IMLoginResult result)
    {
        if (_loginCallbacks != null)
            _loginCallbacks(result);
    }

    /// <summary>
    /// Logs in again with the token kept from the last login.
    /// </summary>
    public void QuickLogin(ApolloPlatform platform, IMSDKCallback<IMLoginResult> callback)
    {
        Platform = platform;
        AddCallback(callback);
        IMSDKApi.Login.SetChannel(Channel(platform));
        IMSDKApi.Login.QuickLogin(OnLoginResult);
    }

    public void BindPlatform(ApolloPlatform platform, IMSDKCallback<IMLoginResult> callback)
    {
        IMSDKApi.Login.Bind(Channel(platform), callback, string.Empty, string.Empty);
    }

    /// <summary>
    /// Asks the platform for the player's friends (only those who play the game when gameFriends);
    /// the answer lands in FriendList.
    /// </summary>
    public void GetFriend(ApolloPlatform platform, bool gameFriends)
    {
        IMSDKApi.Relation.GetFriendList(Channel(platform), result =>
        {
            if (result.IMSDKRetCode == IMRetCode.Success)
                FriendList = result.FriendList;
            else
                Util.LogIfNotDist("get friend list: " + LocalizeIMResult(result));
        }, 0, 0, gameFriends ? 1 : -1, string.Empty);
    }

    /// <summary>
    /// The player's text for an SDK answer: the localized "IMRetCode_" + code, else the SDK's own
    /// message.
    /// </summary>
    public string LocalizeIMResult(IMResult result)
    {
        if (result == null)
            return string.Empty;
        string key = "IMRetCode_" + result.IMSDKRetCode;
        string text = Util.GetText(key);
        if (string.IsNullOrEmpty(text) || text == key)
            text = string.Format("{0} ({1})", result.IMSDKRetMsg, result.IMSDKRetCode);
        return text;
    }

    public void SetAutoLoginOn(ApolloPlatform platform)
    {
        PlayerPrefs.SetInt(PREF_KEY_AUTOLOGIN_ON, 1);
        PlayerPrefs.SetInt(PREF_KEY_AUTOLOGIN_PLATFORM, (int)platform);
        PlayerPrefs.Save();
    }

    public void SetAutoLoginOff()
    {
        PlayerPrefs.SetInt(PREF_KEY_AUTOLOGIN_ON, 0);
        PlayerPrefs.Save();
    }

    public void Logout()
    {
        IMSDKApi.Login.Logout(result => Util.LogIfNotDist("IMSDK logout: " + result.ToUnityString()));
        Platform = ApolloPlatform.None;
    }

    /// <summary>
    /// Loads the notices for before (false) or after (true) login.
    /// </summary>
    public void LoadNotice(bool logined = true)
    {
        List<string> target = logined ? LoginNotices : PreLoginNotices;
        string language = Manager.Contains<LocalizationManager>() ? Manager.Get<LocalizationManager>().curLanguage.ToString() : "en_us";
        IMSDKApi.Notice.LoadNoticeData(Version.DolphinSourceVersion, language, 1, 1, false,
            logined ? IMNoticeType.SYSTEM_TO_LOGINED : IMNoticeType.SYSTEM_TO_UNLOGINED, null, result =>
            {
                if (result is IMLoadNoticeResult)
                {
                    target.Clear();
                    target.Add(result.ToUnityString());
                }
            });
    }

    public void ShowIMSDKNotice(string version, int type = (int)IMNoticeType.SYSTEM_TO_LOGINED, string language = "en_us", string extra = null, IMSDKCallback<IMLoadNoticeResult> callback = null)
    {
        IMSDKApi.Notice.LoadNoticeData(version, language, 1, 1, false, (IMNoticeType)type, extra, result =>
        {
            IMLoadNoticeResult notice = result;
            if (notice != null && callback != null)
                callback(notice);
        });
    }

    /// <summary>
    /// Loads the notices of the scene: the logged-in ones once a platform is logged in.
    /// </summary>
    public void ShowNotice(string scene)
    {
        Util.LogIfNotDist("show notice: " + scene);
        LoadNotice(Platform != ApolloPlatform.None);
    }

    public void ShowScrollNotice(string scene)
    {
        ScrollNoticeScene = scene;
    }

    public void HideScrollNotice()
    {
        ScrollNoticeScene = string.Empty;
    }

    public void RegisterPushOpenId(string openId)
    {
        IMSDKApi.Push.Register(openId, result => Util.LogIfNotDist("push register: " + result.ToUnityString()));
    }

    public void RegistLocalPushImmediately(string title, string content)
    {
        RegistLocalPushWithDelay(title, content, 0, false);
    }

    /// <summary>
    /// Adds a local notification firing delayMinutes from now (the unit LocalNotifyManager's delays
    /// are in); repeat makes it repeat (repeat type 1), otherwise it fires once (0).
    /// </summary>
    public void RegistLocalPushWithDelay(string title, string content, int delayMinutes, bool repeat)
    {
        IMLocalMessage message = new IMLocalMessage();
        message.Title = title;
        message.Content = content;
        message.FireTime = Util.GetTime() + delayMinutes * 60000L;
        message.RepeatTpye = repeat ? 1 : 0;
        IMSDKApi.Push.AddLocalNotification(message, new Dictionary<string, string>(), result =>
        {
            Util.LogFormatIfNotDist("local push in {0} min: {1} {2} ({3})", delayMinutes, title, content, result.IMSDKRetCode);
        });
    }

    public void RegistLocalPushTest()
    {
        RegistLocalPushImmediately("Test", "Test");
    }

    public void ClearLocalPush()
    {
        IMSDKApi.Push.ClearLocalNotifications(result => { });
    }

    public void ReportCustomEvent(string eventName)
    {
        IMSDKApi.Stat.ReportEvent(eventName, false);
    }

    /// <summary>
    /// Reports a payment under the Adjust revenue event token, with its amount and currency.
    /// </summary>
    public void ReportAdjustPayEvent(string token, string currency, string amount)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        values["currency"] = currency;
        values["amount"] = amount;
        IMSDKApi.Stat.ReportEvent(token, values, true);
    }

    /// <summary>
    /// Opens the page in the SDK's web view; its actions (closed, JS calls) go to callback.
    /// </summary>
    public void OpenWebView(string url, Action<IMWebViewActionResult> callback = null)
    {
        IMSDKApi.WebViewLite.SetWebViewActionCallback(result =>
        {
            if (callback != null)
                callback(result);
        }, true);
        IMSDKApi.WebViewLite.OpenUrl(url, false, false, null);
    }
}
