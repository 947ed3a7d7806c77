/*
 * Manager that runs the consent prompts shown before play: date of birth, ads consent, parental
 * consent, privacy policy and terms. Init must run first, because it creates the persistent native
 * proxy component that the age, parent-consent and term prompts go through. The other prompts open
 * UI windows by name through UIManager. Acceptance is reported to the game server as a request
 * packet carrying a status or a version. Declining the terms or parent consent quits the game.
 * Accept callbacks are kept in fields, so a later Show call replaces the callback stored by an
 * earlier one.
 */
using System;
using UnityEngine;
using Zalvolio;
using Tencent.iMSDK;

public class PrivacyAlertManager : IManager
{
    /// <summary>
    /// Assigned only in Init; until then ShowAgeAlert, ShowParentConsentAlert and ShowTermAlert
    /// have no proxy to call.
    /// </summary>
    private SnakeWarsNativeProxy _snakeWarsNativeProxy;

    public bool globalParentConsentNeeded = false;
    public System.Action onParentConsentAccepted = null;
    public System.Action onParentConsentDenied = null;
    public System.Action onPrivacyTermAccepted = null;

    public bool globalPrivacyEnabled = false;
    /// <summary>
    /// Read by ReportPrivacyAccepted as the policy version being accepted; nothing in this class
    /// assigns it.
    /// </summary>
    public int globalPrivacyPolicyVersion;
    private System.Action onPrivacyPolicyAccepted = null;
    private System.Action onPrivacyPolicyDenied = null;

    public bool globalTermEnabled = false;
    /// <summary>
    /// Read by ReportTermAccepted as the accepted terms version; nothing in this class assigns it.
    /// </summary>
    public int globalTermVersion;
    private System.Action onTermAccepted = null;
    private System.Action onTermDenied = null;

    public bool Init()
    {
        GameObject nativeProxyObject = new GameObject();
        nativeProxyObject.name = "SnakeWarsNativeProxy";
        // DontDestroyOnLoad keeps the proxy object alive across scene loads, so a prompt in
        // progress is not lost when the scene changes.
        GameObject.DontDestroyOnLoad(nativeProxyObject);
        this._snakeWarsNativeProxy = nativeProxyObject.AddComponent<SnakeWarsNativeProxy>();
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }

    /// <summary>
    /// Wraps onOK in a lambda and hands it to ShowDobAge.
    /// </summary>
    public void StartDobCountry(System.Action onOK){
        ShowDobAge(() => {
            onOK();
        });
    }

    public void ShowDobAge(System.Action onOK)   {
        LocalizationManager tLocManager = Manager.Get<LocalizationManager>();

        string tAgeAlertTitle = tLocManager.Get("C_AGE_ALERT_TITLE");
        string tAgeAlertMessage = tLocManager.Get("C_AGE_ALERT_MESSAGE");
        string tAgeAlertOkBtnText = tLocManager.Get("C_AGE_ALERT_OK_BTN_TEXT");

        // The callback is wrapped in ActionForLua and passed as the single window argument; the
        // localized strings read above are not passed to the window.
        Manager.Get<UIManager>().CreateWindow("PrivacyDobCountryTermWindow",true, new ActionForLua(onOK));
    }

    public void ShowAdsConsentWindow(System.Action onOK){
        Manager.Get<UIManager>().CreateWindow("PrivacyAdsConsentWindow", true, new ActionForLua(onOK));
    }

