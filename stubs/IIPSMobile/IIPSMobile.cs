// Stand-in for the IIPS mobile version-update SDK's callback side (namespace IIPSMobile): the callback
// interface the game implements and the version records it is handed. No update service runs here.
using System;

namespace IIPSMobile
{
    public interface IIPSMobileVersionCallBackInterface
    {
        byte OnGetNewVersionInfo(IIPSMobileVersionCallBack.VERSIONINFO newVersionInfo);
        void OnProgress(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, ulong totalSize, ulong nowSize);
        void OnError(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, uint errorCode);
        void OnSuccess();
        void SaveConfig(UInt32 bufferSize, IntPtr configBuffer);
        byte OnNoticeInstallApk(string path);
        byte OnActionMsg(string msg);
    }

    public class IIPSMobileVersionCallBack
    {
        public enum VERSIONSTAGE
        {
            VS_Start = 0,
        }

        public struct PROGRAMMEVERSION
        {
            public ushort MajorVersion_Number;
            public ushort MinorVersion_Number;
            public ushort Revision_Number;
        }

        public struct DATAVERSION
        {
            public ushort DataVersion;
        }

        public struct APPVERSION
        {
            public PROGRAMMEVERSION programmeVersion;
            public DATAVERSION dataVersion;
        }

        public struct VERSIONINFO
        {
            public byte isForcedUpdating;
            public APPVERSION newAppVersion;
            public ulong needDownloadSize;
        }
    }
}
