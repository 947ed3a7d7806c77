/*
 * Runs the stages of a startup update built on the GCloud Dolphin SDK, where each task class
 * reports a fixed UpdateStage and a DolphinTaskStatus that a driver reads through
 * IDolphinUpdateTask. OnBegin must run first, because it fetches the DolphinManager and
 * LocalizationManager that every later callback and GUI call uses; OnProgress and OnEnd follow.
 * The program and source tasks create an SDK manager with themselves as the callback target, so
 * version, progress and error notices land in the base-class handlers. Those handlers turn the
 * SDK's stage text into localized progress and dialog text and move the status to Finished or
 * FinishAndExit. The file tasks record the app version, delete files not listed in
 * ResourceList.json, check listed files by MD5, or wipe all downloaded resources, and each sets
 * its status before its OnBegin returns.
 */
using System.IO;
using System.Collections.Generic;
using GCloud.Dolphin;
using MiniJSON;
using UnityEngine;
using System;

public abstract class DolphinUpdateBaseTask
    : DolphinCallBackInterface
    , IDolphinUpdateTask
{
    /// <summary>
    /// Written by subclasses and by SDK callbacks, including lambdas run when the user closes a
    /// dialog, so it can change well after the call that showed that dialog.
    /// </summary>
    protected DolphinTaskStatus _status;

    /// <summary>
    /// Explicit interface implementation: the status can be read only through an IDolphinUpdateTask
    /// reference, and it cannot be set from outside.
    /// </summary>
    DolphinTaskStatus IDolphinUpdateTask.status
    {
        get { return _status; }
    }

    protected DolphinManager dolphinManager;
    protected DolphinFactory dolphinFactory;
    protected Zalvolio.LocalizationManager localizeMgr;

    /// <summary>
    /// Assigned in OnBegin only by the program and source tasks, which hand this task to the SDK as
    /// its callback target; the file-based tasks never assign it here.
    /// </summary>
    public DolphinMgrInterface dolphinMgrInterface
    {
        get;
        set;
    }

    public abstract DolphinManager.UpdateStage updateStage
    {
        get;
    }

    /// <summary>
    /// Subclasses call this first, because every later step uses dolphinManager and localizeMgr; a
    /// fresh DolphinFactory is made on each call.
    /// </summary>
    public virtual void OnBegin()
    {
        dolphinManager = Zalvolio.Manager.Get<DolphinManager>();
        dolphinFactory = new GCloud.Dolphin.DolphinFactory();
        localizeMgr = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>();
    }

    public virtual void OnProgress()
    {
    }

    public virtual void OnEnd()
    {
    }

    #region DolphinCallBackInterface
    /// <summary>
    /// Only logs; the program and source tasks override it and call it before their own version
    /// checks.
    /// </summary>
    public virtual void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo)
    {
        Util.LogFormatIfNotDist(@"mirel DolphinUpdateBaseTask.OnNoticeNewVersionInfo() called. newVersionInfo.versionStr:{0} isCurrentNewest:{1} isForce:{2} needDownloadSize:{3} updateType:{4} userDefineStr:{5}", 
            newVersionInfo.versionStr, newVersionInfo.isCurrentNewest, newVersionInfo.isForce, newVersionInfo.needDownloadSize, newVersionInfo.updateType, newVersionInfo.userDefineStr);
    }

    public void OnNoticeInstallApk(string apkPath)
    {
        Util.LogIfNotDist(@"mirel DolphinUpdateBaseTask.OnNoticeInstallApk() called. apkPath:" + apkPath);
    }

    public virtual void OnNoticeFirstExtractSuccess()
    {
        Util.LogIfNotDist(@"mirel DolphinUpdateBaseTask.OnNoticeFirstExtractSuccess() called.");
    }

    public virtual void OnNoticeChangeSourceVersion(string newVersionStr)
    {
        Util.LogIfNotDist(@"mirel DolphinUpdateBaseTask.OnNoticeChangeSourceVersion() called. newVersionStr:" + newVersionStr);
    }

    public void OnNoticeServerCfgInfo(string config)
    {
        Util.LogIfNotDist(@"DolphinUpdateBaseTask.OnNoticeServerCfgInfo() called. config:" + config);
    }

    /// <summary>
    /// The SDK's success notice is what moves a running program or source update to Finished.
    /// </summary>
    public void OnNoticeUpdateSuccess()
    {
        Util.LogIfNotDist(@"DolphinUpdateBaseTask.OnNoticeUpdateSuccess() called.");
        _status = DolphinTaskStatus.Finished;
    }
    
    /// <summary>
    /// Error notices are logged as errors and all others as ordinary logs; the same error-code test
    /// then runs in both cases.
    /// </summary>
    public void OnUpdateMessageBoxInfo(string msg, MessageBoxType msgBoxType, bool isError, uint errorCode)
    {
        if (isError)
        {
            Debug.LogErrorFormat(@"DolphinUpdateBaseTask.OnUpdateMessageBoxInfo() called.  msg:{0} msgBoxType:{1} isError:{2} errorCode:{3}", msg, msgBoxType, isError, errorCode);
        }
        else
        {
            Util.LogFormatIfNotDist(@"mirel DolphinUpdateBaseTask.OnUpdateMessageBoxInfo() called.  msg:{0} msgBoxType:{1} isError:{2} errorCode:{3}", msg, msgBoxType, isError, errorCode);
        }

        // 三种当作正常情况，吃掉
        if (errorCode == (uint)ErrorCode.QCOM_DLPHN_TASK_IDX_OUT_OF_RANGE
            || errorCode == (uint)ErrorCode.QCOM_DLPHN_TASK_NOT_INITED
            || errorCode == (uint)ErrorCode.QCOM_DLPHN_VER_INDEX_OUT_OF_RANGE
            )
        {
            // The SDK is stopped before the task is marked finished, so it sends no more callbacks
            // for this stage.
            dolphinManager.DolphinStop();
            _status = DolphinTaskStatus.Finished;
        }
        else
        {
            string i18n_msg = GetMessageBoxInfoI18n(msg);
            string retry = localizeMgr.Get("C_UPDATE_MSG_RETRY");
            // Example: a network failure with code 12 becomes "<C_UPDATE_NETWORK_ERROR text>
            // (errorCode:12) <C_UPDATE_MSG_RETRY text>".
            string final = string.Format(@"{0} (errorCode:{1}) {2}", i18n_msg, errorCode, retry);

            // Pressing OK only resumes the SDK; the status is left unchanged, so the task keeps
            // waiting for a success notice or another error.
            dolphinManager.ShowGUI_UserOptionOK(final
                , false, () =>
                {
                    dolphinManager.DolphinContinue();
                }
                );
        }
    }

    /// <summary>
    /// Only messages that start with one fixed SDK prefix map to C_UPDATE_NETWORK_ERROR; any other
    /// text is logged as untranslated and shown to the user as received.
    /// </summary>
    string GetMessageBoxInfoI18n(string info)
    {
        if (info.StartsWith("网络错误"))
        {
            return localizeMgr.Get("C_UPDATE_NETWORK_ERROR");
        }
        UnityEngine.Debug.LogErrorFormat("GCloud.Dolphin message box info not translated: {0}", info);
        return info;
    }

    /// <summary>
    /// Maps each SDK stage string to a fixed bar position, rising from 0.05 to 0.7, so the bar
    /// moves even when the SDK sends no sizes. The download stage is matched by prefix, so extra
    /// text after it still matches. Unknown text gives -1, which OnUpdateProgressInfo passes on as
    /// is unless real download sizes replace it.
    /// </summary>
    float GetFakeProgressValue(string info)
    {
        if (info == "获取程序版本信息") return 0.05f;
        if (info == "下载配置文件") return 0.08f;
        if (info == "校验文件") return 0.1f;
        if (info == "释放资源") return 0.2f;
        if (info == "获取资源版本信息") return 0.3f;
        if (info == "准备更新") return 0.35f;
        if (info == "分析差异") return 0.5f;
        if (info.StartsWith("下载资源")) return 0.5f;
        if (info == "解压资源") return 0.7f;
        return -1;
    }

    /// <summary>
    /// Must list the same stage strings as GetFakeProgressValue. The Chinese strings match because
    /// the tasks start the SDK with StringInitType.Chinese.
    /// </summary>
    string GetProgressInfoI18n(string info)
    {
        if (info == "获取程序版本信息") return localizeMgr.Get("C_UPDATE_PROGRESS_FETCHING_PROGRAM_VERSION");
        if (info == "下载配置文件") return localizeMgr.Get("C_UPDATE_PROGRESS_DOWNLOADING_CONFIG");
        if (info == "校验文件") return localizeMgr.Get("C_UPDATE_PROGRESS_CHECKING_FILE");
        if (info == "释放资源") return localizeMgr.Get("C_UPDATE_PROGRESS_RELEASING_RESOURCE");
        if (info == "获取资源版本信息") return localizeMgr.Get("C_UPDATE_PROGRESS_FETCHING_SOURCE_VERSION");
        if (info == "准备更新") return localizeMgr.Get("C_UPDATE_PROGRESS_PREPARING_UPDATE");
        if (info == "分析差异") return localizeMgr.Get("C_UPDATE_PROGRESS_ANALYZING_DIFF");
        if (info.StartsWith("下载资源")) return localizeMgr.Get("C_UPDATE_PROGRESS_DOWNLOADING");
        if (info == "解压资源") return localizeMgr.Get("C_UPDATE_PROGRESS_EXTRACTING_RES");

        UnityEngine.Debug.LogErrorFormat("GCloud.Dolphin progress info not translated: {0}", info);
        return info;
    }

    /// <summary>
    /// Sends the translated stage text and a progress value to the GUI; real byte counts replace
    /// the fixed stage value only while downloading.
    /// </summary>
    public virtual void OnUpdateProgressInfo(string msg, UInt32 nowSize, UInt32 totalSize, bool isDownloading)
    {
        string log = string.Format(@"mirel DolphinUpdateBaseTask.OnUpdateProgressInfo() called.  msg:{0} nowSize:{1} totalSize:{2} isDownloading:{3}", msg, nowSize, totalSize, isDownloading);
        Util.LogIfNotDist(log);

        string msgI18n = GetProgressInfoI18n(msg);
		float fakeProgressValue = GetFakeProgressValue(msg);

		bool bDetailTextVisible = false;
        string detailText = string.Empty;
        string totalText = string.Empty;

        // The zero check avoids dividing by a totalSize of 0, which in float arithmetic would give
        // NaN or infinity.
        bool toBeDrawnProgressValue = isDownloading && totalSize != 0;
        // The detail text and the real progress value are always shown together, so both flags
        // carry the same value.
        bool drawDetailText = toBeDrawnProgressValue;
        if (toBeDrawnProgressValue)
        {
            // Example: nowSize 5242880 of totalSize 20971520 gives 0.25, detail "5.0M" and total
            // "20.0M"; "n1" adds group separators, so 1024 MB shows as "1,024.0M" in cultures that
            // use a comma.
            fakeProgressValue = ((float)nowSize) / totalSize;
            bDetailTextVisible = true;
            double nowSizeM = ((double)nowSize) / 1024 / 1024;
            detailText = nowSizeM.ToString("n1") + "M";
            totalText = ((double)totalSize / 1024 / 1024).ToString("n1") + "M";
        }

        dolphinManager.ShowGUI_Progress(msgI18n, fakeProgressValue
            , bDetailTextVisible, detailText, totalText, drawDetailText);
    }
    #endregion
}

