// Stand-in for the GCloud Dolphin update service (DolphinFactory, DolphinMgrInterface, version and
// init info, callback interface). There is no update server: a started service reports, on its next
// drive, that the newest version is the one set in the environment variable DOLPHIN_REMOTE_VERSION
// (default "0.0.0"). Not newer than the local one (the program's or the applied source version), it
// is the newest and success follows; newer, it is not, and the service waits until the game
// continues: then, on its next drive, a source update reports that version as applied (there is
// nothing to download) and success. A source update asked for a first extract (no local source
// version yet) first copies the packaged resources, the folders under StreamingAssets, into the
// service's cache folder {persistentDataPath}/dolphin and reports it.
using System;
using System.IO;

namespace GCloud.Dolphin
{
    public enum UpdateInitType { UpdateInitType_OnlyProgram = 0, UpdateInitType_OnlySource = 1, UpdateInitType_All = 2 }

    public enum StringInitType { Chinese = 0, English = 1 }

    public enum MessageBoxType { Ok = 0, YesNo = 1 }

    public enum ErrorCode : uint
    {
        QCOM_DLPHN_TASK_IDX_OUT_OF_RANGE = 0x1001,
        QCOM_DLPHN_TASK_NOT_INITED = 0x1002,
        QCOM_DLPHN_VER_INDEX_OUT_OF_RANGE = 0x1003,
    }

    public class UpdateInitInfo
    {
        public UpdateInitType updateInitType;
        public string gameUpdateUrl;
        public uint updateChannelId;
        public bool grayUpdate;
    }

    public class NewVersionInfo
    {
        public string versionStr;
        public bool isCurrentNewest;
        public bool isForce;
        public ulong needDownloadSize;
        public int updateType;
        public string userDefineStr;
    }

    public interface DolphinCallBackInterface
    {
        void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo);
        void OnNoticeInstallApk(string apkPath);
        void OnNoticeFirstExtractSuccess();
        void OnNoticeChangeSourceVersion(string newVersionStr);
        void OnNoticeServerCfgInfo(string config);
        void OnNoticeUpdateSuccess();
        void OnUpdateMessageBoxInfo(string msg, MessageBoxType msgBoxType, bool isError, uint errorCode);
        void OnUpdateProgressInfo(string msg, uint nowSize, uint totalSize, bool isDownloading);
    }

    public class DolphinUpdateData { }

    public class DolphinProgramUpdateData : DolphinUpdateData { }

    public class DolphinSourceUpdateData : DolphinUpdateData { }

    public class DolphinFactory
    {
        public DolphinMgrInterface CreateDolphinMgr(DolphinCallBackInterface callback, DolphinUpdateData updateData)
        {
            return new DolphinMgrInterface(callback);
        }
    }

    public class DolphinMgrInterface
    {
        private readonly DolphinCallBackInterface callback;
        private UpdateInitInfo initInfo;
        private bool running;
        private bool reported;
        private bool firstExtract;
        private NewVersionInfo waiting;
        private bool continued;

        public DolphinMgrInterface(DolphinCallBackInterface callback)
        {
            this.callback = callback;
        }

        public bool InitUpdateMgr(UpdateInitInfo info, bool needFirstExtract, StringInitType stringType)
        {
            initInfo = info;
            firstExtract = needFirstExtract;
            return info != null;
        }

        public bool StartUpdateService()
        {
            running = initInfo != null;
            reported = false;
            return running;
        }

        public void DriveUpdateService()
        {
            if (running && waiting != null && continued)
            {
                if (initInfo.updateInitType == UpdateInitType.UpdateInitType_OnlySource)
                    callback.OnNoticeChangeSourceVersion(waiting.versionStr);
                waiting = null;
                callback.OnNoticeUpdateSuccess();
            }
            if (!running || reported)
                return;
            reported = true;
            if (firstExtract)
            {
                firstExtract = false;
                string packaged = UnityEngine.Application.streamingAssetsPath;
                string cache = Path.Combine(UnityEngine.Application.persistentDataPath, "dolphin");
                foreach (string d in Directory.GetDirectories(packaged, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(Path.Combine(cache, Path.GetRelativePath(packaged, d)));
                foreach (string d in Directory.GetDirectories(packaged))
                    foreach (string f in Directory.GetFiles(d, "*", SearchOption.AllDirectories))
                        File.Copy(f, Path.Combine(cache, Path.GetRelativePath(packaged, f)), true);
                callback.OnNoticeFirstExtractSuccess();
            }
            NewVersionInfo v = new NewVersionInfo();
            v.versionStr = Environment.GetEnvironmentVariable("DOLPHIN_REMOTE_VERSION") ?? "0.0.0";
            string local = initInfo.updateInitType == UpdateInitType.UpdateInitType_OnlySource ? Version.DolphinSourceVersion : Version.DolphinProgramVersion;
            v.isCurrentNewest = new System.Version(v.versionStr) <= new System.Version(local);
            v.userDefineStr = string.Empty;
            waiting = v.isCurrentNewest ? null : v;
            continued = false;
            callback.OnNoticeNewVersionInfo(v);
            if (running && v.isCurrentNewest)
                callback.OnNoticeUpdateSuccess();
        }

        public void Continue()
        {
            continued = true;
        }

        public uint GetCurrentDownSpeed()
        {
            return 0;
        }

        public void StopUpdateService()
        {
            running = false;
        }

        public void UninitUpdateMgr()
        {
            running = false;
            initInfo = null;
        }
    }
}

namespace GCloud.Dolphin
{
    public class DolphinCallBack
    {
    }
}
