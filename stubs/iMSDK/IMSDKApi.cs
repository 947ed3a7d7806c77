// Stand-in for the iMSDK Unity API (Tencent.iMSDK.IMSDKApi and its modules Login, Notice, Push, Relation,
// Stat, StatExtendBugly, WebViewLite) and the request types handed to it. No channel, store or web view
// exists here: sign-in answers a guest login built from the request (channel, device), local
// notifications are kept in a list until cleared, and everything else answers at once "not supported".
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Tencent.iMSDK
{
    public enum IMNoticeType
    {
        SYSTEM_TO_UNLOGINED = 1,
        SYSTEM_TO_LOGINED = 2,
    }

    public class IMRelationReqInfo : JsonSerializable
    {
        public enum MessageType
        {
            TEXT = 1, TEXT_DIALOG, LINK, LINK_DIALOG, IMAGE, IMAGE_DIALOG,
        }

        [JsonProp("type")]
        public MessageType Type;
        [JsonProp("title")]
        public string Title;
        [JsonProp("content")]
        public string Content;
        [JsonProp("link")]
        public string Link;
        [JsonProp("imagePath")]
        public string ImagePath;
        [JsonProp("thumbImage")]
        public string ThumbImage;
        [JsonProp("extraJson")]
        public string ExtraJson;
    }

    public class IMLocalMessage : JsonSerializable
    {
        [JsonProp("title")]
        public string Title;
        [JsonProp("content")]
        public string Content;
        [JsonProp("fireTime")]
        public long FireTime;
        [JsonProp("repeatType")]
        public int RepeatTpye;
        [JsonProp("badge")]
        public int Badge;
        [JsonProp("alertAction")]
        public string AlertAction;
    }

    public class IMStatChannelLists
    {
        public List<string> EventReportChannels = new List<string>();
        public List<string> PurchaseReportChannels = new List<string>();
        public List<string> ExceptionReportChannels = new List<string>();
        public List<string> CrashReportChannels = new List<string>();
    }

    public static class IMSDKApi
    {
        public static readonly IMLoginApi Login = new IMLoginApi();
        public static readonly IMNoticeApi Notice = new IMNoticeApi();
        public static readonly IMPushApi Push = new IMPushApi();
        public static readonly IMRelationApi Relation = new IMRelationApi();
        public static readonly IMStatApi Stat = new IMStatApi();
        public static readonly IMStatExtendBuglyApi StatExtendBugly = new IMStatExtendBuglyApi();
        public static readonly IMWebViewLiteApi WebViewLite = new IMWebViewLiteApi();

        internal static T Answer<T>(int code, string msg) where T : IMSDKResult, new()
        {
            T r = new T();
            r.IMSDKRetCode = code;
            r.IMSDKRetMsg = msg;
            return r;
        }

        internal static void Reply<T>(IMSDKCallback<T> callback, T result)
        {
            if (callback != null)
                callback(result);
        }
    }

    public class IMLoginApi
    {
        private string channel = "Guest";
        private IMLoginResult current;

        public void Initialize()
        {
        }

        public void SetChannel(string channel)
        {
            this.channel = channel;
        }

        /// <summary>Guest sign-in on the channel set last: the account is the device's on that channel.</summary>
        public void Login(IMSDKCallback<IMLoginResult> callback, List<string> permissions, bool needGuid, string extraJson)
        {
            IMLoginResult r = IMSDKApi.Answer<IMLoginResult>(IMRetCode.Success, "success");
            r.Channel = channel;
            r.OpenId = "guest_" + channel.ToLowerInvariant() + "_" + SystemInfo.deviceUniqueIdentifier;
            r.Guid = r.OpenId;
            r.ChannelUserId = r.OpenId;
            r.InnerToken = Guid.NewGuid().ToString("N");
            // The token is a fresh random value that expires 7 days ahead (7 * 24 * 3600 = 604800
            // seconds); no server issues or checks it in this stub.
            r.InnerTokenExpire = (DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 7 * 24 * 3600).ToString();
            r.GuidUserNick = "Guest";
            r.IsFirstLogin = current == null ? 1 : 0;
            if (permissions != null)
                r.ChannelPermissions.AddRange(permissions);
            current = r;
            IMSDKApi.Reply(callback, r);
        }

        public void QuickLogin(IMSDKCallback<IMLoginResult> callback)
        {
            Login(callback, null, true, null);
        }

        public bool IsLogin()
        {
            return current != null;
        }

        public IMLoginResult GetLoginResult()
        {
            return current ?? IMSDKApi.Answer<IMLoginResult>(IMRetCode.Failed, "not logged in");
        }

        public void Logout(IMSDKCallback<IMSDKResult> callback)
        {
            current = null;
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.Success, "success"));
        }

        public void Bind(string channel, IMSDKCallback<IMLoginResult> callback, string subChannel, string extraJson)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMLoginResult>(IMRetCode.NotSupport, "bind not supported"));
        }

        public void GetBindInfo(IMSDKCallback<IMBindInfoResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMBindInfoResult>(IMRetCode.NotSupport, "bind not supported"));
        }
    }

    public class IMNoticeApi
    {
        public void Initialize(string channel)
        {
        }

        /// <summary>No notice server here: the answer is an empty notice list.</summary>
        public void LoadNoticeData(string version, string language, int region, int partition, bool useCache,
            IMNoticeType type, string extraJson, IMSDKCallback<IMLoadNoticeResult> callback)
        {
            IMLoadNoticeResult r = IMSDKApi.Answer<IMLoadNoticeResult>(IMRetCode.Success, "success");
            r.NoticesList = "[]";
            IMSDKApi.Reply(callback, r);
        }
    }

    public class IMPushApi
    {
        private readonly List<IMLocalMessage> localNotifications = new List<IMLocalMessage>();

        /// <summary>The local notifications added and not yet cleared.</summary>
        public List<IMLocalMessage> LocalNotifications
        {
            get { return localNotifications; }
        }

        public void Initialize()
        {
        }

        public void SetChannel(string channel)
        {
        }

        public void Register(string account, IMSDKCallback<IMSDKResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no push service"));
        }

        public void Unregister(string account, IMSDKCallback<IMSDKResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no push service"));
        }

        public void SetTag(string tag, IMSDKCallback<IMSDKResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no push service"));
        }

        public void DelTag(string tag, IMSDKCallback<IMSDKResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no push service"));
        }

        public void SetNotificationActionListener(IMSDKCallback<IMPushResult> listener)
        {
        }

        public void AddLocalNotification(IMLocalMessage message, Dictionary<string, string> extras, IMSDKCallback<IMSDKResult> callback)
        {
            localNotifications.Add(message);
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.Success, "success"));
        }

        public void ClearLocalNotifications(IMSDKCallback<IMSDKResult> callback)
        {
            localNotifications.Clear();
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.Success, "success"));
        }
    }

    public class IMRelationApi
    {
        public void Initialize()
        {
        }

        public void SetChannel(string channel)
        {
        }

        public void Share(IMRelationReqInfo req, IMSDKCallback<IMSDKResult> callback, string channel = null)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no share channel"));
        }

        public void SendMessage(IMRelationReqInfo req, IMSDKCallback<IMSDKResult> callback, string channel = null)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no share channel"));
        }

        public void Invite(IMRelationReqInfo req, IMSDKCallback<IMSDKResult> callback, string channel = null)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMSDKResult>(IMRetCode.NotSupport, "no share channel"));
        }

        public void GetFriendList(string channel, IMSDKCallback<IMRelationResult> callback, int page, int count, int type, string extraJson)
        {
            IMRelationResult r = IMSDKApi.Answer<IMRelationResult>(IMRetCode.Success, "success");
            r.FriendList = "[]";
            IMSDKApi.Reply(callback, r);
        }

        public void HandleResult(string channel, string extraJson, IMSDKCallback<IMLaunchResult> callback)
        {
            IMSDKApi.Reply(callback, IMSDKApi.Answer<IMLaunchResult>(IMRetCode.NotSupport, "no launch data"));
        }

        public void ResetHandleResult()
        {
        }
    }

    public class IMStatApi
    {
        private readonly List<string> filter = new List<string>();

        public void Initialize(IMStatChannelLists channels)
        {
        }

        public void ReportEvent(string name, bool isRealTime)
        {
            // In this stub events are only logged and isRealTime is ignored; the iMSDK sends them
            // to the reporting channels.
            IMLog.Log("stat event " + name);
        }

        public void ReportEvent(string name, string value, bool isRealTime)
        {
            IMLog.Log("stat event " + name + " " + value);
        }

        public void ReportEvent(string name, Dictionary<string, string> values, bool isRealTime)
        {
            IMLog.Log("stat event " + name + " " + MiniJSON.Json.Serialize(values));
        }

        public void TrackEventBegin(string name, string value)
        {
        }

        public void TrackEventEnd(string name, string value)
        {
        }

        public void TrackPageBegin(string name)
        {
        }

        public void TrackPageEnd(string name)
        {
        }

        public void SetFilter(List<string> channels)
        {
            filter.Clear();
            filter.AddRange(channels);
        }

        public List<string> GetFilter()
        {
            return new List<string>(filter);
        }

        public void ClearFilter()
        {
            filter.Clear();
        }

        public void SetAutoExceptionReport(bool enable)
        {
        }

        public void SetAutoCrashReport(bool enable)
        {
        }
    }

    public class IMStatExtendBuglyApi
    {
        public void BuglyLog(int level, string tag, string message)
        {
            IMLog.Log("[" + tag + "] " + message);
        }

        public void BuglyPutUserData(string key, string value)
        {
        }

        public void BuglyReportException(string name, string reason, string stackTrace)
        {
            IMLog.LogError(name + ": " + reason);
        }
    }

    public class IMWebViewLiteApi
    {
        private WebViewActionCallback actionCallback;

        public void Initialize()
        {
        }

        public void SetWebViewActionCallback(WebViewActionCallback callback, bool enable)
        {
            actionCallback = enable ? callback : null;
        }

        /// <summary>No web view here: opening a page answers at once that it was closed.</summary>
        public void OpenUrl(string url, bool fullScreen, bool useBrowser, string extraJson)
        {
            if (actionCallback != null)
                actionCallback(IMSDKApi.Answer<IMWebViewActionResult>(IMRetCode.NotSupport, "no web view"));
        }

        public void CallJs(string json)
        {
        }

        public void SetSize(int width, int height)
        {
        }

        public void SetCenter(bool center)
        {
        }

        public void SetFullScreen(bool fullScreen)
        {
        }

        public void Close()
        {
        }

        public void GoBack()
        {
        }

        public void Forward()
        {
        }

        public void GetStatus(WebViewStatusCallback callback)
        {
            // With no web view, the success answer has IsOpen, CanGoBack and CanGoForward all
            // false; the iMSDK reports the open view's state.
            if (callback != null)
                callback(IMSDKApi.Answer<IMWebViewStatusResult>(IMRetCode.Success, "success"));
        }

        public void GetTicket(WebViewTicketCallback callback)
        {
            if (callback != null)
                callback(IMSDKApi.Answer<IMWebViewTicketResult>(IMRetCode.NotSupport, "no ticket"));
        }
    }
}
