/*
 * Defines the login steps that LoginHandler runs one at a time. Each step exposes a Status that
 * starts as Running, and a per-frame loop calls its Begin, Process and End until that status
 * changes. Most steps start an SDK, network or UI operation in Begin and set Status from that
 * operation's callback. The auth and game server steps also count frame time in Process and fail
 * after 20 seconds. Results go into the shared Data object, including OpenId, tokens and DataLogin
 * flags that later steps and LoginHandler read.
 */
using Apollo;
using PbProtocol;
using Zalvolio;
using UnityEngine;

/// <summary>
/// Running is the only value the loop keeps polling. Success and Failed both end a task.
/// </summary>
public enum LoginTaskStatus
{
    Success = 0,
    Failed = 1,
    Running = 2
}

public class FYNoticeAlertTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        // The listener is registered before Lua is asked, so a finish event raised at any time
        // after Begin is caught. End removes it.
        Manager.Get<EventManager>().AddListen(LogicEvent.FY_NOTICE_ALL_FINISHED, OnAllNoticeFinished, this);

        LuaManager lua = Manager.Get<LuaManager>();
        // Without a LuaManager the task stays Running until the finish event arrives, and it has
        // no timeout.
        if (lua)
        {
            object[] rs = lua.CallLuaFunction("LuaHelper.IsFYNoticeAllShown");
            // The first Lua return value is cast to bool. True completes the task inside Begin, so
            // Process never runs.
            bool bIsFYNoticeAllShown = (bool)rs[0];
            if (bIsFYNoticeAllShown)
            {
                mStatus = LoginTaskStatus.Success;
            }
        }
    }

    public void Process()
    {
    }

    public void End()
    {
        Manager.Get<EventManager>().RemoveListen(LogicEvent.FY_NOTICE_ALL_FINISHED, this.OnAllNoticeFinished);
    }

    private void OnAllNoticeFinished(Zalvolio.Event evt)
    {
        mStatus = LoginTaskStatus.Success;
    }
}

public class RecordCheckerTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    private ApolloPlatform mPlatform = ApolloPlatform.QQ;

    public RecordCheckerTask(ApolloPlatform platform)
    {
        mPlatform = platform;
    }

    public LoginTaskStatus Status
    {
        get
        {
            return this.mStatus;
        }
    }

    public void Begin()
    {
        ApolloAccountInfo info = new ApolloAccountInfo();
        ApolloResult result = IApollo.Instance.GetAccountService().GetRecord(ref info);
        // Succeeds only when a stored record exists for the same platform and ApolloManager does
        // not mark its token invalid. A stored record that fails either check triggers an account
        // service Logout. With no record, the task fails without one.
        if (result != ApolloResult.RecoredNULL)
        {
            if (info.Platform == mPlatform && !Manager.Get<ApolloManager>().IsInvalidToken(info))
            {
                mStatus = LoginTaskStatus.Success;
                return;
            }

            IApollo.Instance.GetAccountService().Logout();
        }

        mStatus = LoginTaskStatus.Failed;
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}

public class IMSDKAuthTask : ILoginTask
{
    private ApolloPlatform mPlatform = ApolloPlatform.Facebook;

    private bool mIsIMSDKAutoLogin;

