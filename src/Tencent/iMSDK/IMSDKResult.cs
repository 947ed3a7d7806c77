/*
 * Result type for the callback helpers, only forwarding constructors to IMResult.
 */
namespace Tencent.iMSDK
{
    public class IMSDKResult : IMResult
    {
        public IMSDKResult()
        {

        }

        public IMSDKResult(string param) : base(param)
        {
        }

        public IMSDKResult(object json) : base(json)
        {
        }
    }

}
