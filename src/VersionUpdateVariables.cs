/*
 * Holds the update flow's shared static state: the current period and the version, size and path
 * values that the library callbacks write. Setting NowPeriod remembers the last period that was
 * neither Error nor Block, and entering SourceCheck or Prepare clears the stored values.
 */
using IIPSMobile;
using UnityEngine;

public class VersionUpdateVariables
{
    public enum Period
    {
        Prepare,
        AppCheck,
        AppUpdating,
        AppUpdateFinish,
        SourceCheck,
        SourceUpdating,
        SourceUpdateFinish,
        Error,
        Block,
    }

    private static Period nowPeriod = Period.Prepare;
    /// <summary>
    /// Block until a period is first set; after that it holds the last period left that was neither
    /// Error nor Block.
    /// </summary>
    private static Period previousNormalPeriod = Period.Block;
    public static Period PreviousNormalPeriod
    {
        get
        {
            return previousNormalPeriod;
        }
    }

    public static Period NowPeriod
    {
        get
        {
            return nowPeriod;
        }
        set
        {
            // Example: SourceUpdating, then Error, then Block leaves PreviousNormalPeriod at
            // SourceUpdating, because leaving Error or Block records nothing.
            if (nowPeriod != Period.Error && nowPeriod != Period.Block)
            {
                previousNormalPeriod = nowPeriod;
            }
            nowPeriod = value;

            // The reset runs after nowPeriod is assigned, so the values are cleared for the new
            // check.
            if (value == Period.SourceCheck)
            {
                ResetValues();
            }
            else if (value == Period.Prepare)
            {
                ResetValues();
            }
        }
    }

    public static bool versionCheckResult = false;
    public static bool forceUpdate = true;
    public static string versionCode = "0.0.0.0";
    public static ulong needDownloadSize = 0;
    public static IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage = IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Start;
    public static ulong totalSize = 1;
    public static ulong nowSize = 0;
    public static uint errorCode = 0;
    public static string apkPath = string.Empty;

    public static bool skipUpdate = false;

    private static void ResetValues()
    {
        versionCheckResult = false;
        versionCode = "0.0.0.0";
        needDownloadSize = 0;
        curVersionStage = IIPSMobileVersionCallBack.VERSIONSTAGE.VS_Start;
        totalSize = 1;
        nowSize = 0;
        errorCode = 0;
        apkPath = string.Empty;
        skipUpdate = false;
    }

    public static bool HasNewVersion(string baseVersion)
    {
        if (versionCode.Equals("0.0.0.0"))
        {
            return false;
        }
        return !versionCode.Equals(baseVersion);
    }
}
