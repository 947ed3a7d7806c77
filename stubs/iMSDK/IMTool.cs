// Stand-in for the iMSDK tool module (Tencent.iMSDK.IMTool, reached through IMSingleton<IMTool>): no other
// app is installed here, so no channel's app is.
namespace Tencent.iMSDK
{
    public class IMTool : IMSingleton<IMTool>
    {
        public bool IsChannelInstalled(string channel)
        {
            return false;
        }
    }
}
