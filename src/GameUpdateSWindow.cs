/*
 * Runs the startup update screen and drives DolphinManager's update through it. On creation the
 * window gives the manager three callbacks that draw progress and raise OK or Yes/No message
 * boxes. Each Update call then advances the manager and fires the finish callback once the stage
 * reaches End. Before that, every Update lets SuperModeHackCondition take the call, and while its
 * timed touch checks are open the update is held back. A four-corner touch turns the background
 * green, a centre touch turns it blue and shows a text field, and typed phrases matched by three
 * PasswordCheck objects switch on flags in RunInSuperMode.
 */
using MiniJSON;
using System;
using System.Collections.Generic;
using System.Security;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

public class GameUpdateSWindow : Window
{
    Text versionText;
    Text progressText;
    ProgressBar progressbar;
    Text statusText;
    Text downloadDescText;
    Image bg;
    InputField commandInput;
    GameObject textPanel;
    GameObject progressPanel;
    float startTime;
    /// <summary>
    /// Taken from args[0] in OnCreate and invoked at most once, when DolphinManager reports the End
    /// stage.
    /// </summary>
    Action finishCallback;

    UIManager uiMgr;
    DolphinManager dolphinMgr;

    SuperModeHackCondition _superModeHackCondition;
    BasePasswordCheck check1;
    BasePasswordCheck check2;
    BasePasswordCheck check3;

    /// <summary>
    /// Sum of dt over every Update call, including calls held back by the touch checks; it gates
    /// the text upload (under 10 s) and the update start (over 0.1 s).
    /// </summary>
    float beginUpdateTimer;
    /// <summary>
    /// Keeps finishCallback from running again on later calls that still see the End stage.
    /// </summary>
    bool finishCallbackCalled;

    protected override void OnCreate(object[] args)
    {
        base.OnCreate(args);
        
        uiMgr = Manager.Get<UIManager>();
        dolphinMgr = Manager.Get<DolphinManager>();
        // The handlers write to view fields assigned in OnCreateView, so the manager must not call
        // them before the view exists.
        dolphinMgr.SetGUIFunction_Progress(OnGUI_Progress);
        dolphinMgr.SetGUIFunction_UserOptionOK(OnGUI_UserOptionOK);
        dolphinMgr.SetGUIFunction_UserOptionYesNo(OnGUI_UserOptionYesNo);

        if (args != null && args.Length > 0)
        {
            // The "as" cast leaves finishCallback null when args[0] is not an Action.
            finishCallback = args[0] as Action;
        }
    }

    public override void OnCreateView()
    {
        base.OnCreateView();
        dolphinMgr.SetHostGameObject(this.gameObject);

        textPanel = gameObject.transform.Find("WordPanel").gameObject;
        textPanel.SetActive(true);
        progressPanel = gameObject.transform.Find("ProgressPanel").gameObject;
        // The progress panel stays hidden until the first OnGUI_Progress call activates it.
        progressPanel.SetActive(false);

        versionText = gameObject.transform.Find("Version").GetComponent<Text>();
        progressbar = gameObject.transform.Find("ProgressPanel/LoadingBar").GetComponent<ProgressBar>();
        progressText = gameObject.transform.Find("ProgressPanel/LoadingBar/Text").GetComponent<Text>();
        statusText = gameObject.transform.Find("ProgressPanel/Status").GetComponent<Text>();
        downloadDescText = gameObject.transform.Find("ProgressPanel/DownloadDesc").GetComponent<Text>();

        // The localized pattern receives AppVersion and DolphinSourceVersion as its first two
        // format arguments.
        versionText.text = string.Format(
            Manager.Get<LocalizationManager>().Get("App_Version_Source_Version"),
            Version.AppVersion,
            Version.DolphinSourceVersion);
        bg = gameObject.transform.Find("$back").GetComponent<Image>();
        startTime = Time.unscaledTime;

        commandInput = gameObject.transform.Find("Input").GetComponent<InputField>();

        // The field stays hidden until the second touch stage passes, but the submit listener is
        // attached now so typed text reaches the checks as soon as it appears.
        if (commandInput.gameObject.activeSelf)
        {
            commandInput.gameObject.SetActive(false);
        }
        commandInput.onEndEdit.AddListener(OnInputSubmit);

        // Each check takes the same submitted text; any match passes the third stage, and
        // RunInSuperMode then reads check1 and check2 separately.
        check1 = new PasswordCheck("god is a boy");
        check2 = new PasswordCheck("god is a girl");
        check3 = new PasswordCheck("pt");

        // The arguments are, in order, the first-stage pass action, the second-stage pass action,
        // the third-stage pass action and the third-stage condition.
        _superModeHackCondition = new SuperModeHackCondition(() =>
        {
            bg.color = UnityEngine.Color.green;
        },
        () =>
        {
            bg.color = UnityEngine.Color.blue;
            commandInput.gameObject.SetActive(true);
        },
        RunInSuperMode,
        HackCondition);

        startTime = Time.unscaledTime;
        // Scheduled last, so every field that Update, the touch checks and the password checks
        // read is already assigned.
        ScheduleUpdate(0f);
    }