/// <summary>
/// Compares the app version stored on disk with the running build and records the result on
/// DolphinManager. It then rewrites the file, so the next launch compares against this build.
/// </summary>
public class DolphinProgramUpdatedCleanTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.ProgramUpdatedClean; }
    }

    public override void OnBegin()
    {
        base.OnBegin();
        UnityEngine.Debug.Log("mirel DolphinProgramUpdatedCleanTask.OnBegin() called!");

        // A missing file counts as a new install: only appNewInstall is set, appVersionChanged
        // stays false, and the source version file is kept.
        bool appVersionChanged = false;
        if (!File.Exists(DolphinManager.appVersionFilePath))
        {
            UnityEngine.Debug.Log("mirel DolphinProgramUpdatedCleanTask appVersion changed (appVersion file not exist)");
            dolphinManager.appNewInstall = true;
        }
        else
        {
            // Trim makes a stored "1.2.0" followed by a newline equal to "1.2.0", so trailing
            // whitespace alone never counts as a version change.
            string curAppVersion = Util.ReadAllText(DolphinManager.appVersionFilePath).Trim();
            if (curAppVersion != Version.AppVersion)
            {
                UnityEngine.Debug.LogFormat("mirel DolphinProgramUpdatedCleanTask appVersion changed ({0}!={1})", curAppVersion, Version.AppVersion);
                appVersionChanged = true;
            }
            else
            {
                UnityEngine.Debug.LogFormat("mirel DolphinProgramUpdatedCleanTask appVersion not changed ({0}=={1})", curAppVersion, Version.AppVersion);
            }
        }
        // Runs on all three paths, including a fresh install, so the file always holds the current
        // app version after this task.
        Util.WriteAllText(DolphinManager.appVersionFilePath, Version.AppVersion);

        if (appVersionChanged)
        {
            dolphinManager.appVersionChanged = true;
        }

        // The stored source version is dropped only when an existing install changed version, not
        // on a fresh install.
        if (appVersionChanged && File.Exists(DolphinManager.sourceVersionFilePath)) File.Delete(DolphinManager.sourceVersionFilePath);

        _status = DolphinTaskStatus.Finished;
    }
}

