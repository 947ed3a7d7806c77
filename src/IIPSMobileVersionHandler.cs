/*
 * Receives update-library callbacks and records their results in the static fields of
 * VersionUpdateVariables, which are read from there. The version-info and progress callbacks store
 * version data and byte counts. The error, success and install-notice callbacks move NowPeriod,
 * whose setter also keeps PreviousNormalPeriod and may reset the stored values.
 */
using IIPSMobile;
using MiniJSON;
using System;
using UnityEngine;

public class IIPSMobileVersionHandler : IIPSMobileVersionCallBackInterface
{
    public byte OnGetNewVersionInfo(IIPSMobileVersionCallBack.VERSIONINFO newVersionInfo)
    {
        VersionUpdateVariables.versionCheckResult = true;
        // Any nonzero isForcedUpdating counts as a forced update.
        VersionUpdateVariables.forceUpdate = (newVersionInfo.isForcedUpdating != 0);
        string newVersionCode = string.Format("{0}.{1}.{2}.{3}",
            newVersionInfo.newAppVersion.programmeVersion.MajorVersion_Number,
            newVersionInfo.newAppVersion.programmeVersion.MinorVersion_Number,
            newVersionInfo.newAppVersion.programmeVersion.Revision_Number,
            newVersionInfo.newAppVersion.dataVersion.DataVersion);
        VersionUpdateVariables.versionCode = newVersionCode;
        VersionUpdateVariables.needDownloadSize = newVersionInfo.needDownloadSize;
        return 1;
    }

    public void OnProgress(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, ulong totalSize, ulong nowSize)
    {
        VersionUpdateVariables.curVersionStage = curVersionStage;
        // For an unsigned value "<= 0" only catches 0, so totalSize stays at least 1, matching its
        // default and reset value, and any ratio of nowSize to it has a nonzero divisor.
        VersionUpdateVariables.totalSize = totalSize <= 0 ? 1uL : totalSize;
        VersionUpdateVariables.nowSize = nowSize;
    }

    public void OnError(IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, uint errorCode)
    {
        Debug.LogError("IIPSMobileVersionHandler.OnError:" + errorCode);
        VersionUpdateVariables.NowPeriod = VersionUpdateVariables.Period.SourceUpdateFinish;
        VersionUpdateVariables.versionCheckResult = true;
        VersionUpdateVariables.needDownloadSize = 0;
        VersionUpdateVariables.versionCode = "0.0.0.0";
        VersionUpdateVariables.nowSize = 0;
        VersionUpdateVariables.totalSize = 1;
    }

    public void OnSuccess()
    {
        // Moves only from an updating period to its finish period; a success in any other period
        // leaves NowPeriod unchanged.
        if (VersionUpdateVariables.NowPeriod == VersionUpdateVariables.Period.AppUpdating)
        {
            VersionUpdateVariables.NowPeriod = VersionUpdateVariables.Period.AppUpdateFinish;
        }
        else if (VersionUpdateVariables.NowPeriod == VersionUpdateVariables.Period.SourceUpdating)
        {
            VersionUpdateVariables.NowPeriod = VersionUpdateVariables.Period.SourceUpdateFinish;
        }
    }

    public void SaveConfig(UInt32 bufferSize, IntPtr configBuffer)
    {
    }

    public byte OnNoticeInstallApk(string path)
    {
        // Only AppUpdating or AppCheck move to AppUpdateFinish, but the APK path is stored in
        // every period.
        if (VersionUpdateVariables.NowPeriod == VersionUpdateVariables.Period.AppUpdating || VersionUpdateVariables.NowPeriod == VersionUpdateVariables.Period.AppCheck)
        {
            VersionUpdateVariables.NowPeriod = VersionUpdateVariables.Period.AppUpdateFinish;
        }
        VersionUpdateVariables.apkPath = path;
        return 1;
    }

    public byte OnActionMsg(string msg)
    {
        return 1;
    }
}