    protected override void OnShow()
    {
        base.OnShow();
    }

    private void OnGUI_UserOptionOK(string info, bool keep, System.Action callback)
    {
        // When keep is true the box uses type OneKeep (1), otherwise type One (0).
        PreMessageBox.BoxType msgBoxType = keep ? PreMessageBox.BoxType.OneKeep : PreMessageBox.BoxType.One;
        uiMgr.CreateWindow("PreMessageBox", true, info, msgBoxType, callback);
    }

    private void OnGUI_UserOptionYesNo(string info, System.Action<bool> callback)
    {
        uiMgr.CreateWindow("PreMessageBox", true, info, PreMessageBox.BoxType.Two, new Action(() =>
        {
            callback(true);
        }), string.Empty, new Action(() =>
        {
            callback(false);
        }), string.Empty);
    }

    /// <summary>
    /// Example: curTxt "3" and totalTxt "10" with showProgressText true show "3/10" under the bar;
    /// with false the label is hidden and the arguments are ignored.
    /// </summary>
    private void OnGUI_Progress(string info, float progressValue, bool showProgressText, string curTxt, string totalTxt)
    {
        progressPanel.SetActive(true);
        statusText.text = info;
        progressbar.value = progressValue;
        if (showProgressText)
        {
            progressText.gameObject.SetActive(true);
            progressText.text = string.Format("{0}/{1}", curTxt, totalTxt);
        }
        else
        {
            progressText.gameObject.SetActive(false);
        }
    }

    protected override void Update(float dt)
    {
        beginUpdateTimer += dt;

        // Check returns true for at least the first 15 calls and for up to 30 and then 1800 more
        // if the gesture stages pass, so the update cannot start during that time.
        if (_superModeHackCondition.Check())
        {
            return;
        }

        // Runs on frames 2, 7, 12 and so on, for as long as the accumulated time stays under 10 s.
        if (UnityEngine.Time.frameCount % 5 == 2 && beginUpdateTimer < 10.0f)
        {
            List<Text> texts = new List<Text>();
            texts.Add(versionText);
            texts.Add(progressText);
            texts.Add(statusText);
            texts.Add(downloadDescText);
            Util.SendTextTexturesToGPU(texts);
        }

        // Only frames divisible by 5 go on, so the manager is advanced on one frame in five; for
        // example frame 10 continues, while frame 12 stops here after the upload step.
        if (UnityEngine.Time.frameCount % 5 != 0)
        {
            return;
        }

        // Starts the update once, after 0.1 s has accumulated; after that the stage is no longer
        // None and this branch is skipped.
        if (beginUpdateTimer > 0.1f && dolphinMgr.updateStage == DolphinManager.UpdateStage.None)
        {
            dolphinMgr.StartUpdate();
        }

        dolphinMgr.Update(dt);

        if (!finishCallbackCalled && dolphinMgr.updateStage == DolphinManager.UpdateStage.End)
        {
            UnityEngine.Debug.Log("renvonor calling finishCallback!");
            finishCallbackCalled = true;
            finishCallback();
        }
    }

    /// <summary>
    /// Called when editing ends; because the checks match by containment, one entry can satisfy
    /// more than one of them.
    /// </summary>
    void OnInputSubmit(string str)
    {
        check1.CheckValue = str;
        check2.CheckValue = str;
        check3.CheckValue = str;
    }

    /// <summary>
    /// Polled on each call during the third touch stage; the stage passes as soon as any one of the
    /// three checks matches.
    /// </summary>
    bool HackCondition()
    {
        if (check1.IsCorrect())
        {
            return true;
        }
        if (check2.IsCorrect())
        {
            return true;
        }
        if (check3.IsCorrect())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Called once, when the third stage passes, with the checks holding the last submitted text.
    /// </summary>
    void RunInSuperMode()
    {
        bg.color = UnityEngine.Color.red;
        // check1 sets forcePreRelease in both directions, so a match on another phrase alone sets
        // it false.
        if (check1.IsCorrect())
        {
            DolphinManager.forcePreRelease = true;
        }
        else
        {
            DolphinManager.forcePreRelease = false;
        }
        // The check2 flags are only ever set to true here; a match on check3 alone turns the
        // background red and sets nothing else.
        if (check2.IsCorrect())
        {
            ProfilePreValue.ForceShowServerList = true;
            GMTrigger.forceEnableGMTrigger = true;
        }
    }
}