public class DolphinProgramUpdateTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.ProgramUpdate; }
    }

    /// <summary>
    /// Initializes the SDK for a program-only check and starts it; the rest happens in callbacks.
    /// If either step fails, an OK dialog with the raw English message sets FinishAndExit, and the
    /// early return keeps StartUpdateService from running after a failed init.
    /// </summary>
    public override void OnBegin()
    {
        base.OnBegin();
        UnityEngine.Debug.Log("mirel DolphinProgramUpdateTask.OnBegin() called!");

        // 1. 创建热更类
        DolphinProgramUpdateData dolphinUpdateData = new DolphinProgramUpdateData();
        dolphinMgrInterface = dolphinFactory.CreateDolphinMgr(this, dolphinUpdateData);

        // 2. 初始化热更
        UpdateInitInfo updateInitInfo = new UpdateInitInfo();
        updateInitInfo.updateInitType = UpdateInitType.UpdateInitType_OnlyProgram; // 程序更新
        updateInitInfo.gameUpdateUrl = DolphinManager.GetUpdateUrl();
        updateInitInfo.updateChannelId = DolphinManager.GetUpdateChannelId();
        updateInitInfo.grayUpdate = false; // 是否灰度
        // The second argument is false here, while the source task passes NeedFirstExtract() in
        // the same place.
        bool succ = dolphinMgrInterface.InitUpdateMgr(updateInitInfo, false, StringInitType.Chinese);
        if (!succ)
        {
            string msg = "DolphinMgrInterface.InitUpdateMgr() failed!";
            Debug.LogError(msg);
            dolphinManager.ShowGUI_UserOptionOK(msg, false, () => { _status = DolphinTaskStatus.FinishAndExit; });
            return;
        }
        UnityEngine.Debug.LogError("DolphinMgrInterface.InitUpdateMgr() succ!");

        // 3. 开始热更
        succ = dolphinMgrInterface.StartUpdateService();
        if (!succ)
        {
            string msg = "DolphinMgrInterface.StartUpdateService() failed!";
            Debug.LogError(msg);
            dolphinManager.ShowGUI_UserOptionOK(msg, false, () => { _status = DolphinTaskStatus.FinishAndExit; });
            return;
        }
        UnityEngine.Debug.LogError("DolphinMgrInterface.StartUpdateService() succ!");
    }

    /// <summary>
    /// Releases the SDK manager that OnBegin assigned to dolphinMgrInterface.
    /// </summary>
    public override void OnEnd()
    {
        base.OnEnd();

        // 5. 退出热更
        dolphinMgrInterface.UninitUpdateMgr();
    }

    /// <summary>
    /// Ends the stage silently when the local build is current or the server marks this version as
    /// gray; otherwise it asks the user, and going to the store ends with FinishAndExit.
    /// </summary>
    public override void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo)
    {
        base.OnNoticeNewVersionInfo(newVersionInfo);

        System.Version localDolphinProgramVersion = new System.Version(Version.DolphinProgramVersion);
        // versionStr must be a dotted numeric version with two to four parts, or the
        // System.Version constructor throws.
        System.Version remoteDolphinProgramVersion = new System.Version(newVersionInfo.versionStr);

        UnityEngine.Debug.LogFormat(@"DolphinProgramUpdateTask OnNoticeNewVersionInfo VersionStr = {0}, DownloadSize = {1}, isForce = {2}, updateType = {3}, userDefineStr = {4}", 
            newVersionInfo.versionStr, newVersionInfo.needDownloadSize, newVersionInfo.isForce, newVersionInfo.updateType, newVersionInfo.userDefineStr);
        // The comparison is numeric by part, so a local "1.2.10" counts as newer than a remote
        // "1.2.9", unlike a plain string comparison.
        if (localDolphinProgramVersion >= remoteDolphinProgramVersion)
        {
            Util.LogIfNotDist("mirel no new program version.");
            _status = DolphinTaskStatus.Finished;
            dolphinManager.DolphinStop();
            return;
        }

        if (string.IsNullOrEmpty(newVersionInfo.userDefineStr))
        {
            UnityEngine.Debug.LogFormat(@"UserDefine String is Empty!");
        }
        else
        {
            // A result that is not a JSON object becomes an empty dictionary, which then takes the
            // missing m_custom_str branch.
            var updateInfo = Json.Deserialize(newVersionInfo.userDefineStr) as Dictionary<string, object> ?? new Dictionary<string, object>();
            foreach (var pair in updateInfo)
            {
                Debug.LogFormat("[UserDefineStr pair] {0}: {1}", pair.Key, pair.Value);
            }

            if (!updateInfo.ContainsKey("m_custom_str"))
            {
                UnityEngine.Debug.LogFormat(@"UserDefine m_custom_str doesn't exist!");
            }
            else
            {
                // m_custom_str holds JSON inside a JSON string, for example
                // {"m_custom_str":"{\"gray\":\"1\"}"}, so it is deserialized a second time below;
                // a value that is not a string becomes null and is treated as empty.
                string customStrJson = updateInfo["m_custom_str"] as string;
                if (string.IsNullOrEmpty(customStrJson))
                {
                    UnityEngine.Debug.LogFormat(@"UserDefine m_custom_str is Empty!");
                }
                else
                {
                    var customStrDict = Json.Deserialize(customStrJson) as Dictionary<string, object> ?? new Dictionary<string, object>();
                    if (customStrDict.ContainsKey("gray"))
                    {
                        string gray = customStrDict["gray"] as string;
                        // Only the string "1" counts as gray: a JSON number 1 is not a string, so
                        // the as-cast gives null and the prompt is still shown.
                        if ((gray != null) && (gray == "1"))
                        {
                            Util.LogIfNotDist("version is gray one");
                            _status = DolphinTaskStatus.Finished;
                            dolphinManager.StopUpdate();
                            return;
                        }
                        else
                        {
                            UnityEngine.Debug.LogFormat(@"UserDefine gray doesn't equal 1!");
                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogFormat(@"UserDefine gray doesn't exist!");
                    }
                }
            }
        }

        // A forced update offers only OK, and that always ends in FinishAndExit with the store
        // page opened.
        if (newVersionInfo.isForce)
        {
            dolphinManager.ShowGUI_UserOptionOK(localizeMgr.Get("C_UPDATE_MSG_PROGRAM_UPDATE_FORCE"), true, () =>
                {
                    _status = DolphinTaskStatus.FinishAndExit;
                    dolphinManager.StopUpdate();
                    Util.OpenStorePage();
                });
        }
        else
        {
            // On an optional update, choosing no ends the stage with Finished, and startup carries
            // on with the installed build.
            dolphinManager.ShowGUI_UserOptionYesNo(localizeMgr.Get("C_UPDATE_MSG_PROGRAM_UPDATE_OPTIONAL"), (bool yes) =>
                {
                    if (yes)
                    {
                        _status = DolphinTaskStatus.FinishAndExit;
                        dolphinManager.StopUpdate();
                        Util.OpenStorePage();
                    }
                    else
                    {
                        _status = DolphinTaskStatus.Finished;
                        dolphinManager.StopUpdate();
                    }
                });
        }
    }
}