    /// <summary>
    /// Accumulates Time.deltaTime in Process. The task fails once the total exceeds 20 seconds.
    /// </summary>
    private float mLeftTime;

    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public IMSDKAuthTask(bool isIMSDKAutoLogin, ApolloPlatform platform)
    {
        mPlatform = platform;
        mIsIMSDKAutoLogin = isIMSDKAutoLogin;
    }

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        Util.DoLock(true, Util.GetText("AuthTips"));
        // Auto login uses the IMSDK quick login, and otherwise the platform login flow runs. Both
        // report to the same handler.
        if (mIsIMSDKAutoLogin)
        {
            Manager.Get<IMSDKManager>().QuickLogin(
                mPlatform,
                this.IMSDKLoginHandler
            );
        }
        else
        {
            Manager.Get<IMSDKManager>().LoginPlatform(
                mPlatform,
                this.IMSDKLoginHandler
            );
        }
    }

    public void Process()
    {
        // The check runs before the increment, so failure lands on the first Process call after
        // more than 20 seconds have accumulated. At a steady 0.5 seconds per frame, that is the
        // 42nd call.
        if (mLeftTime > 20f)
        {
            mStatus = LoginTaskStatus.Failed;
        }
        mLeftTime += Time.deltaTime;
    }

    public void End()
    {
        Util.Unlock();
    }

    private void IMSDKLoginHandler(Tencent.iMSDK.IMLoginResult loginResult)
    {
        Data data = Manager.Get<Data>();
        // Data is marked as IMSDK and given the raw result before the return code is checked, so
        // both are set even on failure.
        data.IsIMSDK = true;
        data.IMSDKLoginResult = loginResult;
        string json = loginResult.ToUnityString();
        Util.LogIfNotDist("IMSDK IMLoginResult: \n" + json);

        if (loginResult.IMSDKRetCode == Tencent.iMSDK.IMRetCode.Success)
        {
            Util.LogIfNotDist("IMSDK login ok. openid:" + loginResult.OpenId);

            data.Platform = mPlatform;
            data.OpenId = loginResult.OpenId;
            data.IMSDKAuthToken = loginResult.InnerToken;
            // InnerTokenExpire is parsed as an unsigned integer. Text that is not one makes
            // ulong.Parse throw before Status changes.
            data.IMSDKAuthTokenExpTime = ulong.Parse(loginResult.InnerTokenExpire);

            // The account service is set up with the same game id, platform, open id and token
            // just stored in Data.
            IMSDKManager.InitApolloAccountService(
                loginResult.GameId.ToString(),
                data.Platform,
                loginResult.OpenId,
                loginResult.InnerToken,
                loginResult.InnerTokenExpire
            );

            mStatus = LoginTaskStatus.Success;
        }
        else
        {
            Util.LogIfNotDist("IMSDK login error: " + loginResult.IMSDKRetMsg);
            mStatus = LoginTaskStatus.Failed;
        }
    }
}

public class AuthTask : ILoginTask
{
    private ApolloPlatform mPlatform = ApolloPlatform.QQ;

    private float mLeftTime;

    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public AuthTask(ApolloPlatform platform)
    {
        mPlatform = platform;
    }

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        Util.DoLock(true, Util.GetText("AuthTips"));

        if (SpGameData.NeedReport)
        {
            // NeedReport is cleared before reporting, so Step.Authorize is reported at most once
            // until something sets the flag again.
            SpGameData.NeedReport = false;
            Util.ApolloReport("Step.Authorize");
        }

