// Stand-in for the iMSDK result types (IMRetCode and the results handed to the callbacks).
using System.Collections.Generic;

namespace Tencent.iMSDK
{
    public class IMRetCode
    {
        public const int Success = 1;
        public const int Failed = 2;
        public const int Cancel = 3;
        public const int NotSupport = 4;
    }

    public class IMLoginResult : IMSDKResult
    {
        [JsonProp("channel")]
        public string Channel;
        [JsonProp("channelId")]
        public int ChannelId;
        [JsonProp("gameId")]
        public int GameId;
        [JsonProp("openId")]
        public string OpenId;
        [JsonProp("guid")]
        public string Guid;
        [JsonProp("innerToken")]
        public string InnerToken;
        [JsonProp("innerTokenExpire")]
        public string InnerTokenExpire;
        [JsonProp("guidUserNick")]
        public string GuidUserNick;
        [JsonProp("guidUserBirthday")]
        public string GuidUserBirthday;
        [JsonProp("guidUserSex")]
        public int GuidUserSex;
        [JsonProp("guidUserPortrait")]
        public string GuidUserPortrait;
        [JsonProp("channelUserId")]
        public string ChannelUserId;
        [JsonProp("channelToken")]
        public string ChannelToken;
        [JsonProp("isFirstLogin")]
        public int IsFirstLogin;
        public List<string> ChannelPermissions = new List<string>();

        public IMLoginResult() { }

        public IMLoginResult(string param) : base(param) { }

        public IMLoginResult(object json) : base(json) { }
    }

    public class IMBindInfoResult : IMSDKResult
    {
        [JsonProp("bindList")]
        public string BindList;
    }

    public class IMPushResult : IMSDKResult
    {
        [JsonProp("type")]
        public int Type;
        [JsonProp("message")]
        public string Message;
    }

    public class IMLaunchResult : IMSDKResult
    {
        [JsonProp("launchData")]
        public string LaunchData;
    }

    public class IMRelationResult : IMSDKResult
    {
        [JsonProp("friendList")]
        public string FriendList;
    }

    public class IMLoadNoticeResult : IMSDKResult
    {
        [JsonProp("noticesList")]
        public string NoticesList;
    }

    public class IMWebViewActionResult : IMSDKResult
    {
        [JsonProp("action")]
        public int Action;
        [JsonProp("msgJsonData")]
        public string MsgJsonData;
        [JsonProp("stateCode")]
        public int StateCode;

        public IMWebViewActionResult() { }

        public IMWebViewActionResult(object json) : base(json) { }
    }

    public class IMWebViewStatusResult : IMSDKResult
    {
        [JsonProp("isOpen")]
        public bool IsOpen;
        [JsonProp("canGoBack")]
        public bool CanGoBack;
        [JsonProp("canGoForward")]
        public bool CanGoForward;
        [JsonProp("stateCode")]
        public int StateCode;

        public IMWebViewStatusResult() { }

        public IMWebViewStatusResult(object json) : base(json) { }
    }

    public class IMWebViewTicketResult : IMSDKResult
    {
        [JsonProp("ticket")]
        public string Ticket;

        public IMWebViewTicketResult() { }

        public IMWebViewTicketResult(object json) : base(json) { }
    }
}