public class DolphinSourceUpdateTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.SourceUpdate; }
    }

    /// <summary>
    /// Same setup as the program task, but for resources only, and it passes NeedFirstExtract() so
    /// the SDK knows whether a first extraction is needed.
    /// </summary>
    public override void OnBegin()
    {
        base.OnBegin();

        // 1. 创建热更类
        DolphinSourceUpdateData dolphinUpdateData = new DolphinSourceUpdateData();
        dolphinMgrInterface = dolphinFactory.CreateDolphinMgr(this, dolphinUpdateData);

        // 2. 初始化热更
        UpdateInitInfo updateInitInfo = new UpdateInitInfo();
        updateInitInfo.updateInitType = UpdateInitType.UpdateInitType_OnlySource; // 资源更新
        updateInitInfo.gameUpdateUrl = DolphinManager.GetUpdateUrl();
        updateInitInfo.updateChannelId = DolphinManager.GetUpdateChannelId();
        updateInitInfo.grayUpdate = false; // 是否灰度
        Util.LogFormatIfNotDist("mirel need first extract: {0}", dolphinManager.NeedFirstExtract());
        bool succ = dolphinMgrInterface.InitUpdateMgr(updateInitInfo, dolphinManager.NeedFirstExtract(), StringInitType.Chinese);
        if (!succ)
        {
            string msg = "DolphinMgrInterface.InitUpdateMgr() failed!";
            Debug.LogError(msg);
            dolphinManager.ShowGUI_UserOptionOK(msg, false, () => { _status = DolphinTaskStatus.FinishAndExit; });
            return;
        }
        Util.LogIfNotDist("DolphinMgrInterface.InitUpdateMgr() succ!");

        // 3. 开始热更
        succ = dolphinMgrInterface.StartUpdateService();
        if (!succ)
        {
            string msg = "DolphinMgrInterface.StartUpdateService() failed!";
            Debug.LogError(msg);
            dolphinManager.ShowGUI_UserOptionOK(msg, false, () => { _status = DolphinTaskStatus.FinishAndExit; });
            return;
        }
        Util.LogIfNotDist("DolphinMgrInterface.StartUpdateService() succ!");
    }

    public override void OnEnd()
    {
        base.OnEnd();

        // 5. 退出热更
        dolphinMgrInterface.UninitUpdateMgr();
    }

    public override void OnProgress()
    {
        base.OnProgress();
    }

    public override void OnNoticeFirstExtractSuccess()
    {
        base.OnNoticeFirstExtractSuccess();

        Util.LogIfNotDist("first extract succeed");

        // 增量更新，第一次解压成功，刷一下sourveVerion
        Version.DolphinSourceVersion = Version.DolphinSourceVersion;
    }

    /// <summary>
    /// A current local source version finishes the stage at once; otherwise the SDK waits until
    /// DolphinContinue runs or the user declines.
    /// </summary>
    public override void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo)
    {
        base.OnNoticeNewVersionInfo(newVersionInfo);

        System.Version localDolphinSourceVersion = new System.Version(Version.DolphinSourceVersion);
        System.Version remoteDolphinSourceVersion = new System.Version(newVersionInfo.versionStr);

        // 如果已经最新，退出
        if (localDolphinSourceVersion >= remoteDolphinSourceVersion)
        {
            Util.LogIfNotDist("mirel no new source version");
            _status = DolphinTaskStatus.Finished;
            dolphinManager.StopUpdate();
        }
        else
        {
            // The server's isForce is overwritten: distribution builds always treat the update as
            // forced, and other builds never do, so only non-distribution builds get the yes/no
            // choice.
            bool isForce = newVersionInfo.isForce;
            if (Util.IsDistributionVersion())
            {
                isForce = true;
            }
            else
            {
                isForce = false;
            }

            if (isForce)
            {
                bool updateDlgTextConfiged = ShowUpdateConfirmAlert(newVersionInfo.userDefineStr);
                // Shared by both forced paths, so a forced update resumes in the same way whether
                // or not a dialog is shown first.
                Action okCB = () => { dolphinManager.DolphinContinue(); };
                // With no confirm flag in the server data, the forced update starts without a
                // dialog.
                if (updateDlgTextConfiged)
                {
                    string text = localizeMgr.Get("C_UPDATE_MSG_SOURCE_UPDATE_FORCE");
                    dolphinManager.ShowGUI_UserOptionOK(text, false, okCB);
                }
                else
                {
                    okCB.Invoke();
                }
            }
            else
            {
                string text = localizeMgr.Get("C_UPDATE_MSG_SOURCE_UPDATE_OPTIONAL");
                // A fixed note, not translated, is appended after the localized text.
                text += "(注意: Dist包默认不显示此框。可通过版本配置打开,但不提供取消选项!)";
                dolphinManager.ShowGUI_UserOptionYesNo(text, (bool yes)=>
                {
                    if (yes)
                    {
                        dolphinManager.DolphinContinue();
                    }
                    else
                    {
                        // Declining leaves the installed resources in place and ends the stage
                        // with Finished.
                        _status = DolphinTaskStatus.Finished;
                        dolphinManager.DolphinStop();
                    }
                });
            }
        }
    }

    /// <summary>
    /// Returns true only when userDefineStr is a JSON object whose m_custom_str string is itself a
    /// JSON object holding showUpdateConfirmAlert as the boolean true. Example:
    /// {"m_custom_str":"{\"showUpdateConfirmAlert\":true}"} gives true. An empty string, missing
    /// keys or the value false give false.
    /// </summary>
    bool ShowUpdateConfirmAlert(string userDefineStr)
    {
        if (string.IsNullOrEmpty(userDefineStr))
        {
            Util.LogIfNotDist("newVersionInfo.userDefineStr is empty");
            return false;
        }
        Util.LogIfNotDist("newVersionInfo.userDefineStr is: " + userDefineStr);
        try
        {
            var updateInfo = Json.Deserialize(userDefineStr) as Dictionary<string, object>;
            if (updateInfo == null || !updateInfo.ContainsKey("m_custom_str"))
            {
                return false;
            }
            string customStr = updateInfo["m_custom_str"] as string;
            if (string.IsNullOrEmpty(customStr))
            {
                return false;
            }
            
            var customizedInfo = Json.Deserialize(updateInfo["m_custom_str"] as string) as Dictionary<string, object>;
            if (customizedInfo == null || !customizedInfo.ContainsKey("showUpdateConfirmAlert"))
            {
                return false;
            }
            // The exact type check rejects the string "true"; a JSON null value makes GetType
            // throw, and the catch below turns that into false.
            if(!customizedInfo["showUpdateConfirmAlert"].GetType().Equals(typeof(bool)))
            {
                Util.BuglyError("showUpdateConfirmAlert in custom update info, should be boolean");
                return false;
            }
            return (bool)customizedInfo["showUpdateConfirmAlert"];
        }
        catch (Exception e)
        {
            Util.BuglyError("failed to parse extra string in version info: " + userDefineStr + "\n" + e.StackTrace);
        }
        return false;
    }

    /// <summary>
    /// Stores the SDK's new source version, which is the local value the next version check
    /// compares against.
    /// </summary>
    public override void OnNoticeChangeSourceVersion(string newVersionStr)
    {
        base.OnNoticeChangeSourceVersion(newVersionStr);

        Version.DolphinSourceVersion = newVersionStr;
    }
}

