/*
 * Defines the JSON shapes used by the Midas pay layer: string result codes, a hierarchy of
 * requests whose fields map to JSON keys through JsonProp, and one response type. Init requests
 * carry only the shared session fields. Pay requests add product, currency and channel fields, and
 * subscription requests add service details on top of those.
 */
using System;
using LitJsonW;


namespace MidasUnityPay 
{
	/// <summary>
	/// The codes are strings, so a check against a response's resultCode must compare strings, not
	/// numbers.
	/// </summary>
	public class APMidasResultCode
	{
		public const string AP_MIDAS_RESP_RESULT_ERROR = "-1";
		public const string AP_MIDAS_RESP_RESULT_OK = "0";
		public const string AP_MIDAS_RESP_RESULT_CANCEL = "1";
		public const string AP_MIDAS_RESP_RESULT_PARAM_ERROR = "2";
		public const string AP_MIDAS_RESP_RESULT_NET_ERROR = "3";
		public const string AP_MIDAS_RESP_RESULT_PROVIDE_ERROR = "4";
		public const string AP_MIDAS_RESP_RESULT_IN_PROCESSING = "5";
        public const string AP_MIDAS_RESP_NO_REPROVIDE_PRODUCT = "6";
	}
    /// <summary>
    /// openKey, sessionId, sessionType and pfKey start with fixed default values, and every other
    /// field stays null until the caller sets it.
    /// </summary>
    public abstract class APMidasBaseRequest : JsonSerializable
    {
        [JsonProp("openKey")]
        public string openKey = "openKey";
        [JsonProp("openId")]
        public string openId;
        [JsonProp("sessionId")]
        public string sessionId = "hy_gameid";
        [JsonProp("sessionType")]
        public string sessionType = "st_dummy";
        [JsonProp("pfKey")]
        public string pfKey="pfKey";
        [JsonProp("offerId")]
        public string offerId;
        [JsonProp("zoneId")]
        public string zoneId;
		[JsonProp("goodsZoneId")]
		public string goodsZoneId;
		[JsonProp("pf")]
        public string pf;
        [JsonProp("appExtends")]
        public string appExtends;
        [JsonProp("channelExtras")]
        public string channelExtras;
    }
    public abstract class APMidasBasePayRequest : APMidasBaseRequest
    {
        [JsonProp("resId")]
        public string resId;
        [JsonProp("currencyType")]
        public string currencyType;
        [JsonProp("country")]
        public string country;
        [JsonProp("drmInfo")]
        public string drmInfo;
        [JsonProp("payChannel")]
        public string payChannel;
        [JsonProp("productId")]
        public string productId;
        
    }

    public class APMidasInitRequest : APMidasBaseRequest
    {
    }
	public class APMidasGoodsRequest : APMidasBasePayRequest
	{
	}
    public class APMidasGameRequest : APMidasBasePayRequest
    {

    }
    public class APMidasSubscribeRequest : APMidasBasePayRequest
    {

         [JsonProp("serviceCode")]
         public string serviceCode;
         [JsonProp("serviceName")]
         public string serviceName;
         /// <summary>
         /// This is the only bool field in the request types, so it defaults to false when the
         /// caller does not set it.
         /// </summary>
         [JsonProp("autoPay")]
         public bool autoPay;
    }

    /// <summary>
    /// Both constructors pass their input straight to the JsonSerializable base: one takes a String
    /// and the other takes any Object.
    /// </summary>
    public class APMidasResponse : JsonSerializable
    {
        public APMidasResponse(String param) : base(param)
        {
        }

        public APMidasResponse(Object json) : base(json)
        {
        }

        [JsonProp("resultCode")]
        public string resultCode;
        [JsonProp("resultInerCode")]
        public string resultInerCode;
        [JsonProp("billno")]
        public string billno;
        [JsonProp("payChannel")]
        public string payChannel;
        [JsonProp("resultMsg")]
        public string resultMsg;
        [JsonProp("appExtends")]
        public string appExtends;
    }
}