        IApolloAccountService accountService = IApollo.Instance.GetAccountService();
        // The handler is attached before Login is called, so a result raised during the call is
        // not missed. End detaches it.
        accountService.LoginEvent += AccountLoginHandler;
        accountService.Login(mPlatform);
    }

    public void Process()
    {
        if (mLeftTime > 20f)
        {
            mStatus = LoginTaskStatus.Failed;
        }

        mLeftTime += Time.deltaTime;
    }

    public void End()
    {
        IApolloAccountService accountService = IApollo.Instance.GetAccountService();
        accountService.LoginEvent -= AccountLoginHandler;
        Util.Unlock();
    }

    private void AccountLoginHandler(ApolloResult result, ApolloAccountInfo accountInfo)
    {
        if (result == ApolloResult.Success)
        {
            mStatus = LoginTaskStatus.Success;
            LoginTssSdk(accountInfo);
        }
        else if (result == ApolloResult.NoAccessToken)
        {
            // NoAccessToken starts another Login on the same platform and leaves Status Running,
            // so only the 20-second timeout in Process limits these repeats. switchUser is cleared
            // as well.
            IApollo.Instance.GetAccountService().Login(mPlatform);
            Manager.Get<Data>().DataLogin.switchUser = false;
        }
        else
        {
            mStatus = LoginTaskStatus.Failed;
            IApollo.Instance.GetAccountService().Logout();
            // Any other result fails the task and logs out. The hint window is skipped for the
            // AutoLogin platform.
            if (mPlatform != ApolloPlatform.AutoLogin)
            {
                Manager.Get<UIManager>().CreateWindow("HintWindow", true, ParseAuthTips(result));
            }
        }
    }

    private string ParseAuthTips(ApolloResult result)
    {
        // Both cancel results map to UserCancel and the three invalid results to TokenInvalid. Any
        // result not listed falls through to AuthTaskFailed.
        switch (result)
        {
            case ApolloResult.CanceledByUser:
            case ApolloResult.AuthCancel:
                return Util.GetText("UserCancel");
            case ApolloResult.AccessTokenInvalid:
            case ApolloResult.ValueInvalid:
            case ApolloResult.RefreshTokenInvalid:
                return Util.GetText("TokenInvalid");
            case ApolloResult.NoAccessToken:
                return Util.GetText("NoAccessToken");
            case ApolloResult.Timeout:
                return Util.GetText("LoginTimeout");
            case ApolloResult.VerifyIdCardFailed:
                return Util.GetText("NeedRealNameAuth");
        }

        return Util.GetText("AuthTaskFailed");
    }

    private void LoginTssSdk(ApolloAccountInfo accountInfo)
    {
        // Defaults to the others entry id with the QQ app id. QQ changes only the entry id, while
        // Wechat and QRWechat change both, to the MM entry and the WX app id.
        TssSdk.EENTRYID loginType = TssSdk.EENTRYID.ENTRY_ID_OTHERS;
        string appId = AppAccountCenter.QQAppID;
        if (accountInfo.Platform == ApolloPlatform.QQ)
        {
            loginType = TssSdk.EENTRYID.ENTRY_ID_QQ;
        }
        else if (accountInfo.Platform == ApolloPlatform.Wechat || accountInfo.Platform == ApolloPlatform.QRWechat)
        {
            loginType = TssSdk.EENTRYID.ENTRY_ID_MM;
            appId = AppAccountCenter.WXAppID;
        }

        TssSdk.TssSdkSetUserInfoEx(loginType, accountInfo.OpenId, appId, 0u, string.Empty);
    }
}

public class TokenRefreshTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        // Subscribed before the refresh request so the result callback has a listener. Any result
        // other than Success fails the task, and there is no timeout.
        IApollo.Instance.GetAccountService().RefreshAtkEvent += RefreshAccessTokenHandler;
        IApollo.Instance.GetAccountService().RefreshAccessToken();
    }

    public void End()
    {
        IApollo.Instance.GetAccountService().RefreshAtkEvent -= RefreshAccessTokenHandler;
    }

    public void Process()
    {
    }

    private void RefreshAccessTokenHandler(ApolloResult result, System.Collections.Generic.List<ApolloToken> tokenList)
    {
        mStatus = result == ApolloResult.Success ? LoginTaskStatus.Success : LoginTaskStatus.Failed;
    }
}