public class DolphinResCleanTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.ResClean; }
    }

    /// <summary>
    /// Deletes every file under the platform resource folder whose relative path is not listed in
    /// ResourceList.json. Without that list the task fails, so nothing is deleted.
    /// </summary>
    public override void OnBegin()
    {
        base.OnBegin();

        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_CLEANING_RESOURCE");
        dolphinManager.ShowGUI_Progress(i18nText, 0.8f, false, "0", "100", false);
        string dir = System.IO.Path.Combine(DolphinManager.dolphinPersistantDataPath, Zalvolio.BundleParser.GetPlatformDirName());
        string path = new DirectoryInfo(dir).FullName;
        string resListPath = System.IO.Path.Combine(path, "ResourceList.json");
        if (!File.Exists(resListPath))
        {
            _status = DolphinTaskStatus.Failed;
            return;
        }

        string jsonStr = File.ReadAllText(resListPath);
        // The list must be a JSON array of objects, each with a relaPath key written with forward
        // slashes.
        var resourceInfos = (List<object>)Json.Deserialize(jsonStr);
        var file_path = Directory.GetFiles(dir, "*", System.IO.SearchOption.AllDirectories);
        for (int i = 0; i < file_path.Length; ++i)
        {
            string iter_full_path = file_path[i];
            // Backslashes become slashes, so a Windows-style "ui\a.bundle" matches the list entry
            // "ui/a.bundle".
            string resRelaPath = Util.MakeRelativePath(path + Path.DirectorySeparatorChar, iter_full_path).Replace("\\", "/");

            Util.LogFormatIfNotDist("mirel check resRelaPath: {0}", resRelaPath);

            // The list file itself is never in its own entries, so it is skipped here to keep it
            // from being deleted.
            if (resRelaPath == "ResourceList.json")
            {
                continue;
            }

            // Linear search over the list for each file, so the cost grows with files times
            // entries.
            var resInfo = resourceInfos.Find((m) =>
            {
                Util.LogFormatIfNotDist("mirel relaPath {0}", (m as Dictionary<string, object>)["relaPath"]);
                return (m as Dictionary<string, object>)["relaPath"].ToString() == resRelaPath;
            }) as Dictionary<string, object>;

            if (resInfo == null)
            {
                Util.LogFormatIfNotDist("source cleaned: {0}", resRelaPath);
                // 删除没有用的资源
                File.Delete(Path.Combine(dir, iter_full_path));
            }
        }

        _status = DolphinTaskStatus.Finished;
    }

    public override void OnEnd()
    {
        base.OnEnd();
        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_RESOURCE_CLEANED");
        dolphinManager.ShowGUI_Progress(i18nText, 0.85f, false, "100", "100", false);
    }

    public override void OnProgress()
    {
        base.OnProgress();
    }
}

