/*
 * Runs a staged game update on the GCloud Dolphin SDK as a chain of update tasks, one at a time.
 * StartUpdate starts a program-package clean task, and each frame Update reads the running task's
 * stage and status, ends it and starts the next task: program update, source update, resource
 * clean, then resource validate or resource purge. Progress and prompts are shown through
 * delegates that the host must register before any ShowGUI_ call. The reported stage comes from
 * the finished and failed flags first, then from the current task, else None. The same SDK service
 * is driven from Update every frame and from DriveUpdate every 31st frame.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GCloud.Dolphin;
using UnityEngine.UI;
using Zalvolio;
using Ionic.Zip;

public class DolphinManager : Zalvolio.IManager
{
    /// <summary>
    /// Most values are reported by the running task's updateStage, while End and Error come from
    /// the manager's own flags. Update only advances ProgramUpdatedClean, ProgramUpdate,
    /// SourceUpdate, ResClean, ResValidate and ResPurge.
    /// </summary>
    public enum UpdateStage
    {
        None,//初始状态
        ProgramUpdatedClean,//升级程序包裹清除
        ProgramUpdate,//升级程序包
        FirstExtract,//第一次解压
        SourceUpdate,//源文件升级
        ResClean,//资源本地清除
        ResValidate,//资源校验
        ResPurge,//资源自建流程
        End,//正常结束
        Error,//错误
    }

    public const string PlayerPref_Key_SourceVersion = "SourceVersion";
    public const string resourceListFileName = "ResourceList.json";

    public DolphinManager()
    {
    }

    /// <summary>
    /// 给Dolphin用来缓存中间过程的持久化存储目录（Android里，改成外部可写路径，pattern由开发人员指定）
    /// </summary>
    public static string dolphinPersistantDataPath = System.IO.Path.Combine(Application.persistentDataPath, "dolphin");
    /// <summary>
    /// 现有资源的source_version存储文本的路径
    /// </summary>
    public static string sourceVersionFilePath = System.IO.Path.Combine(Application.persistentDataPath, "dolphin_source_version.txt");
    /// <summary>
    /// 现有程序的app_version存储文本的路径（Android需重写文件，由开发人员指定。）
    /// </summary>
    public static string appVersionFilePath = Path.Combine(Application.persistentDataPath, "snakewars_app_version.txt");
    /// <summary>
    /// 是否强制更新咨询包
    /// </summary>
    public static bool forcePreRelease = false;
    /// <summary>
    /// 正式发版更新URL地址， 和预发布更新URL地址
    /// </summary>
    public static string GetUpdateUrl()
    {
        // The setting "updateUrl" (init files or PlayerPrefs) takes the place of the hosts below.
        string updateUrl = Manager.Contains<GameSettings>() ? Manager.Get<GameSettings>().GetString("updateUrl") : null;
        // A registered GameSettings with a non-empty "updateUrl" wins over every platform and
        // build check below, so it is the only way to get a host on a platform other than Android
        // or iOS.
        if (!string.IsNullOrEmpty(updateUrl))
        {
            return updateUrl;
        }
        // Only a distribution build with forcePreRelease off gets the release host; every other
        // build uses the pre-release host.
        if (Util.IsDistributionVersion() && !forcePreRelease)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return "download.2.YOUR_GAME_ID.eu.gcloudcs.com";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "download.2.YOUR_GAME_ID.eu.gcloudcs.com";
            }
            else
            {
                // The Unity editor and desktop players also land here unless the updateUrl setting
                // is present.
                throw new Exception("platform not supported: " + Application.platform);
            }
        }
        else
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return "pre-download.1.YOUR_GAME_ID.eu.gcloudcs.com";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "pre-download.1.YOUR_GAME_ID.eu.gcloudcs.com";
            }
            else
            {
                throw new Exception("platform not supported: " + Application.platform);
            }
        }
    }

    /// <summary>
    /// 正式发版和预发布更新的ChannelID
    /// </summary>
    public static uint GetUpdateChannelId()
    {
        // In distribution builds forcePreRelease makes no difference here: both paths return 3 on
        // Android and 4 on iOS. Only non-distribution builds get 5 and 6.
        if (Util.IsDistributionVersion())
        {
            if (forcePreRelease)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    return 3;
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    return 4;
                }
                else
                {
                    throw new Exception("platform not supported: " + Application.platform);
                }
            }
            if (Application.platform == RuntimePlatform.Android)
            {
                return 3;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return 4;
            }
            else
            {
                throw new Exception("platform not supported: " + Application.platform);
            }
        }
        else
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return 5;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return 6;
            }
            else
            {
                throw new Exception("platform not supported: " + Application.platform);
            }
        }
    }

    /// <summary>
    /// source_version 文件不存在，则需要出首次包内资源解压界面
    /// </summary>
    public bool NeedFirstExtract()
    {
        // The source version file is the marker for a finished first extraction, so deleting it
        // brings the extraction screen back on the next check.
        return !System.IO.File.Exists(DolphinManager.sourceVersionFilePath);
    }

    /// <summary>
    /// 更新阶段
    /// </summary>
    public UpdateStage updateStage
    {
        get
        {
            // The finished flag takes precedence over the task, so once it is set the stage stays
            // End or Error even if a task is assigned later.
            if (updateFinished)
            {
                if (updateFailed)
                {
                    return UpdateStage.Error;
                }
                else
                {
                    return UpdateStage.End;
                }
            }
            else
            {
                // With no task, for example after a FinishAndExit, the stage falls back to None,
                // which lets StartUpdate run again.
                if (this._curTask != null)
                {
                    return this._curTask.updateStage;
                }
                else
                {
                    return UpdateStage.None;
                }
            }
        }
    }

    /// <summary>
    /// Set by Update when the validate or purge task finishes. From then on Update returns at once
    /// and updateStage no longer reads the task.
    /// </summary>
    private bool updateFinished = false;
    private bool updateFailed = false;
    /// <summary>
    /// 当前更新任务
    /// </summary>
    private IDolphinUpdateTask _curTask;
    /// <summary>
    /// 更新任务
    /// </summary>

    public IDolphinUpdateTask curTask
    {
        get
        {
            return _curTask;
        }
        // Unlike RunTask, assigning here calls neither OnBegin on the new task nor OnEnd on the
        // old one.
        set
        {
            _curTask = value;
        }
    }
    /// <summary>
    /// 获取当前任务的Dolphin接口管理器
    /// </summary>
    GCloud.Dolphin.DolphinMgrInterface curDolphinMgrInterface
    {
        get
        {
            if (this._curTask == null)
            {
                return null;
            }
            return this._curTask.dolphinMgrInterface;
        }
    }

    /// <summary>
    /// 更新是否正在进行
    /// </summary>
    public bool Updating
    {
        get
        {
            // True only while a task is running and reports a real stage. It is false before
            // StartUpdate, after completion, and after a FinishAndExit drops the task.
            return this.updateStage != UpdateStage.None &&
                this.updateStage != UpdateStage.End &&
                this.updateStage != UpdateStage.Error;
        }
    }

    public bool appNewInstall;
    public bool appVersionChanged;

    GCloud.Dolphin.DolphinMgrInterface dolphinMgrInterface
    {
        get
        {
            if (this._curTask == null)
            {
                return null;
            }
            return this._curTask.dolphinMgrInterface;
        }
    }

    /// <summary>
    /// Configures logging before initializing the SDK. Distribution builds log errors only and
    /// other builds log at Info level. The result is always true.
    /// </summary>
    public bool Init()
    {
        GCloud.InitializeInfo info = new GCloud.InitializeInfo(0L, "YOUR_GCLOUD_GAME_KEY");

        // 设置 SDK 的日志输出级别。当没有设置该值时，默认开启后台日志输出
        if (Util.IsDistributionVersion())
        {
            GCloud.IGCloud.Instance.SetLogger(GCloud.LogPriority.Error);
        }
        else
        {
            GCloud.IGCloud.Instance.SetLogger(GCloud.LogPriority.Info);
        }

        // 对 SDK 进行初始化
        GCloud.IGCloud.Instance.Initialize(info);

        return true;
    }
    /// <summary>
    /// 重置管理器状态
    /// </summary>
    public void Reset()
    {

    }
    /// <summary>
    /// 关闭管理器，释放资源
    /// </summary>
    public void Shutdown()
    {
    }

    /// <summary>
    /// 继续下载
    /// </summary>
    public void DolphinContinue()
    {
        // Without a current task these wrappers do nothing; the speed query then returns 0.
        if (this.dolphinMgrInterface != null)
        {
            this.dolphinMgrInterface.Continue();
        }
    }
    /// <summary>
    /// 获取当前下载速度
    /// </summary>
    public uint DolphinGetCurDownloadSpeed()
    {
        if (this.dolphinMgrInterface != null)
        {
            return this.dolphinMgrInterface.GetCurrentDownSpeed();;
        }
        return 0;
    }

    /// <summary>
    /// Stops only the SDK service. The task, the flags and the reported stage are left as they
    /// were.
    /// </summary>
    public void StopUpdate()
    {
        DolphinStop();
    }

    /// <summary>
    /// 停止正在进行的更新
    /// </summary>
    public void DolphinStop()
    {
        if (this.dolphinMgrInterface != null)
        {
            this.dolphinMgrInterface.StopUpdateService();
        }
    }
    
    /// <summary>
    /// 弹窗组件
    /// </summary>
    public delegate void GUIFunction_UserOptionOK(string info, bool keep, Action callback);
    DolphinManager.GUIFunction_UserOptionOK guiFunction_UserOptionOK;
    /// <summary>
    /// 设置弹窗事件
    /// </summary>
    /// <param name="guiFunction"></param>
    public void SetGUIFunction_UserOptionOK(DolphinManager.GUIFunction_UserOptionOK guiFunction)
    {
        this.guiFunction_UserOptionOK = guiFunction;
    }

    /// <summary>
    /// 弹窗Yes/NO
    /// </summary>
    /// <param name="info"></param>
    /// <param name="callback"></param>
    public delegate void GUIFunction_UserOptionYesNO(string info, Action<bool> callback);
    DolphinManager.GUIFunction_UserOptionYesNO guiFunction_UserOptionYesNo;

    /// <summary>
    /// 显示Yes/NO
    /// </summary>
    /// <param name="guiFunction"></param>
    public void SetGUIFunction_UserOptionYesNo(DolphinManager.GUIFunction_UserOptionYesNO guiFunction)
    {
        this.guiFunction_UserOptionYesNo = guiFunction;
    }

    /// <summary>
    /// 弹窗进度条
    /// </summary>
    /// <param name="info"></param>
    /// <param name="progressValue"></param>
    /// <param name="showProgressText"></param>
    /// <param name="curValue"></param>
    /// <param name="maxValue"></param>
    public delegate void GUIFunction_Progress(string info, float progressValue, bool showProgressText, string curValue, string maxValue);
    DolphinManager.GUIFunction_Progress guiFunction_Progress;

    /// <summary>
    /// 显示弹窗进度条
    /// </summary>
    /// <param name="guiFunction"></param>
    public void SetGUIFunction_Progress(DolphinManager.GUIFunction_Progress guiFunction)
    {
        this.guiFunction_Progress = guiFunction;
    }

    public DolphinCallBack dolphinCallBack;

    /// <summary>
    /// 外部直接调用
    /// </summary>
    /// <param name="info"></param>
    /// <param name="keep"></param>
    /// <param name="callback"></param>
    public void ShowGUI_UserOptionOK(string info, bool keep, Action callback)
    {
        // Calls the delegate directly, so SetGUIFunction_UserOptionOK must have been called first
        // or this throws a NullReferenceException. The same holds for the Yes/No and progress
        // wrappers.
        guiFunction_UserOptionOK(info, keep, callback);
    }

    /// <summary>
    /// 外部直接调用
    /// </summary>
    /// <param name="info"></param>
    /// <param name="callback"></param>
    public void ShowGUI_UserOptionYesNo(string info, Action<bool> callback)
    {
        guiFunction_UserOptionYesNo(info, callback);
    }

    /// <summary>
    /// 跟进进度条进度来确定是否需要便携进度条
    /// </summary>
    /// <param name="info"></param>
    /// <param name="progressValue"></param>
    /// <param name="showProgressText"></param>
    /// <param name="curTxt"></param>
    /// <param name="totalTxt"></param>
    public void ShowGUI_Progress(string info, float progressValue, bool showProgressText, string curTxt, string totalTxt, bool forceProgressValue = false)
    {
        // Keeps the bar from moving backwards unless forced. If the last value was 0.50 and 0.30
        // arrives, 0.52 is shown instead, and each further lower value adds another 0.02.
        if (!forceProgressValue && progressValue < lastProgressValue)
        {
            progressValue = lastProgressValue + 0.02f;
        }
        guiFunction_Progress(info, progressValue, showProgressText, curTxt, totalTxt);
        // The adjusted value, not the requested one, becomes the baseline for the next comparison.
        lastProgressValue = progressValue;
    }

    /// <summary>
    /// 启动更新任务
    /// </summary>
    /// <param name="task"></param>
    public void RunTask(IDolphinUpdateTask task)
    {
        // The task is stored before OnBegin, so updateStage and the SDK interface already refer to
        // it while OnBegin runs. The previous task is not ended here; Update calls OnEnd before
        // each RunTask.
        this._curTask = task;
        this._curTask.OnBegin();       
    }

    /// <summary>
    /// Dolphin事务不能在已经销毁的gameobject里调用（我们不能注销Dolphin的任何逻辑）
    /// </summary>
    public GameObject goHost { get; private set; }
    public void SetHostGameObject(GameObject gameObject)
    {
        this.goHost = gameObject;
    }

    /// <summary>
    /// 开始更新,这里没有处理任何首次更新，走入此函数均为非首次更新
    /// </summary>
    public void StartUpdate()
    {
        Util.LogIfNotDist("DolphinManager.StartUpdate()");

        // A finished update reports End or Error rather than None, so a second StartUpdate is
        // refused until a FinishAndExit has cleared the task.
        if (this.updateStage != UpdateStage.None) //状态不对则不执行更新操作
        {
            Debug.LogError("In update progress now.");
            return;
        }

        // Resets the backward-movement guard in ShowGUI_Progress so the new run can start its bar
        // from zero.
        lastProgressValue = 0.0f;

        this.RunUpdateTasks();

    }

    private float lastProgressValue = 0;
    int driveFrameCnt;

    /// <summary>
    /// 负责根据任务输出状态驱动更新任务
    /// </summary>
    /// <param name="deltaSeconds"></param>
    public void Update(float deltaSeconds)
    {
        if (this.updateFinished)
        {
            return;
        }

        // A task reporting FinishAndExit is dropped without OnEnd. With no task, updateStage
        // becomes None, nothing below advances, and the SDK is no longer driven.
        if (curTask != null && this.curTask.status == DolphinTaskStatus.FinishAndExit)
        {
            //出错则直接退出
            curTask = null;
            Util.LogIfNotDist("renvonor update step is FinishAndExit, no need to Update() anymore");
            return;
        }

        // Each branch waits for Finished, ends the task and starts the next one. A status other
        // than Finished or Failed leaves the task running for another frame.
        if (this.updateStage == UpdateStage.ProgramUpdatedClean)
        {
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinProgramUpdateTask());
            }
        }
        else if (this.updateStage == UpdateStage.ProgramUpdate)
        {
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinSourceUpdateTask());
            }
        }
        else if (this.updateStage == UpdateStage.SourceUpdate)
        {
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinResCleanTask());
            }
        }
        else if (this.updateStage == UpdateStage.ResClean)
        {
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinResValidateTask());
            }
            else if (this.curTask.status == DolphinTaskStatus.Failed)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinResPurgeTask());
            }
        }
        else if (this.updateStage == UpdateStage.ResValidate)
        {
            // A successful validation ends the whole update. Clearing the task and setting the
            // finished flag makes updateStage report End.
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                this.curTask = null;
                this.updateFinished = true;
            }
            else if (this.curTask.status == DolphinTaskStatus.Failed)
            {
                this.curTask.OnEnd();
                RunTask(new DolphinResPurgeTask());
            }
        }
        else if (this.updateStage == UpdateStage.ResPurge)
        {
            if (this.curTask.status == DolphinTaskStatus.Finished)
            {
                this.curTask.OnEnd();
                this.curTask = null;
                this.updateFinished = true;
            }
        }

        // Runs after any stage switch, so a task started this frame is driven in the same frame.
        // After completion the task is null and nothing is driven.
        if (this.curDolphinMgrInterface != null)
        {
            this.curDolphinMgrInterface.DriveUpdateService();
        }
    }
    //离散协程 工作
    public IEnumerator DriveUpdate()
    {
        while (true)
        {
            yield return null;

            driveFrameCnt++;
            // The counter is incremented before the check, so logging and driving happen on every
            // 31st frame, and only while Updating.
            if (driveFrameCnt > 30)
            {
                driveFrameCnt = 0;
                string log = string.Format("renvonor DriveUpdate:{0} Stage:{1} curDolphinMgrInterface(null?):{2}", Updating, this.updateStage, curDolphinMgrInterface == null);
                Util.LogIfNotDist(log);
                if (Updating && this.curDolphinMgrInterface != null)
                {
                    this.curDolphinMgrInterface.DriveUpdateService();
                }
            }
        }
    }

    /// <summary>
    /// 执行更新任务列表
    /// </summary>
    public void RunUpdateTasks()
    {
        // Always begins with the program-package clean stage. Update moves on from there as each
        // task finishes.
        RunTask(new DolphinProgramUpdatedCleanTask());
    }
}
