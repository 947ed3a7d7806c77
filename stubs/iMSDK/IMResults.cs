// Stand-in for the iMSDK result types (IMRetCode and the results handed to the callbacks).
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
        [JsonProp("openId")]
        public string OpenId;
        [JsonProp("guid")]
        public string Guid;
        [JsonProp("guidToken")]
        public string GuidToken;
        [JsonProp("guidTokenExpire")]
        public long GuidTokenExpire;
        [JsonProp("guidUserNick")]
        public string GuidUserNick;
        [JsonProp("channelToken")]
        public string ChannelToken;
        [JsonProp("channelUserId")]
        public string ChannelUserId;

        public IMLoginResult() { }

        public IMLoginResult(string param) : base(param) { }

        public IMLoginResult(object json) : base(json) { }
    }

    public class IMWebViewActionResult : IMSDKResult
    {
        [JsonProp("action")]
        public int Action;
        [JsonProp("msgJsonData")]
        public string MsgJsonData;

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