public class DolphinResValidateTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.ResValidate; }
    }

    /// <summary>
    /// Checks that each file in ResourceList.json exists and matches its MD5, and stops at the
    /// first missing or differing file; the task fails if any file is bad.
    /// </summary>
    public override void OnBegin()
    {
        base.OnBegin();

        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_VALIDATING_RESOURCE");
        dolphinManager.ShowGUI_Progress(i18nText, 0.9f, false, "0", "100", false);
        string dir = System.IO.Path.Combine(DolphinManager.dolphinPersistantDataPath, Zalvolio.BundleParser.GetPlatformDirName());
        string path = new DirectoryInfo(dir).FullName;
        string resListPath = System.IO.Path.Combine(path, "ResourceList.json");
        if (!File.Exists(resListPath))
        {
            _status = DolphinTaskStatus.Failed;
            return;
        }

        string jsonStr = File.ReadAllText(resListPath);
        var resourceInfos = (List<object>)Json.Deserialize(jsonStr);

        bool corrupted = false;
        // An empty list has nothing to check and ends the task as Finished.
        for (int i = 0; i < resourceInfos.Count; i++)
        {
            var resInfo = resourceInfos[i] as Dictionary<string, object>;
            string relaPath = resInfo["relaPath"].ToString();
            string md5 = resInfo["md5"].ToString();
            string resFilePath = Path.Combine(dir, relaPath);
            if (!File.Exists(resFilePath))
            {
                UnityEngine.Debug.LogErrorFormat("invalid resource file: {0} file missing", relaPath);
                corrupted = true;
                break;
            }

            string curMD5 = Util.md5file(resFilePath);

            // The comparison is exact and case-sensitive, so the list and Util.md5file must write
            // hashes in the same letter case.
            if (md5 != curMD5)
            {
                UnityEngine.Debug.LogErrorFormat("invalid resource file:{0} md5:{1} curMD5:{2}", relaPath, md5, curMD5);
                corrupted = true;
                break;
            }
        }

        if (corrupted) _status = DolphinTaskStatus.Failed;
        else _status = DolphinTaskStatus.Finished;
    }

    public override void OnEnd()
    {
        base.OnEnd();
        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_RESOURCE_VALIDATED");
        dolphinManager.ShowGUI_Progress(i18nText, 0.95f, false, "100", "100", false);
    }

    public override void OnProgress()
    {
        base.OnProgress();
    }
}

