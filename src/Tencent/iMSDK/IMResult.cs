/*
 * Holds an SDK call's result codes and messages, each mapped to a JSON key; the string and object
 * constructors pass their input to the JsonSerializable base.
 */
namespace Tencent.iMSDK
{
    public class IMResult : JsonSerializable
    {
        [JsonProp("imsdkRetCode")]
        public int IMSDKRetCode;
        [JsonProp("imsdkRetMsg")]
        public string IMSDKRetMsg;
        [JsonProp("thirdRetCode")]
        public int ThirdRetCode;
        [JsonProp("thirdRetMsg")]
        public string ThirdRetMsg;
        [JsonProp("retExtraJson")]
        public string RetExtraJson;

        public IMResult()
        {
        }

        public IMResult(string param) : base(param)
        {
        }

        public IMResult(object json) : base(json)
        {
        }
    }
}
