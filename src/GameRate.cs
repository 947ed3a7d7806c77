/*
 * A RateManager subclass that drives the rate prompt from the profile's mcRateConf and shows it in
 * a game window. Awake runs base setup and then sets the two button text keys that GetSettings
 * uses. GetSettings and RateIsEnabled read mcRateConf again on every call. ConditionsAreMet always
 * returns true, so gating depends on the base class and the config values. The custom popup opens
 * "AppStoreCommentWnd" and wires its close and comment buttons. Each button reports the choice,
 * then runs the matching base action and destroys the window.
 */
using UnityEngine;
using System;
using Mit_McServices.Rate;
using Mit_McServices.Rate.Settings;

public class GameRate : RateManager
{
    private const bool LOGS_ARE_ENABLED = false;

    new public static GameRate Instance
    {
        get { return (GameRate)RateManager.instance; }
    }
    
    private string rateBtnLater;
    private string rateBtnOk;

    /// <summary>
    /// This hides the base Awake with `new`. base.Awake still runs first, and the button keys are
    /// set before Awake returns.
    /// </summary>
    protected new void Awake()
    {
        base.Awake();
        SetupSettings();
    }
    
    private void SetupSettings()
    {
        rateBtnLater = "rate_later";
        rateBtnOk = "rate_ok";
    }
    public override RateSettings GetSettings()
    {
        // Reads the profile config on each call, so later config changes are picked up. Get must
        // return a ProfileMgr here.
        var rateConf = Zalvolio.Manager.Get<OblaRex.ProfileMgr>().mcRateConf;
		RateSettings settings = new RateSettings();
		settings.WillUseNativePopup = rateConf.WillUseNativePopup;
		// RateTexts receives title, content, the later key and the ok key, in that order.
		settings.Texts = new RateTexts(rateConf.Title, rateConf.Content, rateBtnLater, rateBtnOk);
		settings.MinimumActiveTimePerSession = rateConf.MinimumActiveTimePerSession;
		settings.QuestionLimitPerVersion = rateConf.QuestionLimitPerVersion;
		settings.MinimumSessionStarts = rateConf.MinimumSessionStarts;
		settings.MinimumDaysInterval = rateConf.MinimumDaysInterval;
		settings.MinimumPositiveExperiences = rateConf.MinimumPositiveExperiences;
        settings.ShouldUseIOSNativePopup = rateConf.ShouldUseIOSNativePopup;
		return settings;
    }

    protected override void CustomRatePopupBehaviour(Action rateBehaviour, Action cancelBehaviour)
    {
        Log("CustomRatePopupBehaviour");

        var uiMgr = Zalvolio.Manager.Get<Zalvolio.UIManager>();
        if (uiMgr != null)
        {
            // If the UI manager or the window is missing, no listener is attached, and neither
            // rateBehaviour nor cancelBehaviour is invoked.
            var wnd = uiMgr.CreateWindow("AppStoreCommentWnd", true);
            if (wnd != null)
            {
                // The close button reports with codes 2 and 1. cancelBehaviour and the window
                // teardown run only inside ReportCommentOp's callback. A missing child path makes
                // Find return null, and the .gameObject access then throws.
                ClickActionListener.Get(wnd.gameObject.transform.Find("BoxBG/CloseBtn").gameObject).onClick = (obj) =>
				{ 
                    Util.ReportCommentOp(2, 1, (int opType) => {
                        cancelBehaviour();
                        uiMgr.DestroyWindow(wnd, false);
                    });
				};

                // Mirrors the close button, but reports with first code 1 and runs rateBehaviour.
                ClickActionListener.Get(wnd.gameObject.transform.Find("BoxBG/GotoCommentBtn").gameObject).onClick = (obj) => { 
                    Util.ReportCommentOp(1, 1, (int opType) => {
                        rateBehaviour();
                        uiMgr.DestroyWindow(wnd, false);
                    });
                };
            }
        }
    }

    protected override bool RateIsEnabled()
    {
        var rateConf = Zalvolio.Manager.Get<OblaRex.ProfileMgr>().mcRateConf;
        return rateConf.Enable;
    }

    protected override bool ConditionsAreMet()
    {
        return true;
    }

    protected override string GetVersionString()
    {
        return Version.AppVersion;
    }

    protected override void OnPopupShown()
    {
        // Showing and dismissing dispatch the same id and payload, so this event alone cannot tell
        // them apart.
        Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(10093, "AppStoreComment");//增加弹出框体显示打点统计
        Log("OnPopupShown");
    }

    protected override void OnPopupDismissed()
    {
        Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch(10093, "AppStoreComment");//关闭窗体
        Log("OnPopupDismissed");
    }

    private static void Log(string logStr)
    {
    }
}