public class DolphinResPurgeTask : DolphinUpdateBaseTask
{
    public override DolphinManager.UpdateStage updateStage
    {
        get { return DolphinManager.UpdateStage.ResPurge; }
    }

    /// <summary>
    /// Removes all downloaded resources and the stored source version, then finishes before OnEnd
    /// asks for a restart.
    /// </summary>
    public override void OnBegin()
    {
        base.OnBegin();
        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_PURGING_RESOURCE");
        dolphinManager.ShowGUI_Progress(i18nText, 0.95f, false, "0", "100", false);

        DolphinResPurgeTask.PurgeSourceVersionFilesAndAllResFiles();
        _status = DolphinTaskStatus.Finished;
    }

    /// <summary>
    /// Static, so it can be called without running a task. Each delete is guarded by an existence
    /// check, so a second call finds nothing to remove.
    /// </summary>
    public static void PurgeSourceVersionFilesAndAllResFiles()
    {
        if (System.IO.Directory.Exists(DolphinManager.dolphinPersistantDataPath))
        {
            System.IO.Directory.Delete(DolphinManager.dolphinPersistantDataPath, true);
        }
        if (File.Exists(DolphinManager.sourceVersionFilePath))
        {
            File.Delete(DolphinManager.sourceVersionFilePath);
        }
    }


    public override void OnEnd()
    {
        base.OnEnd();

        string i18nText = localizeMgr.Get("C_UPDATE_PROGRESS_RESOURCE_PURGED");
        dolphinManager.ShowGUI_Progress(i18nText, 1.0f, false, "100", "100", false);
        string text = localizeMgr.Get("C_UPDATE_MSG_SOURCE_CORRUPTED_RESTART");
        // The OK button quits the game; after this dialog the task changes no status.
        dolphinManager.ShowGUI_UserOptionOK(text, true, () => {
            Util.BuglyLog("DolphinUpdateTask QuitGame (Resource corrupted)");
            Util.QuitGame();
        });
    }

    public override void OnProgress()
    {
        base.OnProgress();
    }
}