public class LoginGameSvrTask : ILoginTask
{
    private float mLeftTime;

    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return this.mStatus;
        }
    }

    public void Begin()
    {
        // Login callbacks are attached before Connect so an early reply is caught. AutoConnect
        // stays off during the attempt, and OnLoginSuccess turns it back on.
        Util.DoLock(true, Util.GetText("LoginGameSvrTips"));

        GameNetHandler gameNetHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
        if (gameNetHandler != null)
        {
            gameNetHandler.AddLoginCallback(OnLoginSuccess, OnLoginFailed);
        }

        GameNetwork network = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
        network.Reset();
        network.AutoConnect = false;
        network.Connect();
        // The jump notification handler switches the server profile and sets needJumpServer, which
        // makes LoginHandler retry.
        network.RegisterNotification((int)PbProtocol.MsgIdDef.CS_Ntf_AppleViewJumpInfo, OnJumpServerInfoNtf);

        Manager.Get<EventManager>().AddListen(LogicEvent.DISCONNECT, this.OnDisconnect, this);
    }

    public void Process()
    {
        if (mLeftTime > 20f)
        {
            mStatus = LoginTaskStatus.Failed;
        }

        mLeftTime += Time.deltaTime;
    }

    public void End()
    {
        GameNetHandler gameNetHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler;
        // Passing null for both callbacks detaches this task's login handlers from the shared
        // GameNetHandler.
        gameNetHandler.AddLoginCallback(null, null);

        Manager.Get<EventManager>().RemoveListen(LogicEvent.DISCONNECT, this.OnDisconnect);
        Util.Unlock();
    }

    private void OnLoginSuccess(int newplayer)
    {
        Data data = Manager.Get<Data>();
        // A newplayer count above zero makes LoginHandler run the naming step later.
        data.DataLogin.needName = (newplayer > 0);

        GameNetwork gameNetwork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
        gameNetwork.AutoConnect = true;

        ChatNetwork chatNetwork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork) as ChatNetwork;
        // The chat network is optional here. When present, it is enabled and set to reconnect
        // along with the game network.
        if (chatNetwork != null)
        {
            chatNetwork.Disabled = false;
            chatNetwork.AutoConnect = true;
        }

        mStatus = LoginTaskStatus.Success;
    }

    private void OnLoginFailed(ResponseResult result, int error, string desc)
    {
        // Only the first outcome counts. Once Status has left Running, a later failure report
        // shows no hint.
        if (mStatus == LoginTaskStatus.Running)
        {
            mStatus = LoginTaskStatus.Failed;

            if (string.IsNullOrEmpty(desc))
            {
                desc = Manager.Get<LocalizationManager>().Get("LoginFailDefaultDesc");
            }

            Manager.Get<UIManager>().CreateWindow("HintWindow", true, desc);
        }
    }

    private void OnDisconnect(Zalvolio.Event evt)
    {
        if (mStatus == LoginTaskStatus.Running)
        {
            mStatus = LoginTaskStatus.Failed;

            LoginData data = Manager.Get<Data>().DataLogin;
            // The generic failure hint is held back when a server jump is pending, a version alert
            // is waiting or a kick-off box is showing. LoginHandler acts on the first two after
            // this task ends.
            if (!data.needJumpServer && data.versionAlert == null && !KickOffBehave.ShowKickOffMsgBox)
            {
                Manager.Get<UIManager>().CreateWindow("HintWindow", true, Util.GetText("LoginGameSvrFailed"));
            }
        }
    }

    private void OnVersionNtf(ResponseResult result, object msg, byte[] buffer)
    {
    }

    private void OnJumpServerInfoNtf(CSPkg msg, byte[] buffer)
    {
        CSPkg cSPkg = msg;
        GSNotifyAppleViewJumpInfo notifyInfo = cSPkg.ProtocolBody.GSNotifyAppleViewJumpInfo;

        Profile.ServerInfo info = new Profile.ServerInfo();
        info.qq_host = notifyInfo.GSQQIp;
        info.wx_host = notifyInfo.GSWXIp;
        info.guest_host = notifyInfo.GSGuestIp;
        // The generic host field takes the guest address as well.
        info.host = notifyInfo.GSGuestIp;
        info.qq_port = notifyInfo.QQPort;
        info.wx_port = notifyInfo.WXPort;
        info.guest_android_port = notifyInfo.GuestAndroidPort;
        info.guest_ios_port = notifyInfo.GuestIOSPort;
        info.battle_host = notifyInfo.BattleIp;
        info.battle_port = notifyInfo.BattlePort;
        info.name = "jumpServer";

        Manager.Get<OblaRex.ProfileMgr>().Servers.SetAndSwitchJumpServer(info);
        // Set after the switch, this flag makes LoginHandler run one more LoginGameSvrTask against
        // the new server.
        Manager.Get<Data>().DataLogin.needJumpServer = true;
    }
}

