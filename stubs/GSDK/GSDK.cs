// Stand-in for the GSDK mobile network accelerator (com.tencent.gsdk.GSDK, StartSpeedRet): there is
// no accelerator here, so a speed-up request answers at once that none is needed (flag 2).
namespace com.tencent.gsdk
{
    public class StartSpeedRet
    {
        public int type;
        public int flag;
        public string desc;

        public StartSpeedRet(int type, int flag, string desc)
        {
            this.type = type;
            this.flag = flag;
            this.desc = desc;
        }
    }

    public delegate void GSDKObserver(StartSpeedRet ret);

    public static class GSDK
    {
        private static GSDKObserver observer;
        private static bool inited;

        public static void Init(string appId, bool debug, int zoneId, bool useMna)
        {
            inited = true;
        }

        public static void SetObserver(GSDKObserver callback)
        {
            observer = callback;
        }

        public static void SetUserName(int platform, string openId)
        {
        }

        public static void StartSpeed(string vip, int vport, int htype, string hookModules, int zoneid, int stopMNA, int timeout)
        {
            if (observer != null)
                observer(new StartSpeedRet(htype, 2, inited ? "no accelerator" : "not initialized"));
        }

        public static void StopMNA(string vip, int vport)
        {
        }

        public static void EndSpeed(string vip, int vport)
        {
        }

        public static string EndSpeedWithKartinResult(string vip, int vport)
        {
            return string.Empty;
        }

        public static void GoBack()
        {
        }

        public static void GoFront()
        {
        }
    }
}