    /// <summary>
    /// Asks for a birth date and branches on age: 16*365 = 5840 days or more since that date counts
    /// as old enough, reports status 1 and continues. Younger users see the parent consent prompt,
    /// where accepting reports status 2 and continues, and declining quits.
    /// </summary>
    public void StartParentConsent(System.Action onOK)   {
        ShowAgeAlert((birthDateStr) =>   {
            DateTime birthDate = DateTime.Parse(birthDateStr);
            // The threshold counts 365-day years, so leap days push the cutoff a few days before
            // the 16th birthday; for example, a date exactly 5840 days back passes.
            if ((DateTime.Now - birthDate).TotalDays >= 16 * 365)   {
                BaseNetHandler nh = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);

                PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(PbProtocol.OpCode.ecsReadParentNotifyReq);
                pkg.ProtocolBody.CSReadParentNotifyReq = new PbProtocol.CSReadParentNotifyReq();
                pkg.ProtocolBody.CSReadParentNotifyReq.Status = 1;

                // onOK runs straight after Request, and no response callback is passed.
                nh.Request(pkg, null, false, false, false);

                onOK();
            }
            else   {
                ShowParentConsentAlert(() =>  {
                    BaseNetHandler nh = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);

                    PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(PbProtocol.OpCode.ecsReadParentNotifyReq);
                    pkg.ProtocolBody.CSReadParentNotifyReq = new PbProtocol.CSReadParentNotifyReq();
                    pkg.ProtocolBody.CSReadParentNotifyReq.Status = 2;

                    nh.Request(pkg, null, false, false, false);

                    onOK();
                }, () => {
                    // Declining parental consent ends the game instead of continuing the flow.
                    Util.QuitGame();
                });
            }
        });
    }

    public void ShowAgeAlert(System.Action<string> onOK)     {
        LocalizationManager tLocManager = Manager.Get<LocalizationManager>();

        string tAgeAlertTitle = tLocManager.Get("C_AGE_ALERT_TITLE");
        string tAgeAlertMessage = tLocManager.Get("C_AGE_ALERT_MESSAGE");
        string tAgeAlertOkBtnText = tLocManager.Get("C_AGE_ALERT_OK_BTN_TEXT");

        _snakeWarsNativeProxy.ShowAgeAlert(tAgeAlertTitle, tAgeAlertMessage, tAgeAlertOkBtnText, onOK);
    }

    public void ShowParentConsentAlert(System.Action onAccepted, System.Action onDenied)     {
        LocalizationManager tLocManager = Manager.Get<LocalizationManager>();

        string tParentConsentAlertTitle = tLocManager.Get("C_PARENT_CONSENT_ALERT_TITLE");
        string tParentConsentAlertMessage = tLocManager.Get("C_PARENT_CONSENT_ALERT_MESSAGE");
        string tParentConsentAlertOkBtnText = tLocManager.Get("C_PARENT_CONSENT_ALERT_OK_BTN_TEXT");
        string tParentConsentAlertNoBtnText = tLocManager.Get("C_PARENT_CONSENT_ALERT_NO_BTN_TEXT");

        _snakeWarsNativeProxy.ShowParentConsentAlert(tParentConsentAlertTitle, tParentConsentAlertMessage, tParentConsentAlertOkBtnText, tParentConsentAlertNoBtnText, onAccepted, onDenied);
    }

    /// <summary>
    /// Stores onAccepted and then opens the combined window; the argument order must match
    /// PrivacyTermAlert.OnCreate: title, content, link label, OK label, privacy link action, term
    /// link action, OK action.
    /// </summary>
    public void ShowPrivacyTermAlert(System.Action onAccepted)     {
        onPrivacyTermAccepted = onAccepted;

        LocalizationManager tLocManager = Manager.Get<LocalizationManager>();

        string tPrivacyTermAlertTitle = tLocManager.Get("C_PRIVACY_TERM_ALERT_TITLE");
        string tPrivacyTermAlertMessage = tLocManager.Get("C_PRIVACY_TERM_ALERT_MESSAGE");
        string tPrivacyTermAlertLinkText = tLocManager.Get("C_PRIVACY_TERM_ALERT_LINK_TEXT");
        string tPrivacyTermAlertOkBtnText = tLocManager.Get("C_PRIVACY_TERM_ALERT_OK_BTN_TEXT");

        Manager.Get<UIManager>().CreateWindow("PrivacyTermAlert", true, tPrivacyTermAlertTitle, tPrivacyTermAlertMessage, tPrivacyTermAlertLinkText, tPrivacyTermAlertOkBtnText, (System.Action)OnPrivacyAlertLinkClicked, (System.Action)OnTermAlertLinkClicked, (System.Action)OnPrivacyTermAlertOKBtnClicked);
    }

    public void ShowPrivacyAlert(System.Action onAccepted)     {
        onPrivacyPolicyAccepted = onAccepted;


        // onAccepted is both stored for OnPrivacyAlertOKBtnClicked and passed to the window
        // wrapped in ActionForLua.
        Manager.Get<UIManager>().CreateWindow("PrivacyWindow", true, new ActionForLua(onAccepted));
    }

    private void OnPrivacyAlertLinkClicked()    {
        Util.LogIfNotDist("OnPrivacyAlertLinkClicked() called");

        var tLocManager = Manager.Get<LocalizationManager>();
        string tUrl = tLocManager.Get("C_PRIVACY_ALERT_LINK");
        // The web view result callback is empty, so closing the page changes nothing here.
        Manager.Get<IMSDKManager>().OpenWebView(tUrl, (IMWebViewActionResult result) =>
            {
            }
        );
    }

    /// <summary>
    /// Reports the privacy version and then the term version; each of those steps runs its own
    /// stored callback, so callbacks left from an earlier ShowPrivacyAlert or ShowTermAlert also
    /// fire before onPrivacyTermAccepted.
    /// </summary>
    private void OnPrivacyTermAlertOKBtnClicked()    {
        Util.LogIfNotDist("OnPrivacyTermAlertOKBtnClicked() called");

        OnPrivacyAlertOKBtnClicked();
        OnTermAlertOKBtnClicked();

        if (onPrivacyTermAccepted != null)
        {
            onPrivacyTermAccepted();
        }
    }

    /// <summary>
    /// Sends globalPrivacyPolicyVersion in a read-privacy-policy request on the game network
    /// handler, with no response callback.
    /// </summary>
    public void ReportPrivacyAccepted()
    {
        BaseNetHandler nh = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);

        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(PbProtocol.OpCode.ecsReadPrivacyPolicyReq);
        pkg.ProtocolBody.CSReadPrivacyPolicyReq = new PbProtocol.CSReadPrivacyPolicyReq();
        pkg.ProtocolBody.CSReadPrivacyPolicyReq.Version = globalPrivacyPolicyVersion;
        nh.Request(pkg, null, false, false, false);
    }

    /// <summary>
    /// Reports first and then runs the stored accept callback, if one is set.
    /// </summary>
    private void OnPrivacyAlertOKBtnClicked()  {
        Util.LogIfNotDist("OnPrivacyAlertOKBtnClicked() called");

        ReportPrivacyAccepted();

        if (onPrivacyPolicyAccepted != null)
        {
            onPrivacyPolicyAccepted();
        }
    }

    /// <summary>
    /// The denial callback, if set, runs before the game quits.
    /// </summary>
    private void OnPrivacyAlertNoBtnClicked()    {
        Util.LogIfNotDist("OnPrivacyAlertNoBtnClicked() called");

        if (onPrivacyPolicyDenied != null)
        {
            onPrivacyPolicyDenied();
        }

        Util.QuitGame();
    }

    /// <summary>
    /// Records the popup-shown event before the native dialog opens. The proxy receives this
    /// manager's own handlers, so its buttons lead to reporting, callbacks or quitting here.
    /// </summary>
    public void ShowTermAlert(System.Action onAccepted)     {
        onTermAccepted = onAccepted;

        LocalizationManager tLocManager = Manager.Get<LocalizationManager>();
        string tTermAlertTitle = tLocManager.Get("C_TERM_ALERT_TITLE");
        string tTermAlertMessage = tLocManager.Get("C_TERM_ALERT_MESSAGE");
        string tTermAlertLinkText = tLocManager.Get("C_TERM_ALERT_LINK_TEXT");
        string tTermAlertOkBtnText = tLocManager.Get("C_TERM_ALERT_OK_BTN_TEXT");
        string tTermAlertNoBtnText = tLocManager.Get("C_TERM_ALERT_NO_BTN_TEXT");

        // Log: Term is shown
        GameGoliath gameGoliath = GameGoliath.Instance;
        gameGoliath.SendTerm_PopupShown();

        _snakeWarsNativeProxy.ShowTermAlert(tTermAlertTitle, tTermAlertMessage, tTermAlertLinkText, tTermAlertOkBtnText, tTermAlertNoBtnText, OnTermAlertLinkClicked, OnTermAlertOKBtnClicked, OnTermAlertNoBtnClicked);
    }

    /// <summary>
    /// Public, and also reached from the combined window's term link through ShowPrivacyTermAlert;
    /// it records a viewed event and then opens the localized terms URL.
    /// </summary>
    public void OnTermAlertLinkClicked()    {
        Util.LogIfNotDist("OnTermAlertLinkClicked() called");

        // Log: Link is clicked
        GameGoliath gameGoliath = GameGoliath.Instance;
        gameGoliath.SendTerm_Viewed();

        var tLocManager = Manager.Get<LocalizationManager>();
        string tUrl = tLocManager.Get("C_TERM_ALERT_LINK");
        Manager.Get<IMSDKManager>().OpenWebView(tUrl, (IMWebViewActionResult result) =>
            {
            }
        );
    }

    /// <summary>
    /// Sends the terms version to the server and then records the agreed event, so both happen
    /// whether acceptance came from the native prompt or the combined window.
    /// </summary>
    public void ReportTermAccepted()
    {
        BaseNetHandler nh = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);

        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg(PbProtocol.OpCode.ecsReadPrivacyTermReq);
        pkg.ProtocolBody.CSReadPrivacyTermReq = new PbProtocol.CSReadPrivacyTermReq();
        pkg.ProtocolBody.CSReadPrivacyTermReq.Version = globalTermVersion;
        nh.Request(pkg, null, false, false, false);

        // Log: OK Clicked
        GameGoliath gameGoliath = GameGoliath.Instance;
        gameGoliath.SendTerm_Agreed();
    }

    /// <summary>
    /// Reports first, then runs onTermAccepted if one was stored by ShowTermAlert.
    /// </summary>
    private void OnTermAlertOKBtnClicked()    {
        Util.LogIfNotDist("OnTermAlertOKBtnClicked() called");

        ReportTermAccepted();

        if (onTermAccepted != null)
        {
            onTermAccepted();
        }
    }

    /// <summary>
    /// Declining the terms quits after any stored denial callback runs.
    /// </summary>
    private void OnTermAlertNoBtnClicked()    {
        Util.LogIfNotDist("OnTermAlertNoBtnClicked() called");

        if (onTermDenied != null)
        {
            onTermDenied();
        }

        Util.QuitGame();
    }
}