public class VersionAlertTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    private Window mWindow;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        GSNotifyClientConfInfo clientAlert = Manager.Get<Data>().DataLogin.versionAlert;
        // Requires DataLogin.versionAlert to be non-null, which LoginHandler checks before running
        // this task. With a first button URL, a NoticeWindowUrl window is shown and tracked.
        // Otherwise a KickOffBehave message box is used and no window is kept.
        if (!string.IsNullOrEmpty(clientAlert.Button1Url))
        {
            mWindow = Manager.Get<UIManager>().CreateWindow("NoticeWindowUrl", true, clientAlert.Title, clientAlert.Content,
                clientAlert.Button1, clientAlert.Button1Url, clientAlert.Button2, clientAlert.Button2Url);
        }
        else
        {
            KickOffBehave.ShowMsgBox(clientAlert.Content,
                clientAlert.Button1, (ClientBehave)clientAlert.Button1Behave,
                clientAlert.Button2, (ClientBehave)clientAlert.Button2Behave);
        }

        // Cleared once shown, so later checks in LoginHandler and LoginGameSvrTask see no pending
        // alert.
        Manager.Get<Data>().DataLogin.versionAlert = null;
    }

    public void Process()
    {
        // With no tracked window, the task succeeds on its first Process call. Otherwise it waits
        // until the window is no longer shown.
        if (mWindow == null || !mWindow.IsShowed())
        {
            mStatus = LoginTaskStatus.Success;
        }
    }

    public void End()
    {
    }
}

public class DobCountryTermTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        EventManager evt = Manager.Get<EventManager>();
        evt.Dispatch(LogicEvent.INTERACT_TRACKING_START);
        // Completes only through the PrivacyAlertManager callback. There is no failure path or
        // timeout, so the task stays Running until that callback fires.
        Manager.Get<PrivacyAlertManager>().StartDobCountry(delegate
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}

public class ParentConsentTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        EventManager evt = Manager.Get<EventManager>();
        evt.Dispatch(LogicEvent.INTERACT_TRACKING_START);
        // Follows the same pattern as DobCountryTermTask, but starts the parent consent flow
        // instead.
        Manager.Get<PrivacyAlertManager>().StartParentConsent(delegate
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}

public class PrivacyTermAlertTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;
    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        EventManager evt = Manager.Get<EventManager>();
        evt.Dispatch(LogicEvent.INTERACT_TRACKING_PRIVACY);
        // Dispatches the privacy tracking event rather than the start event, then waits for the
        // term alert callback.
        Manager.Get<PrivacyAlertManager>().ShowPrivacyTermAlert(delegate
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}

public class PrivacyAlertTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        EventManager evt = Manager.Get<EventManager>();
        evt.Dispatch(LogicEvent.INTERACT_TRACKING_PRIVACY);
        // Waits for the privacy alert callback with no timeout.
        Manager.Get<PrivacyAlertManager>().ShowPrivacyAlert(delegate
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}

public class AdsConsentTask : ILoginTask
{
    private LoginTaskStatus mStatus = LoginTaskStatus.Running;

    public LoginTaskStatus Status
    {
        get
        {
            return mStatus;
        }
    }

    public void Begin()
    {
        EventManager evt = Manager.Get<EventManager>();
        evt.Dispatch(LogicEvent.INTERACT_TRACKING_PRIVACY);
        // Waits for the ads consent window callback. The privacy tracking event is dispatched
        // first.
        Manager.Get<PrivacyAlertManager>().ShowAdsConsentWindow(delegate
        {
            mStatus = LoginTaskStatus.Success;
        });
    }

    public void Process()
    {
    }

    public void End()
    {
    }
}
