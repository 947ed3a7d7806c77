/*
 * Connects the client to the game server's login, heartbeat and notification traffic. Init
 * registers a handler for each server notification command and gives the network RequestLogin as
 * its login callback; Destroy unregisters most of those handlers before the base teardown.
 * RequestLogin gathers device details and account tokens into a login package. ResponseLogin fills
 * the shared Data manager, fires the caller's login callbacks, asks for role data and starts the
 * PingServer coroutine, which sends a cached heartbeat and then waits fifteen seconds before the
 * next. Most notification handlers check that CSHead.Result is zero, copy the payload into a
 * manager, and dispatch an EventManager event or call a Lua function so the UI can refresh. Large
 * configuration tables arrive in chunks: a begin, reset or full flag clears the store, and an end
 * flag or a zero more-flag marks the last chunk.
 */
using System.Threading;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Debug = UnityEngine.Debug;
using System;
using Zalvolio;
using OblaRex;
public class GameNetHandler : BaseNetHandler
{
    /// <summary>
    /// Invoked by ResponseLogin with the server's NewPlayer value, and only while Data.IsLogin was
    /// still false, so a relogin on a session that is already logged in does not fire it again. Set
    /// through AddLoginCallback and cleared by ClearLoginEvent.
    /// </summary>
    public System.Action<int> ActionLoginSucc = null;
    /// <summary>
    /// Invoked by ResponseLogin on a failed login while Data.IsLogin is false. It receives the
    /// transport result, the server result code, which is 0 when no server header was usable, and
    /// the server tips text, which is empty in that case. ClearLoginFailEvent clears it on its own.
    /// </summary>
    public System.Action<ResponseResult, int, string> ActionLoginFail = null;


    private bool enableGPS = false;

    /// <summary>
    /// Hooks each notification command to its handler; a command with no registration here is not
    /// handled by this class. The last step hands RequestLogin to the network as its login
    /// callback, so each login package is built from whatever Data holds at the moment the network
    /// invokes it.
    /// </summary>
    public override void Init()
    {
        base.Init();

        // Assigned before any handler is registered, so NotifyAdornConfig, NotifyItemsPackCfg,
        // NotifyAdornPieceConfig, NotifySkinConfig and NotifyReboryPayConfig always find it set
        // when they write into it.
        svrCfgMgr = Manager.Get<ServerConfigManager>();

        this.RegisterNotify((int)TNetCmd.CMD_NOTIFY_ACCOUNT_DATA, this.NotifyAccountData);
        this.RegisterNotify((int)TNetCmd.CMD_NOTIFY_RANK_CONFIG_INFO, this.NotifyStringConfInfo);
        this.RegisterNotify((int)TNetCmd.CMD_FOLLOW_LIST_NOTIFY, this.NotifyAllFollowID);
        this.RegisterNotify((int)TNetCmd.CMD_BATTLE_END_NTF, this.NotifyBattleEnd);
        this.RegisterNotify((int)TNetCmd.CMD_NOTIFY_SINGLE_PLAYER_MODE_CONFIG, this.NotifySinglePlayerModeConfig);
        this.RegisterNotify((int)TNetCmd.CMD_START_OBSERVE_NTF, this.ResponseObserverFollow);
        this.RegisterNotify((int)TNetCmd.CMD_CLIENT_SWITCH_NTF, this.HandleClientSwitchNtf);
        this.RegisterNotify((int)TNetCmd.CMD_ACIVE_SKIN_NTF, this.NotifyActivitySkin);
        this.RegisterNotify((int)TNetCmd.CMD_ATTRIBUTE_CHANGE_NTF, this.NotifyAttrChange);
        this.RegisterNotify((int)TNetCmd.CMD_INVITED_NTF, this.OnInvitedNtf);
        this.RegisterNotify((int)TNetCmd.CMD_ADDUP_SIGN_NTF, this.HandleNtfCheckin);
        this.RegisterNotify((int)TNetCmd.CMD_BOX_NTF, this.HandleNtfBox);
        this.RegisterNotify((int)TNetCmd.CMD_PVE_INFO_NOTIFY, this.OnPveInfoNotify);
        this.RegisterNotify((int)TNetCmd.CMD_SKINDATA_CONFIG_NOTIFY, this.NotifySkinConfig);
        this.RegisterNotify((int)TNetCmd.CMD_ADORN_CONFIG_NOTIFY, this.NotifyAdornConfig);
        this.RegisterNotify((int)TNetCmd.CMD_ITEMS_PACKAGE_CONFIG_NOTIFY, this.NotifyItemsPackCfg);
        this.RegisterNotify((int)TNetCmd.CMD_SHOP_INFO_NOTIFY, this.NotifyShopInfo);
        this.RegisterNotify((int)TNetCmd.CMD_SHOP_INFO_NOTIFY_REWRITE, this.NotifyShopInfoRewrite);
        this.RegisterNotify((int)TNetCmd.CMD_SHOP_AD_NOTIFY, this.NotifyShopAdInfo);
        this.RegisterNotify((int)TNetCmd.CMD_UPDATE_SECRET_ITEMS_NTF, this.OnSecretShopNtf);
        this.RegisterNotify((int)TNetCmd.CMD_SKINSLICE_CONFIG_NOTIFY, this.NotifySkinPieceConfig);
        this.RegisterNotify((int)TNetCmd.CMD_ADORNSLICE_CONFIG_NOTIFY, this.NotifyAdornPieceConfig);
        this.RegisterNotify((int)TNetCmd.CMD_SKILL_EFFECT_NOTIFY, this.NotifySkillEffectConfig);
        this.RegisterNotify((int)TNetCmd.CMD_GRADE_CONF_NOTIFY, this.NotifyGradeConfig);
        this.RegisterNotify((int)TNetCmd.CMD_KICK_OFF_NTF, this.NotifyKickOff);
        this.RegisterNotify((int)TNetCmd.CMD_DEBUG_MSG_NTF, this.NotifyDebugMsg);
        this.RegisterNotify((int)TNetCmd.CMD_GACHA_CONF_INFO_NOTIFY, this.NotifyGachaConfInfo);
        this.RegisterNotify((int)TNetCmd.CMD_ITEMS_ICON_CONF_NOTIFY, this.NotifyItemIconConfInfo);
        this.RegisterNotify((int)TNetCmd.CMD_MONTHCARD_CLOSE_REWARD_NTF, this.NotifyMonthlyCardCloseReward);
        this.RegisterNotify((int)TNetCmd.CMD_REBORN_PAY_CONF_NTF, this.NotifyReboryPayConfig);
        // The three ad notifications are forwarded only when an AdsManager is registered; without
        // one the package is dropped and nothing is kept for later. Being inline lambdas, they are
        // not held anywhere that Destroy could pass to UnregisterNotify.
        this.RegisterNotify((int)TNetCmd.CMD_AD_VIDEO_PROGRESSIVE_NTF, (PbProtocol.CSPkg pkg, byte[] buffer) =>
        {
            if (Manager.Contains<AdsManager>())
            {
                Manager.Get<AdsManager>().OnNotifyProgressiveVideoRewards(pkg, buffer);
            }
        });
        this.RegisterNotify((int)TNetCmd.CMD_AD_INTERSTITIAL_CONF_NTF, (PbProtocol.CSPkg pkg, byte[] buffer) =>
        {
            if (Manager.Contains<AdsManager>())
            {
                Manager.Get<AdsManager>().OnNotifyInterstitialConf(pkg, buffer);
            }
        });
        this.RegisterNotify((int)TNetCmd.CMD_PAID_STATUS_NTF, (PbProtocol.CSPkg pkg, byte[] buffer) =>
        {
            if (Manager.Contains<AdsManager>())
            {
                Manager.Get<AdsManager>().OnNotifyPaidStatus(pkg, buffer);
            }
        });
        // From here on the network can start a login by itself; the reply always comes back to
        // ResponseLogin.
        this.network.SetLoginCb(this.RequestLogin);
    }

    /// <summary>
    /// Removes handlers with the same command and method pairs that Init used, then runs
    /// base.Destroy last.
    /// </summary>
    public override void Destroy()
    {
        this.UnregisterNotify((int)TNetCmd.CMD_NOTIFY_ACCOUNT_DATA, this.NotifyAccountData);
        this.UnregisterNotify((int)TNetCmd.CMD_NOTIFY_RANK_CONFIG_INFO, this.NotifyStringConfInfo);
        this.UnregisterNotify((int)TNetCmd.CMD_FOLLOW_LIST_NOTIFY, this.NotifyAllFollowID);
        this.UnregisterNotify((int)TNetCmd.CMD_BATTLE_END_NTF, this.NotifyBattleEnd);
        this.UnregisterNotify((int)TNetCmd.CMD_NOTIFY_SINGLE_PLAYER_MODE_CONFIG, this.NotifySinglePlayerModeConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_START_OBSERVE_NTF, this.ResponseObserverFollow);
        this.UnregisterNotify((int)TNetCmd.CMD_CLIENT_SWITCH_NTF, this.HandleClientSwitchNtf);
        this.UnregisterNotify((int)TNetCmd.CMD_ACIVE_SKIN_NTF, this.NotifyActivitySkin);
        this.UnregisterNotify((int)TNetCmd.CMD_ATTRIBUTE_CHANGE_NTF, this.NotifyAttrChange);
        this.UnregisterNotify((int)TNetCmd.CMD_INVITED_NTF, this.OnInvitedNtf);
        this.UnregisterNotify((int)TNetCmd.CMD_ADDUP_SIGN_NTF, this.HandleNtfCheckin);
        this.UnregisterNotify((int)TNetCmd.CMD_BOX_NTF, this.HandleNtfBox);
        this.UnregisterNotify((int)TNetCmd.CMD_PVE_INFO_NOTIFY, this.OnPveInfoNotify);
        this.UnregisterNotify((int)TNetCmd.CMD_SKINDATA_CONFIG_NOTIFY, this.NotifySkinConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_ADORN_CONFIG_NOTIFY, this.NotifyAdornConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_SHOP_INFO_NOTIFY, this.NotifyShopInfo);
        this.UnregisterNotify((int)TNetCmd.CMD_SHOP_INFO_NOTIFY_REWRITE, this.NotifyShopInfoRewrite);
        this.UnregisterNotify((int)TNetCmd.CMD_SHOP_AD_NOTIFY, this.NotifyShopAdInfo);
        this.UnregisterNotify((int)TNetCmd.CMD_UPDATE_SECRET_ITEMS_NTF, this.OnSecretShopNtf);
        this.UnregisterNotify((int)TNetCmd.CMD_SKINSLICE_CONFIG_NOTIFY, this.NotifySkinPieceConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_ADORNSLICE_CONFIG_NOTIFY, this.NotifyAdornPieceConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_SKILL_EFFECT_NOTIFY, this.NotifySkillEffectConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_GRADE_CONF_NOTIFY, this.NotifyGradeConfig);
        this.UnregisterNotify((int)TNetCmd.CMD_KICK_OFF_NTF, this.NotifyKickOff);
        this.UnregisterNotify((int)TNetCmd.CMD_DEBUG_MSG_NTF, this.NotifyDebugMsg);
        this.UnregisterNotify((int)TNetCmd.CMD_GACHA_CONF_INFO_NOTIFY, this.NotifyGachaConfInfo);
        this.UnregisterNotify((int)TNetCmd.CMD_ITEMS_ICON_CONF_NOTIFY, this.NotifyItemIconConfInfo);

        base.Destroy();
    }

    public void TestCB(Apollo.AccountLoginHandle cb)
    {

    }

    /// <summary>
    /// Replaces both callbacks at once, and passing null for either one clears it. Only one pair is
    /// kept, so a second caller overwrites the pair of the first.
    /// </summary>
    public void AddLoginCallback(System.Action<int> successCb, System.Action<ResponseResult, int, string> failCb)
    {
        this.ActionLoginSucc = successCb;
        this.ActionLoginFail = failCb;
    }

    /// <summary>
    /// Clears only the success callback; the failure callback stays until ClearLoginFailEvent or
    /// the next AddLoginCallback.
    /// </summary>
    public void ClearLoginEvent()
    {
        this.ActionLoginSucc = null;
    }

    public void ClearLoginFailEvent()
    {
        this.ActionLoginFail = null;
    }

    //========RequestHandle=========//
    public void RequestLogin()
    {
        // Builds GSReqLogin from device details, the chosen login platform and its tokens, then
        // sends it through network.RequestLogin with ResponseLogin as the reply handler. Building
        // it also changes Data: guest logins store GuestInfo and OpenId, and a pending binding is
        // consumed, so each call is a real login attempt.
        Data data = Manager.Get<Data>();

        // GetPkg prepares a package for the begin-login command; signIn is attached to its
        // ProtocolBody just before sending.
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_BEGIN_LOGIN_REQ);
        ///put login data here.
        PbProtocol.GSReqLogin signIn = new PbProtocol.GSReqLogin();
        signIn.ClientInfo = new PbProtocol.ClientInfo();
        signIn.ClientInfo.PlatID = 1; //-- 1 IOS平台，2 Andirod平台
        signIn.ClientInfo.ImsdkChannel = (int)data.Platform; //-- 登录方式：0 游客，1 微信，2 QQ
        signIn.ClientInfo.ClientVersion = Version.DolphinSourceVersion; // -- 客户端版本号
        signIn.ClientInfo.AppVersion = Version.AppVersion; // -- 应用商店版本号
        signIn.ClientInfo.DeviceID = SystemInfo.deviceUniqueIdentifier; //string 设备唯一ID
        signIn.ClientInfo.SystemSoftware = SystemInfo.operatingSystem; // string 手机操作系统（iOS 10.2.1，Android OS 6.0)
        signIn.ClientInfo.SystemHardware = SystemInfo.deviceModel; // string 硬件型号
        signIn.ClientInfo.TelecomOper = UnityEngine.Application.internetReachability.ToString(); //移动运营商
        signIn.ClientInfo.Network = UnityEngine.Application.internetReachability.ToString(); //联网方式
        signIn.ClientInfo.ScreenWidth = Screen.width; //int 分辨率宽
        signIn.ClientInfo.ScreenHight = Screen.height; //int 分辨率高
        // Joined as the processor type, an underscore and the core count, so an eight-core device
        // sends its type name followed by _8.
        signIn.ClientInfo.CpuHardware = SystemInfo.processorType + "_" + SystemInfo.processorCount; //: string cpu类型_内核数
        // The sum of system and graphics memory, both of which Unity reports in megabytes; 4096
        // and 1024 give 5120.
        signIn.ClientInfo.Memory = SystemInfo.systemMemorySize + SystemInfo.graphicsMemorySize;
        signIn.ClientInfo.GLRender = SystemInfo.graphicsDeviceName; // string openGL render
        signIn.ClientInfo.GLVersion = SystemInfo.graphicsDeviceVersion; //openGL 版本
        // 1 when the game was launched from the game center, otherwise 0.
        signIn.ClientInfo.LoginChannel = (Manager.Get<Data>().LaunchFromGameCenter ? 1 : 0);
        int currentLanguage = (int)Manager.Get<LocalizationManager>().curLanguage;
        signIn.SystemLanguage = currentLanguage;
        // UUID is filled only when the Apollo system service can be obtained; otherwise the field
        // keeps its default.
        Apollo.IApolloSystemService system = Apollo.IApollo.Instance.GetService((int)Apollo.ApolloServiceType.System) as Apollo.IApolloSystemService;
        if (system != null)
        {
            signIn.ClientInfo.UUID = system.GetUUID();
        }

        signIn.ClientInfo.ClientIp = Manager.Get<Data>().firstDnsIp;

        PbProtocol.OpenAuth oa = new PbProtocol.OpenAuth();
        // Guest logins outside iOS use the device's unique identifier as both the access token and
        // the open id, with expiry 0 and Len set to the identifier's length. Guest logins on iOS
        // take the else branch and read their tokens from the account record like other platforms.
        if ((int)data.Platform == (int)Apollo.ApolloPlatform.Guest && Util.Platform() != "UNITY_IOS")
        {
            oa.Accesstoken = new PbProtocol.OpenToken();
            oa.Accesstoken.ExpTime = 0;
            string guestId = SystemInfo.deviceUniqueIdentifier;
            oa.Accesstoken.Len = guestId.Length;
            oa.Accesstoken.Buff = guestId;
            oa.OpenId = guestId;

            // Kept so that a later login that binds this guest account can send it as
            // GuestOpenAuth.
            data.GuestInfo = oa;
            data.OpenId = guestId;
        }
        else
        {
            // IMSDK logins reuse the token, expiry and open id already stored in Data. The Apollo
            // path instead reads the account record and copies its pay and access tokens.
            if (data.IsIMSDK)
            {
                oa.Accesstoken = new PbProtocol.OpenToken();
                oa.Accesstoken.Buff = data.IMSDKAuthToken;
                oa.Accesstoken.ExpTime = data.IMSDKAuthTokenExpTime;
                oa.OpenId = data.OpenId;
            }
            else
            {
                Apollo.ApolloAccountInfo apolloAccountInfo = new Apollo.ApolloAccountInfo();
                Apollo.IApollo.Instance.GetAccountService().GetRecord(ref apolloAccountInfo);

                // If the record holds two tokens of the same type, the later one wins, because
                // each match allocates a fresh OpenToken over the earlier one. Token types other
                // than pay and access are ignored.
                foreach (Apollo.ApolloToken t in apolloAccountInfo.TokenList)
                {
                    if (t.Type == Apollo.ApolloTokenType.Pay)
                    {
                        oa.PayToken = new PbProtocol.OpenToken();
                        oa.PayToken.Buff = t.Value;
                        oa.PayToken.ExpTime = (ulong)t.Expire;
                    }
                    else if (t.Type == Apollo.ApolloTokenType.Access)
                    {
                        oa.Accesstoken = new PbProtocol.OpenToken();
                        oa.Accesstoken.Buff = t.Value;
                        oa.Accesstoken.ExpTime = (ulong)t.Expire;
                    }
                }

                oa.PF = apolloAccountInfo.Pf;
                oa.OpenId = apolloAccountInfo.OpenId;

                // On this path only a guest platform stores the result as GuestInfo, matching what
                // the non-iOS guest branch does above.
                if (data.Platform == Apollo.ApolloPlatform.Guest)
                {
                    data.GuestInfo = oa;
                }

                data.OpenId = apolloAccountInfo.OpenId;
            }
            // Runs on every path except the non-iOS guest branch, after OpenId is settled, so
            // MnaManager gets the same open id this login sends.
            Manager.Get<MnaManager>().SetUserName((int)data.Platform, data.OpenId);
        }

        signIn.OpenAuth = oa;
        // IsBinding is reset as soon as it is read, so the binding flag and the saved guest
        // credentials go out on one login only. A retry after a failure is sent as a normal login
        // unless IsBinding is set again.
        if (data.IsBinding)
        {
            data.IsBinding = false;

            signIn.BindingFlag = 1;
            signIn.GuestOpenAuth = data.GuestInfo;
        }
        else
        {
            signIn.BindingFlag = 0;
        }


        //---为Android华为渠道改的-----//

        if (data.IsIMSDK)
        {
            // IMSDK logins always send -1. On the other path -1 is only the default, which the
            // game-center and guest checks below may replace.
            signIn.PriorityType = -1;
        }
        else
        {
            signIn.PriorityType = -1;
            // A launch from the game center picks the center-specific priority for QQ or for
            // either Wechat platform. Otherwise the Apollo account record is read again, and a
            // guest record selects GuestIsHigherThanCache; any other record platform keeps -1.
            if (data.LaunchFromGameCenter && data.Platform == Apollo.ApolloPlatform.QQ)
            {
                signIn.PriorityType = (int)Protocol.PriorityType.QQ_FromQQCenter;
            }
            else if (data.LaunchFromGameCenter
                && (data.Platform == Apollo.ApolloPlatform.Wechat
                    || data.Platform == Apollo.ApolloPlatform.QRWechat))
            {
                signIn.PriorityType = (int)Protocol.PriorityType.WX_FromWxCenter;
            }
            else
            {
                Apollo.ApolloAccountInfo apolloAccountInfo = new Apollo.ApolloAccountInfo();
                Apollo.IApollo.Instance.GetAccountService().GetRecord(ref apolloAccountInfo);
                if (apolloAccountInfo.Platform == Apollo.ApolloPlatform.Guest)
                {
                    signIn.PriorityType = (int)Protocol.PriorityType.GuestIsHigherThanCache; 
                }
            }
        }

        //----------为Andriod华为渠道改的代码结束啦----//

        pkg.ProtocolBody.GSReqLogin = signIn;

        // The network sends the package and routes the reply, or its failure, to ResponseLogin.
        network.RequestLogin(pkg, ResponseLogin);
    }

    /// <summary>
    /// Returns str minus as many trailing characters as the first listed entry it contains; an
    /// input containing the five-character entry loses its last five characters. Order matters: the
    /// short final entry is also the tail of the longer region entries, so those are tested first.
    /// A string containing none of them comes back unchanged.
    /// </summary>
    private string TrimProvince(string str)
    {
        string[] provinces = new string[7] { "省", "市", "特别行政区", "壮族自治区", "维吾尔自治区", "回族自治区", "自治区" };
        for (int i = 0; i < provinces.Length; i++)
        {
            if (str.Contains(provinces[i]))
            {
                return str.Substring(0, str.Length - provinces[i].Length);
            }
        }

        return str;
    }

    private void Null()
    {
    }

    /// <summary>
    /// Handles the login reply in three ways. A success code fills Data, fires the success callback
    /// on a first login, requests role data and restarts the heartbeat. A resource-revert code
    /// wipes downloaded resources. Any other failure while not yet logged in fires the failure
    /// callback and disconnects. A failure that arrives after IsLogin is already true gets no
    /// callback and no disconnect.
    /// </summary>
    private void ResponseLogin(ResponseResult result, PbProtocol.CSPkg pkg, byte[] buffer)
    {
        UIManager uiMgr = Manager.Get<UIManager>();
        Data data = Manager.Get<Data>();
        ApolloManager apolloMgr = Manager.Get<ApolloManager>();
        CoroutineManager coroutineMgr = Manager.Get<CoroutineManager>();
        // Missing managers are only logged here. The method carries on, and the later steps check
        // uiMgr, data, coroutineMgr and network themselves.
        if (data == null || uiMgr == null || apolloMgr == null || coroutineMgr == null || network == null)
        {
            Debug.LogError("ResponseLogin data :" + data + "  UIMgr: " + uiMgr + " apollomgr: " + apolloMgr + "  coroutineMgr: " + coroutineMgr + "  network: " + network);
        }
        
        // Both waiting windows are closed before the result is examined, so they go away on every
        // outcome.
        if (uiMgr != null)
        {
            uiMgr.DestroyWindow("WaitingWnd");
            uiMgr.DestroyWindow("LoadingWindow");
        }
        
        if (result == ResponseResult.SUCCESS && data != null)
        {
            PbProtocol.GSRspLogin rsp = pkg.ProtocolBody.GSRspLogin;

            // Set on any transport success, before the server result code is checked, so it
            // becomes true even when the server rejects the login.
            data.ChatConnectable = true;
            if (pkg.CSHead != null)
            {
                // The unforced version-update code counts as a successful login, so an older
                // client still logs in with it.
                if (pkg.CSHead.Result == 0 || pkg.CSHead.Result == (int)PbProtocol.GameErrorCode.GEC_VersionNeedUpdateUnForce) //--登录成功
                {
                    data.Uid = pkg.CSHead.Uin;
                    data.GetSingleModeTopScore();
                    data.WorldId = pkg.ProtocolBody.GSRspLogin.WorldId.ToString();
                    data.sessionId = pkg.ProtocolBody.GSRspLogin.SessionId;

                    // Consent and privacy state from the reply goes into DataLogin. HasPaid and
                    // ResetFlag are integers where any nonzero value means true.
                    data.DataLogin.parsentConsentStatus = (PbProtocol.ParentNotifyStatus)pkg.ProtocolBody.GSRspLogin.ParentNotifyStatus;
                    data.DataLogin.agreedPrivacyPolicyVersion = pkg.ProtocolBody.GSRspLogin.PrivacyPolicyNotified;
                    data.DataLogin.agreedTermVersion = pkg.ProtocolBody.GSRspLogin.PrivacyTermNotified;
                    data.DataLogin.age16RelaState = pkg.ProtocolBody.GSRspLogin.IsUnderAge16;
                    data.DataLogin.eeaOrSwitzerlandState = pkg.ProtocolBody.GSRspLogin.IsEEACountry;
                    data.DataLogin.hasPaid = pkg.ProtocolBody.GSRspLogin.HasPaid != 0;
                    data.DataLogin.forceOpenAllPrivacySetting = pkg.ProtocolBody.GSRspLogin.ResetFlag != 0;

                    Manager.Get<AdsManager>().adsTargetStatus = pkg.ProtocolBody.GSRspLogin.AdvertisingConsentStatus;

                    // IsLogin is still false only on the first successful login of this Data.
                    // Later logins skip the success callback, the client ip and area id update,
                    // and the pay service setup.
                    if (!data.IsLogin)
                    {
                        if (this.ActionLoginSucc != null)
                        {
                            this.ActionLoginSucc(pkg.ProtocolBody.GSRspLogin.NewPlayer);
                        }
                        data.clientIp = pkg.ProtocolBody.GSRspLogin.ClientIp;
                        data.idipAreaId = pkg.ProtocolBody.GSRspLogin.IdipAreaId;

                        Manager.Get<PayUtils>().RegisterPayService();
                        Singleton<MidasMgr>.Instance.OnInitMidasData(pkg.ProtocolBody.GSRspLogin.IdipAreaId, pkg.ProtocolBody.GSRspLogin.PayEnv);
                    }

                    // Cast to long before multiplying by 1000, so the product is computed in 64
                    // bits: a server value of 2,000,000,000 becomes 2,000,000,000,000, which an
                    // int could not hold.
                    data.ServerTime = (long)pkg.ProtocolBody.GSRspLogin.ServerTimestamp * 1000;
                    // IsLogin is set only after the first-login block, which is what lets that
                    // block tell a first login from a relogin.
                    data.IsLogin = true;
                    // Role data is requested on every successful login, first or not.
                    RequestRoleData();
                    Util.CalcIsFirstSessionToday();

                    // ResponseRoleData clears isUserLogin, so the local recall notifications are
                    // reset only while that flag is still set.
                    if (Manager.Get<Data>().isUserLogin)
                    {
                        Manager.Get<LocalNotifyManager>().ClearLocalNotifies();
                        Manager.Get<LocalNotifyManager>().RegistLocalRecallNotifies();
                    }

                    // The current server name is recorded as the last server that logged in
                    // successfully, and it is sent as Bugly user data along with the uid.
                    string serverName = Manager.Get<ProfileMgr>().Servers.currentServerName;
                    Manager.Get<ProfileMgr>().Servers.SetLastLoginSucceedServerName(serverName);
                    Tencent.iMSDK.IMSDKApi.StatExtendBugly.BuglyPutUserData("uid", data.Uid.ToString());
                    Tencent.iMSDK.IMSDKApi.StatExtendBugly.BuglyPutUserData("Server", serverName);

                    GameGoliath.Instance.SetSessionId(data.sessionId.ToString());
                    GameGoliath.Instance.SendClientInit();

                    // A server grade of DGT_Auto leaves the local DeviceSetting.policy as it is;
                    // any other grade overrides it.
                    PbProtocol.DeviceGradeType policy = (PbProtocol.DeviceGradeType)rsp.DeviceTypeConf.Grade;
                    if (policy != PbProtocol.DeviceGradeType.DGT_Auto)
                    {
                        DeviceSetting.policy = policy;
                    }

                    // The old ping coroutine is stopped before a new one starts, so repeated
                    // successful logins keep a single PingServer loop running.
                    if (this.pingRoutine != null && coroutineMgr != null)
                    {
                        coroutineMgr.StopCoroutine(this.pingRoutine);
                        this.pingRoutine = null;
                    }

                    if (coroutineMgr != null)
                    {
                        this.pingRoutine = coroutineMgr.StartCoroutine(this.PingServer());
                    }
                    // Returning here keeps the success path out of the failure handling below.
                    return;
                }
            }

            // A result of -10 lands in this empty branch, so it gets no failure callback and no
            // disconnect, even before login.
            if (pkg.CSHead != null && pkg.CSHead.Result == -10) //req too freq
            {

            }
            else if (pkg.CSHead != null && pkg.CSHead.Result == (int)PbProtocol.GameErrorCode.GEC_RevertResource) //-- nead update pkg source file
            {
                // Downloaded resources live under persistentDataPath, in an 'ios' folder on iPhone
                // and an 'android' folder everywhere else. The folder is deleted with its contents
                // and recreated empty, but only if it already exists.
                string folder = "android";
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    folder = "ios";
                }
                string dynamicFolder = Application.persistentDataPath + "/" + folder;
                if (Directory.Exists(dynamicFolder))
                {
                    DirectoryInfo di = new DirectoryInfo(dynamicFolder);
                    di.Delete(true);
                    Directory.CreateDirectory(dynamicFolder);
                }

                // The purge runs whether or not the folder existed. The method then returns
                // without the failure callback or a disconnect.
                DolphinResPurgeTask.PurgeSourceVersionFilesAndAllResFiles();

                return;
            }
            else if (data != null && !data.IsLogin)
            {
                // A missing header or the AppleViewJump code ends handling quietly, with no
                // failure callback and no disconnect.
                if (pkg.CSHead == null || pkg.CSHead.Result == (int)PbProtocol.GameErrorCode.GEC_AppleViewJump) return;

                if (this.ActionLoginFail != null)
                {
                    // The failure callback gets the server code and its tips text, so the caller
                    // can show the server's own message.
                    this.ActionLoginFail(result, pkg.CSHead.Result, pkg.CSHead.Tips);
                }
                if (network != null)
                {
                    network.Disconnect();
                }

            }
        }
        else if (!Manager.Get<Data>().IsLogin)
        {
            // A transport failure reports code 0 and empty tips, since no server header is
            // available. As above, this happens only before login has completed, and the
            // connection is then dropped.
            if (this.ActionLoginFail != null)
            {
                this.ActionLoginFail(result, 0, string.Empty);
            }
            if (network != null)
            {
                network.Disconnect();
            }
        }
    }

    /// <summary>
    /// Sent on every successful login; ResponseRoleData clears Data.isUserLogin whatever the
    /// result.
    /// </summary>
    private void RequestRoleData()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_GET_ROLE_DATA_REQ);
        pkg.ProtocolBody.GSReqGetRoleData = new PbProtocol.GSReqRoleData();

        this.Request(pkg, this.ResponseRoleData);
    }

    private void ResponseRoleData(ResponseResult result, object msg, byte[] buffer)
    {
        Manager.Get<Data>().isUserLogin = false;
    }

    /// <summary>
    /// Copies the account notification into Data and refreshes the start window. OpenId is replaced
    /// only when the server sends a non-empty one, so an earlier value survives an empty field.
    /// NickName fills both the display nickname and the battle nickname.
    /// </summary>
    private void NotifyAccountData(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        Data data = Manager.Get<Data>();

        if (pkg.CSHead.Result == 0)
        {
            if (!string.IsNullOrEmpty(pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.OpenId))
            {
                Manager.Get<Data>().OpenId = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.OpenId;
            }

            data.NickName = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.NickName;
            Tencent.iMSDK.IMSDKApi.StatExtendBugly.BuglyPutUserData("name", data.NickName);
            data.IconURL = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.PicURL;
            data.BattleNickname = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.NickName;
            data.Gender = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.Gender;
            data.ChangeNameTimes = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.ChangeNameTimes;

            //-- 游戏中心启动方式，以及QQ会员类型
            data.GameCenterLaunchType = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.GameCenterLoginTime;
            data.QQMemberType = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.QQMember;

            // Location text that contains both the localized unknown-location string and a space
            // is blanked; otherwise it is kept. locationDisplayType is then 1 only when the kept
            // text equals that string exactly. So the bare unknown string gives 1, while that
            // string followed by a space and more text becomes empty and gives 0.
            string backendLoc = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.Location;
            string unknob = Manager.Get<LocalizationManager>().Get("UnknowLocation", "Snake");
            if (backendLoc.Contains(unknob) && backendLoc.Contains(" "))
            {
                data.Location = string.Empty;
            }
            else
            {
                data.Location = backendLoc;
            }

            if (string.Equals(data.Location, unknob))
            {
                PlayerPrefs.SetInt("locationDisplayType", 1);
            }
            else
            {
                PlayerPrefs.SetInt("locationDisplayType", 0);
            }
            // Lua receives the client ip saved from the first login reply here, not the location
            // text.
            Manager.Get<LuaManager>().CallLuaFunction("LuaHelper.HandleLocation", data.clientIp);

            string forceGuide = pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.ForceGuide;

            Manager.Get<EventManager>().Dispatch(GlobalEvent.NTF_GS_CLIENT_FORCE_GUIDE_INFO, new object[] { forceGuide });

            data.SetSingleModeTopScore(pkg.ProtocolBody.GSNotifyAccountInfo.AccountInfo.PveHiScore);

            //-- for update lua data--//
            LuaManager luaMgr1 = Manager.Get<LuaManager>();
            // The StartGameWindow refresh goes through Lua. WindowManager.GetWindow maps the C#
            // window to its Lua object, and the first return value is passed to
            // StartGameWindow.UpdateInfo. Nothing happens when no such window exists.
            Window window = Manager.Get<UIManager>().GetWindow("StartGameWindow");
            if (window != null)
            {
                object window1 = luaMgr1.CallLuaFunction("WindowManager.GetWindow", new object[] { "StartGameWindow", window })[0];
                luaMgr1.CallLuaFunction("StartGameWindow.UpdateInfo", new object[] { window1 });
            }
        }
    }

    /// <summary>
    /// A failed result leaves GuestRank at its earlier value.
    /// </summary>
    private void NotifyStringConfInfo(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
        {
            return;
        }
        Manager.Get<Data>().GuestRank = pkg.ProtocolBody.GSNotifyRankConfInfo.GuestRank;
    }

    /// <summary>
    /// Asks for the first 50 records of rank type 1, starting at offset 0; the reply goes to
    /// OnGetRankRsp.
    /// </summary>
    public void ReqRank()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_GET_RANK_REQ);
        PbProtocol.GSGetRankReq req = new PbProtocol.GSGetRankReq();
        req.Type = 1; // all
        req.Offset = 0;
        req.RecordNum = 50;
        pkg.ProtocolBody.GSGetRankReq = req;

        this.Request(pkg, this.OnGetRankRsp);
    }

    // type=1 发送评价  2=玩家主动推荐的, passive == 0时, 网络断开立刻推送，passive == 1时, 再次评价推荐
    public void ReqCommentStatus(int type, int passive, CallbackDelegate repCallback)
    {
        // The reply goes straight to the caller's repCallback, so this class does no handling of
        // its own.
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_SEND_IOS_REVIEW_REQ);
        PbProtocol.GSSendIosReviewReq req = new PbProtocol.GSSendIosReviewReq();
        req.Type = type;
        req.Passive = passive;
        pkg.ProtocolBody.GSSendIosReviewReq = req;
        this.Request(pkg, repCallback);
    }

    private void OnGetRankRsp(ResponseResult result, object msg, byte[] buffer)
    {
    }

    //=========================//
    private byte[] mHeartbeatData = null;
    /// <summary>
    /// Sends one heartbeat, but only once the player is logged in. The package is serialized on the
    /// first call and the bytes are kept in mHeartbeatData. Every later ping resends those same
    /// bytes, so the uin in the header is the one Data held at that first call.
    /// </summary>
    public void RequestPing()
    {
        if (!Manager.Get<Data>().IsLogin)
        {
            return;
        }

        if (mHeartbeatData == null)
        {
            // The stream starts with 1024 bytes of capacity and grows if the package is larger;
            // stream.Length is the exact byte count copied out.
            using (MemoryStream stream = new MemoryStream(1024))
            {
                PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_BEGIN_PING_REQ);
                pkg.CSHead.Uin = Manager.Get<Data>().Uid;
                pkg.ProtocolBody.CSHeartBeatReq = new PbProtocol.CSHeartBeatReq();

                // Cbid is CMD_PING, the same command passed to SendRequest below along with
                // OnResponsePing.
                pkg.CSHead.Cbid = (int)TNetCmd.CMD_PING;
                ProtoBuf.Serializer.Serialize<PbProtocol.CSPkg>(stream, pkg);

                mHeartbeatData = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(mHeartbeatData, 0, (int)stream.Length);
            }
        }
        if (network != null && mHeartbeatData != null)
        {
            network.SendRequest(mHeartbeatData, (int)TNetCmd.CMD_PING, OnResponsePing);
        }
    }

    /// <summary>
    /// Marks the ping round as done before looking at the result, so PingServer moves on even when
    /// result is not SUCCESS.
    /// </summary>
    private void OnResponsePing(ResponseResult result, object msg, byte[] buffer)
    {
        mPingDone = true;

        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                // On success the heartbeat's server timestamp is stored as Data.ServerTime, and
                // listeners of GS_CLIENT_UPDATE_SERVER_TIME are notified.
                Manager.Get<Data>().ServerTime = (long)pkg.ProtocolBody.CSHeartBeatRes.ServerTimestamp;

                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_UPDATE_SERVER_TIME);
            }
        }
    }

    /// <summary>
    /// Stops the heartbeat coroutine started by ResponseLogin; it does nothing when none is
    /// running. mHeartbeatData stays cached.
    /// </summary>
    public void StopPing()
    {
        if (pingRoutine != null)
        {
            Manager.Get<CoroutineManager>().StopCoroutine(pingRoutine);
            pingRoutine = null;
        }
    }

    /// <summary>
    /// Handle of the running PingServer coroutine, or null. ResponseLogin and StopPing stop it
    /// through CoroutineManager before clearing it.
    /// </summary>
    private Coroutine pingRoutine = null;
    private Zalvolio.ServerConfigManager svrCfgMgr= null;

    /// <summary>
    /// Set by OnResponsePing and read by the wait loop in PingServer.
    /// </summary>
    private bool mPingDone = false;
    /// <summary>
    /// Endless heartbeat loop run by CoroutineManager. While WBattleNetHandler.Busy is set it
    /// yields a single frame and then pings anyway; it then waits until mPingDone is true and
    /// sleeps fifteen seconds. It is ended by StopPing or replaced by the next successful login.
    /// </summary>
    private System.Collections.IEnumerator PingServer()
    {
        while (true)
        {
            if (WBattleNetHandler.Busy)
            {
                yield return null;
            }
            this.RequestPing();
            while (!mPingDone)
            {
                yield return null;
            }
            yield return new WaitForSeconds(15.0f);
        }
    }

    public delegate void NotifyCallback(ResponseResult result, object msg);

    //-----------------------联机对战绑定相关---------------------//
    public void RequestBindingCheck()
    {
        // Builds an OpenAuth from the Apollo account record the same way as the Apollo path in
        // RequestLogin, with the last pay and access tokens of the record winning, and sends it as
        // a binding check.
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_BINDING_CHECK_REQ);
        pkg.ProtocolBody.GSReqBindingCheck = new PbProtocol.GSReqBindingCheck();
        pkg.ProtocolBody.GSReqBindingCheck.OpenAuth = new PbProtocol.OpenAuth();

        Apollo.ApolloAccountInfo apolloAccountInfo = new Apollo.ApolloAccountInfo();
        Apollo.IApollo.Instance.GetAccountService().GetRecord(ref apolloAccountInfo);

        foreach (Apollo.ApolloToken t in apolloAccountInfo.TokenList)
        {
            if (t.Type == Apollo.ApolloTokenType.Pay)
            {
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.PayToken = new PbProtocol.OpenToken();
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.PayToken.Buff = t.Value;
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.PayToken.ExpTime = (ulong)t.Expire;
            }
            else if (t.Type == Apollo.ApolloTokenType.Access)
            {
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.Accesstoken = new PbProtocol.OpenToken();
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.Accesstoken.Buff = t.Value;
                pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.Accesstoken.ExpTime = (ulong)t.Expire;
            }
        }

        pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.PF = apolloAccountInfo.Pf;
        pkg.ProtocolBody.GSReqBindingCheck.OpenAuth.OpenId = apolloAccountInfo.OpenId;

        this.Request(pkg, this.ResponseBindingCheck, true, true, true);
    }

    /// <summary>
    /// Check results 0 and 1 both open BindingWindow, passing that value as its argument. A
    /// timeout, a nonzero header result or any other check result logs out and returns to
    /// StartupStage through the Lua stage.
    /// </summary>
    private void ResponseBindingCheck(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                if (pkg.ProtocolBody.GSRspBindingCheck.Result == 0)
                {
                    Manager.Get<UIManager>().CreateWindow("BindingWindow", true, new object[] { 0 });
                    return;
                }
                else if (pkg.ProtocolBody.GSRspBindingCheck.Result == 1)
                {
                    Manager.Get<UIManager>().CreateWindow("BindingWindow", true, new object[] { 1 });
                    return;
                }
            }
        }

        //超时 || Result == 其它值表示验证失败
        Util.Logout(false);
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage",
                                                   "StartupStage");
    }

    /// <summary>
    /// A statistics event sent with SendNtf, so it has no reply callback. num is cast to ulong, so
    /// a negative count wraps: -1 is sent as 18446744073709551615.
    /// </summary>
    public void ReportStatEvent(string EventName, int num, string desc = "", string desc2 = "")
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_UI_ACTION_NTF);

        pkg.ProtocolBody.UIAction = new PbProtocol.UIAction();
        pkg.ProtocolBody.UIAction.EventID = EventName;
        pkg.ProtocolBody.UIAction.number = (ulong)num;
        pkg.ProtocolBody.UIAction.EventDesc = desc;
        pkg.ProtocolBody.UIAction.EventDesc2 = desc2;

        SendNtf(pkg);
    }

    //-------------------------------------------------------------//
    private void NotifyAllFollowID(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        // Adds each followed uin to RelationManager. Only the first Count entries of Uin are read,
        // and nothing is cleared here before adding.
        if (pkg.CSHead.Result != 0)
        {
            return;
        }
        for (int i = 0; i < pkg.ProtocolBody.GSFollowListNtf.Count; ++i)
        {
            Manager.Get<RelationManager>().AddAllFollowID(pkg.ProtocolBody.GSFollowListNtf.Uin[i]);
        }

    }

    /// <summary>
    /// Hands the battle-end results to Lua's GameOverCenter (level change, guild points with tips,
    /// coin award with tips) and calls GameNetDataGot, all before the C# managers are updated.
    /// RelationManager, TreasureManager and GradeManager receive their data afterwards, and
    /// GS_CLIENT_DATA_FROM_BATTLE_END_NTF is dispatched last, once every store holds the new
    /// values.
    /// </summary>
    private void NotifyBattleEnd(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
            return;

        Manager.Get<LuaManager>().CallLuaFunction("GameOverCenter.SetLevelData", new object[] { pkg.ProtocolBody.BattleEndNtf.LevelChange });
        Manager.Get<LuaManager>().CallLuaFunction("GameOverCenter.SetGuildData", new object[] { pkg.ProtocolBody.BattleEndNtf.GuildActPt,
                                                                                                pkg.ProtocolBody.BattleEndNtf.GuildActPtTips});
        Manager.Get<LuaManager>().CallLuaFunction("GameOverCenter.SetIconData", new object[] { pkg.ProtocolBody.BattleEndNtf.BoxNotify.CoinAward,
                                                                                               pkg.ProtocolBody.BattleEndNtf.BoxNotify.CoinAwardTips});

        Manager.Get<LuaManager>().CallLuaFunction("GameOverCenter.GameNetDataGot", new object[] { });
        Manager.Get<RelationManager>().AddBattleEndFollow(pkg.ProtocolBody.BattleEndNtf.SnakePosNtf.SnakeSimpleBase);
        Manager.Get<TreasureManager>().BltRwdData = pkg.ProtocolBody.BattleEndNtf.BoxNotify;
        Manager.Get<TreasureManager>().BattleMode = pkg.ProtocolBody.BattleEndNtf.BattleMode;
        Manager.Get<GradeManager>().EndGradeInfo = pkg.ProtocolBody.BattleEndNtf.GradeChange;

        Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_DATA_FROM_BATTLE_END_NTF);
    }

    /// <summary>
    /// Sent as a notification, with no reply callback.
    /// </summary>
    public void RequestReturnLobby()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_REQ_BACK_LOBBY_NTF);
        pkg.ProtocolBody.GSBackLobbyNtf = new PbProtocol.GSBackLobbyNtf();
        this.SendNtf(pkg);
    }

    #region Observer

    /// <summary>
    /// Requests a watch-relation change for the given uid with type 0; ResponseRemind handles the
    /// reply.
    /// </summary>
    public void RequestRemind(ulong uid)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_WATCH_RELATION_MEMBER_REQ);
        pkg.ProtocolBody.GSWatchRelMemberReq = new PbProtocol.GSWatchRelMemberReq();
        pkg.ProtocolBody.GSWatchRelMemberReq.Uin = uid;
        pkg.ProtocolBody.GSWatchRelMemberReq.Type = 0;
        this.Request(pkg, ResponseRemind);
    }

    /// <summary>
    /// Applies the server's watch state to every entry carrying the replied uin in both the
    /// time-follow list and the mutual list. It then dispatches FOLLOW_NUM_CHANGED_EVENT with the
    /// uin and the watch value. Null entries are skipped, and a uin found in neither list still
    /// triggers the event.
    /// </summary>
    private void ResponseRemind(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSWatchRelMemberRes rsp = pkg.ProtocolBody.GSWatchRelMemberRes;

                int curNum = Manager.Get<RelationManager>().GetCurTimeFollowCount();
                for (int i = 0; i < curNum; i++)
                {
                    FollowPlayerInfo timeInfo = Manager.Get<RelationManager>().GetTimeFollowInfo(i);
                    if (timeInfo != null)
                    {
                        if (timeInfo.Uid == rsp.Uin)
                        {
                            timeInfo.Watch = rsp.Watch;
                        }
                    }
                }

                curNum = Manager.Get<RelationManager>().GetCurTimeFollowEachCount();
                for (int i = 0; i < curNum; i++)
                {
                    FollowPlayerInfo eachInfo = Manager.Get<RelationManager>().GetTimeFollowEachInfo(i);
                    if (eachInfo != null)
                    {
                        if (eachInfo.Uid == rsp.Uin)
                        {
                            eachInfo.Watch = rsp.Watch;
                        }
                    }
                }
                Manager.Get<EventManager>().Dispatch(GlobalEvent.FOLLOW_NUM_CHANGED_EVENT, rsp.Uin, rsp.Watch);
            }
        }
    }
    #endregion

    #region Observer
    public void RequestFlush()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_FLUSH_FEED_REQ);

        pkg.ProtocolBody.GSFlushFeedReq = new PbProtocol.GSFlushFeedReq();

        this.Request(pkg, ResponseFlush);

    }

    /// <summary>
    /// Adds each watch element of the reply, up to Count, to RelationManager's online info.
    /// FOLLOW_FLUSH_EVENT fires after the whole list is added, even when it is empty.
    /// </summary>
    private void ResponseFlush(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSFlushFeedRes rsp = pkg.ProtocolBody.GSFlushFeedRes;

                for (int i = 0; i < rsp.Count; i++)
                {
                    Manager.Get<RelationManager>().AddOnlineInfo(rsp.WatchElement[i]);
                }
                Manager.Get<EventManager>().Dispatch(GlobalEvent.FOLLOW_FLUSH_EVENT);
            }
        }
    }
    #endregion

    #region Audio
    /// <summary>
    /// Stores the remaining voice uses in PlayerPrefs under VoiceCount and dispatches
    /// ON_MICRO_INFO. The integer flags go through Convert.ToBoolean, so any nonzero value becomes
    /// true, and the first event argument is always true.
    /// </summary>
    private void OnHandleMicroInfo(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg != null)
        {
            PbProtocol.MicroInfoNotify mico = pkg.ProtocolBody.MicroInfoNotify;

            PlayerPrefs.SetInt("VoiceCount", mico.LeftTimes);

            Manager.Get<EventManager>().Dispatch(GlobalEvent.ON_MICRO_INFO, true, Convert.ToBoolean(mico.MicroStatus), Convert.ToBoolean(mico.GetMicrophoneFlag), mico.Uid, mico.Nickname, mico.LeftTimes, Convert.ToBoolean(mico.IsFollowed), Convert.ToBoolean(mico.PayFlag), mico.PayInfo.Array);
        }
    }
    #endregion

    #region SinglePlayerModeConfig
    /// <summary>
    /// Copies every single-player configuration table into SpConfig, runs ParseInfo, and only then
    /// sets IsDataReady, so code that waits on the flag sees parsed data. The profession table
    /// resets ProfileMgr's SnakeProfession.
    /// </summary>
    private void NotifySinglePlayerModeConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg != null)
        {
            PbProtocol.GSInBattleInfoNotify config = pkg.ProtocolBody.GSInBattleInfoNotify;

            SpConfig singleData = Manager.Get<SpConfig>();
            singleData.SingleData.AIConf = config.AIConfTable;
            singleData.SingleData.PVPAIConf = config.RewardModeAIConfTable;
            singleData.SingleData.FoodConf = config.FoodConfTable;
            singleData.SingleData.FoodGenerateConf = config.FoodGenerateTable;
            singleData.SingleData.MapConf = config.MapConfTable;
            singleData.SingleData.PVPMapConf = config.RewardModeMapConfTable;
            singleData.SingleData.SnakeConf = config.SnakeConfTable;
            singleData.SingleData.LstHardLevelConf = config.HardLevelConfTable;
            singleData.SingleData.ParseInfo();
            singleData.IsDataReady = true;

            Manager.Get<ProfileMgr>().SnakeProfession.Reset(config.AllProfConfTable);
        }
    }
    #endregion

    public void RequestObserverQuery(ulong uin)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_OBSERVE_QUERY_REQ);
        pkg.ProtocolBody.CSObserveQueryReq = new PbProtocol.CSObserveQueryReq();
        pkg.ProtocolBody.CSObserveQueryReq.Uin = uin;
        this.Request(pkg, ResponseObserverQuery, true, true, true);
    }

    /// <summary>
    /// On transport success with a package, the address and port are logged through LogError, and
    /// ON_OBSERVE_QUERY is dispatched with the header result as a GameErrorCode, the reply body
    /// and, when the server sent one, its tips text. A missing package shows the WatchGameFailed
    /// tip, and a transport failure dispatches GEC_InternalError. Both failure paths set
    /// CanJoinWatchGame back to true; the success path does not touch it.
    /// </summary>
    public void ResponseObserverQuery(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg != null)
            {
                Debug.LogError("ObserverRes.Dns = " + pkg.ProtocolBody.CSObserveQueryRsp.ServerAddress.DNS);
                Debug.LogError("ObserverRes.Ip = " + pkg.ProtocolBody.CSObserveQueryRsp.ServerAddress.IP);
                Debug.LogError("ObserverRes.Port = " + pkg.ProtocolBody.CSObserveQueryRsp.ServPort);
                string tips = pkg.CSHead.Tips;
                if (string.IsNullOrEmpty(tips))
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.ON_OBSERVE_QUERY, (Protocol.GameErrorCode)pkg.CSHead.Result, pkg.ProtocolBody.CSObserveQueryRsp);
                }
                else
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.ON_OBSERVE_QUERY, (Protocol.GameErrorCode)pkg.CSHead.Result, pkg.ProtocolBody.CSObserveQueryRsp, tips);
                }
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[] { Util.GetText("WatchGameFailed"), 3 });
                GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
            }
        }
        else
        {
            Manager.Get<EventManager>().Dispatch(GlobalEvent.ON_OBSERVE_QUERY, Protocol.GameErrorCode.GEC_InternalError);
            GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;
        }
    }

    /// <summary>
    /// Shows nothing for code 0. Server tips win when present; otherwise -16, -15 and -14 pick
    /// their own texts, and any other code falls back to NetworkErrorOccurred.
    /// </summary>
    private void DealWatchError(int code, string tips)
    {
        if (code == 0)
        {
            return;
        }
        else
        {
            if (string.IsNullOrEmpty(tips))
            {
                tips = Util.GetText("NetworkErrorOccurred");
                if (code == -16)
                {
                    tips = Util.GetText("ObservedPlayerNotInBattle");
                }
                else if (code == -15)
                {
                    tips = Util.GetText("ObservedBattleAtEnding");
                }
                else if (code == -14)
                {
                    tips = Util.GetText("ObserversLimitExceeded");
                }
            }
            Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[]{tips,2});
        }
    }

    /// <summary>
    /// Dispatches ON_OBSERVER_FLOW for every notification. On success it carries the server's uin
    /// and follow value, which are first recorded in WatchGameInfo; on failure it carries uid 0 and
    /// follow 2147483647, which is int.MaxValue. The (int) cast turns follow values above
    /// int.MaxValue into negative numbers.
    /// </summary>
    public void ResponseObserverFollow(PbProtocol.CSPkg pkg , byte[] buff)
    {
        ulong uid = 0;
        ulong follow = 2147483647U;
        if (pkg.CSHead.Result == 0)
        {
            var rsp = pkg.ProtocolBody.CSStartObserveNtf;
            uid = rsp.Uin;
            follow = rsp.Follow;

            GameData.Instance.WatchGameInfo.AddFollowData(uid, (int)follow);
        }

        Manager.Get<EventManager>().Dispatch(Zalvolio.GlobalEvent.ON_OBSERVER_FLOW,uid,follow);
    }
    #region ShareConfiguration
    /// <summary>
    /// 请求分享的配置接口
    /// </summary>
    /// <param name="scase">分享场景</param>
    /// <param name="type"></param>
    public void RequestShareConfQuery(int scase, int type)
    {
        // type goes to SharePlat and scase goes to CaseType.
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_GET_SHARE_CONF_REQ);
        pkg.ProtocolBody.GSGetShareConfReq = new PbProtocol.GSGetShareConfReq();
        pkg.ProtocolBody.GSGetShareConfReq.SharePlat = type;
        pkg.ProtocolBody.GSGetShareConfReq.CaseType = scase;
        this.Request(pkg, this.ResponseShareConfQuery, true, true, true);
    }

    /// <summary>
    /// 处理分享配置的回包
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    /// <param name="buffer"></param>
    public void ResponseShareConfQuery(ResponseResult result, object msg, byte[] buffer)
    {
        // A success with a body dispatches SHARE_CONFIG_QUERY_NTF with true and the reply; a
        // transport failure dispatches it with false and the ResponseResult. A missing package
        // only shows a tips window and a missing body is only logged, so listeners get no event in
        // those two cases.
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg != null)
            {
                if (pkg.ProtocolBody != null)
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.SHARE_CONFIG_QUERY_NTF, true, pkg.ProtocolBody.GSGetShareConfRes);
                else
                    UnityEngine.Debug.LogError("GSGetShareConfRes: pkg.ProtocolBody is null!!");
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[] { "Get ShareConfig Error!", 3 });
            }
        }
        else
        {
            //失败暂时统一返回错误码
            Manager.Get<EventManager>().Dispatch(GlobalEvent.SHARE_CONFIG_QUERY_NTF, false, result);
        }
    }
    #endregion

    #region 客户端开关 活动显示配置协议处理
    /// <summary>
    /// Parses a general switch whose Conf reads open|name|desc|validateTime, with the last three
    /// optional. For '1|Spring|Sale|3600', open is 1, Name is 'Spring', Desc is 'Sale',
    /// validateTime is 3600, and allParams holds all four fields, with the open value at index 0. A
    /// non-integer first or fourth field returns false and stores nothing, so SwitchDict keeps any
    /// earlier entry for that id.
    /// </summary>
    private bool ParseClientSwitchInfo(PbProtocol.ClientSwitchElem elem)
    {
        int switchId = elem.SwitchId;
        string[] switchInfo = elem.Conf.Split('|');
        int open = -1;
        if (!int.TryParse(switchInfo[0], out open))
        {
            return false;
        }
        ClientSwitchManager.SwitchInfo newInfo = new ClientSwitchManager.SwitchInfo();
        newInfo.open = open;
        newInfo.switchId = switchId;
        newInfo.Type = (FestivalType)switchId;
        if (switchInfo.Length > 1)
            newInfo.Name = switchInfo[1];
        if (switchInfo.Length > 2)
            newInfo.Desc = switchInfo[2];
        if (switchInfo.Length > 3)
        {
            int valtime = -1;
            if (!int.TryParse(switchInfo[3], out valtime))
            {
                return false;
            }
            newInfo.validateTime = valtime;
        }
        newInfo.allParams.AddRange(switchInfo);
        // Indexer assignment replaces any earlier entry for the same id instead of throwing on a
        // duplicate.
        ClientSwitchManager.Instance.SwitchDict[switchId] = newInfo;
        return true;
    }

    /// <summary>
    /// Stores the raw fields of the vision-parameter switch with its Type set. No open flag, name
    /// or validation is read, so it always succeeds and always replaces the entry.
    /// </summary>
    private bool ParseClientVisionParam(PbProtocol.ClientSwitchElem elem)
    {
        int switchId = elem.SwitchId;
        string[] switchInfo = elem.Conf.Split('|');
        ClientSwitchManager.SwitchInfo newInfo = new ClientSwitchManager.SwitchInfo();
        newInfo.Type = (FestivalType)switchId;
        newInfo.allParams.AddRange(switchInfo);
        ClientSwitchManager.Instance.SwitchDict[switchId] = newInfo;
        return true;
    }

    /// <summary>
    /// Same as ParseClientVisionParam but without setting Type; only allParams is filled.
    /// </summary>
    private bool ParseZombieMoveFoodParam(PbProtocol.ClientSwitchElem elem)
    {
        int switchId = elem.SwitchId;
        string[] switchInfo = elem.Conf.Split('|');
        ClientSwitchManager.SwitchInfo newInfo = new ClientSwitchManager.SwitchInfo();
        newInfo.allParams.AddRange(switchInfo);
        ClientSwitchManager.Instance.SwitchDict[switchId] = newInfo;
        return true;
    }

    /// <summary>
    /// Handles each switch element in two stages. The first stage branches on switchId: some ids
    /// are applied at once and continue to the next element, others are parsed into
    /// ClientSwitchManager.SwitchDict. Elements that fall through are looked up again in
    /// SwitchDict, and for known ids their fields are applied to Data, DataManager, managers or
    /// events. After all elements, the switch tips are rebuilt and the start window is refreshed
    /// through Lua.
    /// </summary>
    private void HandleClientSwitchNtf(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
            return;

        int count = pkg.ProtocolBody.ClientSwitchNtf.Count;
        for (int i = 0; i < count; i++)
        {
            int switchId = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].SwitchId;
            if (switchId == (int)FestivalType.VisionParams)
            {
                if (!ParseClientVisionParam(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i]))
                {
                    continue;
                }
            }
            else if (switchId == (int)FestivalType.ZombieMoveParams)
            {
                if (!ParseZombieMoveFoodParam(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i]))
                {
                    continue;
                }
            }
            else if (switchId == (int)FestivalType.KeyValueSwitch)
            {
                // The key-value, battle-profiler and key-and-touch-area switches are parsed inside
                // try blocks, so a parse exception is logged and the loop goes on. They do not
                // continue, so they reach the SwitchDict lookup, which skips the element when no
                // entry exists for that id.
                try
                {
                    ParseKeyValueSwitch(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf);
                }
                catch
                {
                    Debug.LogErrorFormat("Key Value Switch Parse Failed!");
                }
            }
            else if (switchId == (int)FestivalType.BattleProfiler)
            {
                try
                {
                    SnakeProfiler.SetIntervalConfig(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf);
                }
                catch
                {
                    Debug.LogErrorFormat("Battle Profiler Parse Failed!");
                }
            }
            else if (switchId == (int)FestivalType.KeyAndTouchAreaSwitch)
            {
                try
                {
                    ParseButtonSwitch(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf);
                }
                catch
                {
                    Debug.LogErrorFormat("Key Value Switch Parse Failed!");
                }
            }
            else if (switchId == (int)FestivalType.DotSnakeSwitch)
            {
                // Only the exact text '0' turns dot-snake skins off; any other value, empty text
                // included, turns them on.
                bool open = true;
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                if (conf == "0")
                    open = false;
                Manager.Get<Data>().IsUseDotSnakeSkin = open;
                continue;
            }
            else if (switchId == (int)FestivalType.FarClipPlaneAdaptSwitch)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                float planeVal = 0;
                // The far clip plane changes only when Conf parses as a float; otherwise the
                // previous value stays.
                if (float.TryParse(conf, out planeVal))
                {
                    GameData.Instance.CameraFarClipPlane = planeVal;
                }
                continue;
            }
            else if (switchId == (int)FestivalType.SnakeBodyAdaptSwitch)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                int mode = 0;
                if (int.TryParse(conf, out mode))
                {
                    GameData.Instance.SnakeBodyNodeMode = mode;
                }
                continue;
            }
            else if (switchId == (int)FestivalType.RecommondSwitch)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                int switchVal = 0;

                // RecommondOpen is set, and ACT_CONFIG_UPDATE_EVENT_NTF is dispatched with the id
                // and the value, only when Conf is an integer.
                if (int.TryParse(conf, out switchVal))
                {
                    GameData.Instance.RecommondOpen = switchVal;
                    
                    EventManager em = Manager.Get<EventManager>();

                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId, switchVal);
                    }
                }
                continue;
            }
            else if (switchId == (int)FestivalType.GameAvailableSwitch)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                // Conf lists mode,flag pairs separated by '|'. A flag of 1 closes the mode and any
                // other flag opens it, so '3,1|5,0' closes mode 3 and opens mode 5. Pairs that do
                // not split into exactly two parts are skipped.
                string[] playerParams = Util.GetSplit(conf, "|");
                LuaManager modeLuaMgr = Manager.Get<LuaManager>();

                for (int j = 0; j < playerParams.Length; j++)
                {
                    string[] modeAndFlag = Util.GetSplit(playerParams[j], ",");

                    if (modeAndFlag.Length == 2)
                    {
                        int playedMode = int.Parse(modeAndFlag[0]);
                        bool IsOpen = int.Parse(modeAndFlag[1]) == 1 ? false : true;

                        GameData.Instance.SetPlayedMode(playedMode, IsOpen);
                    }
                }

                continue;
            }
            else if (switchId == (int)FestivalType.RecommondQQMsg)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                GameData.Instance.RecommondQQ = conf;
                continue;
            }
            else if (switchId == (int)FestivalType.RecommondWXMsg)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                GameData.Instance.RecommondWX = conf;
                continue;
            }
            else if (switchId == (int)FestivalType.APMSwitch)
            {
                string conf = pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i].Conf;
                // APM is on only for the exact text '1'.
                APM.Toggle = conf == "1";
                continue;
            }
            else
            {
                // Every other id goes through ParseClientSwitchInfo. When parsing fails the
                // element is skipped entirely, so its second-stage effects do not run.
                if (!ParseClientSwitchInfo(pkg.ProtocolBody.ClientSwitchNtf.ClientSwitchElem[i]))
                {
                    continue;
                }
            }

            // Second stage: reads the fields back from SwitchDict. For entries built by
            // ParseClientSwitchInfo, index 0 is the open field.
            ClientSwitchManager.SwitchInfo param;
            if (!ClientSwitchManager.Instance.SwitchDict.TryGetValue(switchId, out param))
            {
                continue;
            }
            string[] switchParams = param.allParams.ToArray();

            // Festival and Operation dispatch their first field, parsed as an integer, to their
            // expire-time events; no event fires when the EventManager is missing.
            if (switchId == (int)FestivalType.Festival)
            {
                if (switchParams.Length > 0)
                {
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.FESTIVAL_EXPIRE_TIME_CHANGED, int.Parse(switchParams[0]));
                    }
                }
            }
            else if (switchId == (int)FestivalType.Operation)
            {
                if (switchParams.Length > 0)
                {
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.OPERATION_EXPIRE_TIME_CHANGED, int.Parse(switchParams[0]));
                    }
                }
            }
            else if (switchId == (int)FestivalType.UDPSendInterval)
            {
                // The first field sets PerfStatistics.reportFreq and the second picks the battle
                // transport: exactly 1 gives TCP, while any other integer, a missing field or
                // non-numeric text gives RUDP. For '20|1' the frequency is 20 and the mode is TCP;
                // for '20' the mode is RUDP.
                if (switchParams.Length > 0)
                {
                    PerfStatistics.reportFreq = int.Parse(switchParams[0]);
                }
                int hasTcp = 0;
                if (switchParams.Length > 1 && int.TryParse(switchParams[1], out hasTcp))
                {
                    if (hasTcp == 1)
                        Manager.Get<Data>().BattleNetMode = TNetMode.TCP;
                    else
                        Manager.Get<Data>().BattleNetMode = TNetMode.RUDP;                        
                }
                else
                {
                    Manager.Get<Data>().BattleNetMode = TNetMode.RUDP;
                }
            }
            else if (switchId == (int)FestivalType.VisionParams)
            {
                if (switchParams.Length > 0)
                {
                    DataManager.Instance.AccCameraScaleArg = switchParams[0];
                }
            }
            else if (switchId == (int)FestivalType.WelfareCenter)
            {
                if (switchParams.Length > 0)
                {
                    string welfare = switchParams[0];
                    int welfareState = 1;
                    // The welfare notice is on for 1, off for any other integer, and unchanged
                    // when the field is not a number.
                    if (int.TryParse(welfare, out welfareState))
                    {
                        DataManager.Instance.g_IsOpenWelfareCenterNewNoticeOpen = welfareState == 1 ? true : false;
                    }
                }
            }
            else if (switchId == (int)FestivalType.NationFlag)
            {
                if (switchParams.Length > 0)
                {
                    string national = switchParams[0];
                    Manager.Get<Data>().NationFlag = Convert.ToInt32(national);
                }
            }
            else if (switchId == (int)FestivalType.LivePage)
            {
                // The live page needs at least two fields: the first enables it only when it is
                // '1', and the second is the URL. LIVE_PAGE_UPDATE follows.
                if (switchParams.Length > 1)
                {
                    Manager.Get<Data>().LiveEnable = switchParams[0].Equals("1");
                    Manager.Get<Data>().LiveUrl = switchParams[1];
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.LIVE_PAGE_UPDATE);
                    }
                }
            }
            else if (switchId == (int)FestivalType.CoupleActTeamId)
            {
                if (switchParams.Length > 1)
                {
                    // The last field holds four colon-separated values, copied into
                    // g_CoupleTeamOpen by position, each only if it parses; '1|x|0:1:1:0' gives 0,
                    // 1, 1, 0. A last field that does not split into exactly four parts changes
                    // nothing and fires no COUPLE_TEAM_UPDATE.
                    string[] splits = Util.GetSplit(switchParams[switchParams.Length - 1], ":");
                    if (splits.Length == 4)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            string now = splits[j];
                            int val = 0;
                            if (int.TryParse(now, out val))
                            {
                                DataManager.Instance.g_CoupleTeamOpen[j] = val;
                            }
                        }

                        EventManager em = Manager.Get<EventManager>();
                        if (em != null)
                        {
                            em.Dispatch(GlobalEvent.COUPLE_TEAM_UPDATE);
                        }
                    }
                }
            }
            else if (switchId == (int)FestivalType.BoxFullPopTips)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().BoxFullPopTips = switchParams[0].Equals("1");
                }
            }
            else if (switchId == (int)FestivalType.TutorialBattleLevel)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().TutorialLevel = int.Parse(switchParams[0]);
                }
            }
            else if (switchId == (int)FestivalType.TutorialPowerValue)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().TutorialPowerValue[0] = int.Parse(switchParams[0]);
                    Manager.Get<Data>().TutorialPowerValue[1] = int.Parse(switchParams[1]);
                }
            }
            else if (switchId == (int)FestivalType.PriorityGoodsDiscount)
            {
                // The priority, first-top-up, month-card, skin-upgrade, mini-game and
                // piece-exchange ids share one pattern: the first field becomes a tag in Data,
                // then ACT_CONFIG_UPDATE_EVENT_NTF is dispatched with the id.
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().PriorityTag = int.Parse(switchParams[0]);

                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.PriorityEntry)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().PriorityEntryTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.FirstTopUpRewards)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().FirstTopTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.MonthCardAct)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().MCActTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.SkinUpgrade)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().SkinUpgradeTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.OperationMiniGame)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().MiniGameTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.PieceExchange)
            {
                if (switchParams.Length >= 1)
                {
                    Manager.Get<Data>().PieceExchangeTag = int.Parse(switchParams[0]);
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.ACT_CONFIG_UPDATE_EVENT_NTF, switchId);
                    }
                }
            }
            else if (switchId == (int)FestivalType.ParentConsentSwitch)
            {
                // The privacy and term switches store their first field in PrivacyAlertManager.
                // The on/off switches treat any value above 0 as enabled, and the version switches
                // keep the integer as it is.
                if (switchParams.Length >= 1)
                {
                    int isSwitchOpen = int.Parse(switchParams[0]);
                    Manager.Get<PrivacyAlertManager>().globalParentConsentNeeded = isSwitchOpen > 0;
                }
            }
            else if (switchId == (int)FestivalType.App12AgeAverify)
            {
                if (switchParams.Length >= 1)
                {
                    int privacyPlolicySwitch = int.Parse(switchParams[0]);
                    Manager.Get<PrivacyAlertManager>().globalPrivacyEnabled = privacyPlolicySwitch > 0;
                }
            }
            else if (switchId == (int)FestivalType.PrivacyVersionNotify)
            {
                if (switchParams.Length >= 1)
                {
                    int privacyPolicyVersion = int.Parse(switchParams[0]);
                    Manager.Get<PrivacyAlertManager>().globalPrivacyPolicyVersion = privacyPolicyVersion;
                }
            }
            else if (switchId == (int)FestivalType.TermNotifySwitch)
            {
                if (switchParams.Length >= 1)
                {
                    int termNotifySwitch = int.Parse(switchParams[0]);
                    Manager.Get<PrivacyAlertManager>().globalTermEnabled = termNotifySwitch > 0;
                }
            }
            else if (switchId == (int)FestivalType.TermVersionNotify)
            {
                if (switchParams.Length >= 1)
                {
                    int version = int.Parse(switchParams[0]);
                    Manager.Get<PrivacyAlertManager>().globalTermVersion = version;
                }
            }
            else if (switchId == (int)FestivalType.WLFPatfaceMinLv)
            {
                if (switchParams.Length >= 1)
                {
                    int minWlfPatfaceLv = int.Parse(switchParams[0]);
                    Manager.Get<Data>().welfarePatfaceMinLv = minWlfPatfaceLv;
                }
            }
            else if (switchId == (int)FestivalType.WLFPatfaceMinLvExp)
            {
                if (switchParams.Length >= 1)
                {
                    int minWlfPatfaceLvExp = int.Parse(switchParams[0]);
                    Manager.Get<Data>().welfarePatfaceMinLvExp = minWlfPatfaceLvExp;
                }
            }
        }
        // Runs once after all elements, so tips are rebuilt from the final state of SwitchDict
        // rather than once per switch.
        ClientSwitchManager.Instance.InitTips();

        LuaManager luaMgr = Manager.Get<LuaManager>();
        Window window = Manager.Get<UIManager>().GetWindow("StartGameWindow");
        if (window != null)
        {
            object window1 = luaMgr.CallLuaFunction("WindowManager.GetWindow", new object[] { "StartGameWindow", window })[0];
            luaMgr.CallLuaFunction("StartGameWindow.UpdateInfo", new object[] { window1 });
        }
    }

    /// <summary>
    /// Splits Conf into '|' tuples, strips parentheses and dispatches
    /// KEY_AND_TOUCHAREA_SIWTCH_UPDATE_EVENT_NTF once per tuple with its comma-separated fields;
    /// '(1,0)|(2,1)' gives two events carrying ['1','0'] and ['2','1']. RemoveEmptyEntries drops
    /// empty pieces, and field counts are not checked here, so listeners receive each array as it
    /// is.
    /// </summary>
    void ParseButtonSwitch(string conf)
    {
        if (string.IsNullOrEmpty(conf))
            return;

        string[] tuples = conf.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

        if (tuples == null || tuples.Length == 0)
            return;
        for (int i = 0; i < tuples.Length; ++i)
        {
            tuples[i] = tuples[i].Replace("(", string.Empty);
            tuples[i] = tuples[i].Replace(")", string.Empty);
            string[] conffields = tuples[i].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            EventManager em = Manager.Get<EventManager>();
            em.Dispatch(Zalvolio.GlobalEvent.KEY_AND_TOUCHAREA_SIWTCH_UPDATE_EVENT_NTF, conffields);
        }
    }

    /// <summary>
    /// Applies '(key,value)' tuples separated by '|', such as '(MoveTimer,50)|(HeartBeat,3000)'.
    /// Parentheses are removed, and a tuple is used only when it splits on commas into exactly two
    /// non-empty parts. RemoveEmptyEntries turns '(Key,)' into a single part, so that tuple is
    /// skipped. Unknown keys are ignored, and a value that is not an integer leaves its setting
    /// unchanged.
    /// </summary>
    private void ParseKeyValueSwitch(string conf)
    {
        if (string.IsNullOrEmpty(conf))
            return;
        string[] tuples = conf.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
        if (tuples == null || tuples.Length == 0)
            return;
        for (int i = 0; i < tuples.Length; ++i)
        {
            tuples[i] = tuples[i].Replace("(", string.Empty);
            tuples[i] = tuples[i].Replace(")", string.Empty);
            string[] conffields = tuples[i].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            if (conffields == null || conffields.Length != 2)
                continue;
            if (string.IsNullOrEmpty(conffields[0]) || string.IsNullOrEmpty(conffields[1]))
                continue;
            switch (conffields[0])
            {
                case "MoveTimer":
                    {
                        int ms = 0;
                        if (int.TryParse(conffields[1], out ms))
                        {
                            // Milliseconds become seconds: 50 gives 0.05.
                            GameData.Instance.NegativeOpSendInterval = ms * 0.001f;
                        }
                    }
                    break;
                case "DelayToDisconnect":
                    {
                        int sec = 0;
                        if (int.TryParse(conffields[1], out sec))
                        {
                            // Seconds become milliseconds: 5 gives 5000.
                            DataManager.FrameDelayToDisconnect = sec * 1000;
                        }
                    }
                    break;
                case "HeartBeat":
                    {
                        int ms = 0;
                        if (int.TryParse(conffields[1], out ms))
                        {
                            DataManager.HeartBeatInterval = ms;
                        }
                    }
                    break;
                case "FileLogEnabled":
                    {
                        //不允许改写这个switch值会导致灾难性的后果，搞的收集不上来log就晕了
                    }
                    break;
                case "UseRealMotion":
                    {
                        int val = 0;
                        if (int.TryParse(conffields[1], out val))
                        {
                            GameData.Instance.useRealMotion = val > 0;
                        }
                    }
                    break;
                case "UseLocalPredict":
                    {
                        int val = 0;
                        if (int.TryParse(conffields[1], out val))
                        {
                            GameData.Instance.useLocalPredict = val > 0;
                        }
                    }
                    break;
                case "UseMna":
                    {
                        int val = 0;
                        if (int.TryParse(conffields[1], out val))
                        {
                            GameData.Instance.useMna = val > 0;
                        }
                    }
                    break;
                case "GrowupInfoLog":
                    {
                        int len = 0;
                        if (int.TryParse(conffields[1], out len))
                        {
                            GameData.Instance.GrowupInfoLog = len > 0;
                        }
                    }
                    break;
                case "LostFrameCheckInterval":
                    {
                        int len = 0;
                        if (int.TryParse(conffields[1], out len))
                        {
                            DataManager.LostFrameCheckInterval = len;
                        }
                    }
                    break;
                case "RealLostFrameCntInCheck":
                    {
                        int len = 0;
                        if (int.TryParse(conffields[1], out len))
                        {
                            DataManager.RealLostFrameCntInCheck = len;
                        }
                    }
                    break;
                case "PingMode":
                    {
                        int len = 0;
                        if (int.TryParse(conffields[1], out len))
                        {
                            GameData.Instance.PingMode = len;
                        }
                    }
                    break;
                case "MaxRecvCntPerNetFrame":
                    {
                        int len = 0;
                        if (int.TryParse(conffields[1], out len))
                        {
                            GameData.Instance.MaxRecvCntPerNetFrame = len;
                        }
                    }
                    break;
                case "UseHeartBeatCnt":
                    {
                        int len = 0;
                        // Values below 2 are ignored, so this switch never sets the heartbeat
                        // count under 2.
                        if (int.TryParse(conffields[1], out len) && len >= 2)
                        {
                            GameData.Instance.useHeartBeatCnt = len;
                        }
                    }
                    break;
                case "OpDelaySmapleCnt":
                    {
                        int cnt = 0;
                        if (int.TryParse(conffields[1], out cnt))
                        {
                            GameData.Instance.opDelaySmapleCnt = cnt;
                        }
                    }
                    break;
                case "OpDelaySmapleCntForPing":
                    {
                        int cnt = 0;
                        if (int.TryParse(conffields[1], out cnt))
                        {
                            GameData.Instance.opDelaySmapleCntForPing = cnt;
                        }
                    }
                    break;
                case "MinLoadingTime":
                    {
                        int period = 0;
                        if (int.TryParse(conffields[1], out period))
                        {
                            GameData.Instance.MinLoadingTime = period;
                        }
                    }
                    break;
                case "MoveCorrectDegree":
                    {
                        int degree = 0;
                        if (int.TryParse(conffields[1], out degree))
                        {
                            GameData.Instance.moveCorrectDegree = degree;
                        }
                    }
                    break;
                case "OpDelayPredictMaxFrame":
                    {
                        int frame = 0;
                        if (int.TryParse(conffields[1], out frame))
                        {
                            GameData.Instance.opDelayPredictMaxFrame = frame;
                        }
                    }
                    break;
                case "FpsSampleInterval":
                    {
                        int frame = 0;
                        if (int.TryParse(conffields[1], out frame))
                        {
                            FPS.SetSampleInterval(frame);
                        }
                    }
                    break;
                case "FTeamMode":
                    {
                        int mode = 0;
                        if (int.TryParse(conffields[1], out mode))
                        {
                            // A value of 0 enables TeamFrameMode; any other integer disables it.
                            Data.TeamFrameMode = (mode == 0);
                        }
                    }
                    break;
                case "FLocalOpDelay":
                    {
                        int val = 0;
                        if (int.TryParse(conffields[1], out val))
                        {
                            w.snake.lockstep.RunParams.localOpDelay = val;
                        }
                    }
                    break;
            }
        }
    }
    #endregion

    #region 活动皮肤相关

    /// <summary>
    /// Active-skin data is updated before the event is dispatched, so listeners read the new state.
    /// </summary>
    private void NotifyActivitySkin(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.AcitveSkinNtf notify = pkg.ProtocolBody.AcitveSkinNtf;
            Manager.Get<ActivityManager>().UpdateActSkinData(notify);
            Manager.Get<EventManager>().Dispatch(GlobalEvent.NTF_GS_CLIENT_ACTIVITY_SKIN_NTF);
        }
    }

    /// <summary>
    /// Sends the skin id to equip; ResponseActivitySkin treats an echoed id of -1 as taking the
    /// skin off.
    /// </summary>
    public void RequestActivitySkin(int skinId)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_ACTIVE_SKIN_REQ);
        pkg.ProtocolBody.ActiveSkinEquipReq = new PbProtocol.ActiveSkinEquipReq();
        pkg.ProtocolBody.ActiveSkinEquipReq.SkinId = skinId;
        Request(pkg, ResponseActivitySkin, true, true, true);
    }

    /// <summary>
    /// The outcome is read from the request echoed back in the reply: SkinId -1 dispatches
    /// REQ_OFF_ACTIVITY_SKIN and any other id dispatches REQ_EQUIP_ACTIVITY_SKIN. Failures dispatch
    /// nothing.
    /// </summary>
    private void ResponseActivitySkin(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.ActiveSkinEquipRsp activeEquip = pkg.ProtocolBody.ActiveSkinEquipRsp;

                if (activeEquip.ActiveSkinEquipReq.SkinId == -1)
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_OFF_ACTIVITY_SKIN);
                }
                else
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_EQUIP_ACTIVITY_SKIN);
                }
            }
        }
    }
    #endregion

    #region 属性更新控制器
    /// <summary>
    /// Attributes arrive in chunks. Full == 1 clears the store before the chunk is applied, then
    /// each of the Count entries is applied in order. More == 0 marks the last chunk, and only that
    /// chunk fires the all-received event. The Lua tutorial check runs after every chunk.
    /// </summary>
    private void NotifyAttrChange(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.CSAttributeChangeNtf notifyData = pkg.ProtocolBody.AttributeChangeNtf;
            if (notifyData.Full == 1)
            {
                Manager.Get<AttributeManager>().ClearAttr();
            }
            for (int i = 0; i < notifyData.Count; ++i)
            {
                Manager.Get<AttributeManager>().UpdateAttr(notifyData.Array[i]);
            }
            if (notifyData.More == 0)
            {
                //--所有属性都了，再发菜单刷新通知
                Manager.Get<EventManager>().Dispatch(GlobalEvent.NTF_SC_RESPONSE_ALL_ATTR_RECIVED);
            }
            LuaManager luaMgr = Manager.Get<LuaManager>();
            if (luaMgr)
            {
                luaMgr.CallLuaFunction("TutorialDataCenter.TryToOpenTutorial");
            }
        }
    }
    #endregion

    #region Invite
    /// <summary>
    /// Invites are ignored while a lockstep battle runs. Without a LuaManager the tutorial counts
    /// as finished. An unfinished tutorial shows a tips window and no invite; otherwise the
    /// existing InvitedPopWindow is reused or a new one is created, and it receives the invite
    /// through Refresh.
    /// </summary>
    private void OnInvitedNtf(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (Util.LockStepInBattle())
            return;
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSInviteNtf notify = pkg.ProtocolBody.GSInviteNtf;

            LuaManager luaMgr = Manager.Get<LuaManager>();
            bool forcedok = true;
            if (luaMgr != null)
            {
                object[] ret = luaMgr.CallLuaFunction("TutorialDataCenter.IsForceTutFinished");
                forcedok = (bool)ret[0];
            }
 

            if (!forcedok)
            {
                Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[]{"Tutorial Not Finish",2});
            }

            if (forcedok && notify != null)
            {
                Window window = Manager.Get<UIManager>().GetWindow("InvitedPopWindow");
                if (window == null)
                {
                    window = Manager.Get<UIManager>().CreateWindow("InvitedPopWindow");
                }

                InviteNtfItem item = new InviteNtfItem(notify);
                window.Refresh(new object[] { item });
            }
        }
    }

    /// <summary>
    /// Carries one invite to the popup window. Uin and TeamId are converted with
    /// Util.Int64ToFixed64String into LuaStringBuffer values rather than stored as numbers; the
    /// other fields are copied as they come.
    /// </summary>
    public class InviteNtfItem
    {
        public string NickName = string.Empty;
        public string PicURL = string.Empty;
        public LuaStringBuffer Uin;
        public int Gender = 0;
        public LuaStringBuffer TeamId;
        public int BattleMode;
        public int FromPlatform;
        public PbProtocol.PlayerGradeInfo PlayerGradeInfo;
        public PbProtocol.AvatarFrameData FaceFrame;

        public InviteNtfItem(PbProtocol.GSInviteNtf ntf)
        {
            this.Uin = Util.Int64ToFixed64String(ntf.Uin);
            this.TeamId = Util.Int64ToFixed64String(ntf.TeamId);
            this.NickName = ntf.NickName;
            this.PicURL = ntf.PicURL;
            this.Gender = ntf.Gender;
            this.FromPlatform = ntf.FromPlatform;
            this.PlayerGradeInfo = ntf.PlayerGradeInfo;
            this.BattleMode = ntf.BattleMode;
            this.FaceFrame = ntf.FaceFrame;
        }
    }

    #endregion

    #region 创建单人闯关新通知
    /// <summary>
    /// Stores the single-mode message and picture before dispatching the update event, so listeners
    /// read the new values.
    /// </summary>
    void OnPveInfoNotify(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSPVEInfoNotify info = pkg.ProtocolBody.GSPVEInfoNotify;
            if (info != null)
            {
                Data data = Manager.Get<Data>();
                data.SingleModeShowMsg = info.ShowMsg;
                data.SingleModeTex = info.Picture;
                EventManager em = Manager.Get<EventManager>();
                if (em != null)
                {
                    em.Dispatch(GlobalEvent.SINGLEMODE_UPDATE_SHOWMSG_EVENT_NTF);
                }
            }
        }
    }
    #endregion

    #region 签到领取活动
    /// <summary>
    /// While IsOpen is 0 the data is only stored, and the new-data hint is set when HasSigned is 0.
    /// Any other IsOpen sets AutoOpen for the duration of the OPEN_WINDOW_BY_TYPE dispatch and
    /// clears it afterwards, so code opening CheckinWindow during that dispatch sees an automatic
    /// open. Without an EventManager, AutoOpen stays true.
    /// </summary>
    private void HandleNtfCheckin(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            Debugger.Log("HandleNtfCheckin");
            PbProtocol.GSAddupSignNtf notify = pkg.ProtocolBody.GSAddupSignNtf;
            if (notify !=null)
            {
                CheckinData.Instance.CurData = notify;
                if (notify.IsOpen == 0)
                {
                    if (notify.HasSigned == 0)
                    {
                        CheckinData.Instance.NewDataHint = true;
                    }
                }
                else
                {
                    CheckinData.Instance.AutoOpen = true;
                    EventManager em = Manager.Get<EventManager>();
                    if (em != null)
                    {
                        em.Dispatch(GlobalEvent.OPEN_WINDOW_BY_TYPE, new object[]{ "CheckinWindow"});
                        CheckinData.Instance.AutoOpen = false;
                    }
                }
            }
        }
    }
    #endregion

    #region chatInfoNotify
    /// <summary>
    /// A count above zero at index 3 of MailCount raises HasChatMsg; the flag is never lowered
    /// here. The whole notification is then dispatched.
    /// </summary>
    private void OnMailCountNtf(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSMailCountNtf notify = pkg.ProtocolBody.GSMailCountNtf;
            if (notify != null)
            {
                if (notify.MailCount[3] > 0)
                {
                    GameData.Instance.HasChatMsg = true;
                }
                EventManager em = Manager.Get<EventManager>();
                if (em != null)
                {
                    em.Dispatch(GlobalEvent.CHEST_MAIL_COUNT_NTF, notify);
                }
            }
        }
    }
    #endregion

    #region 宝箱开启
    /// <summary>
    /// Replaces TreasureManager's day data only when the result is 0 and the manager exists.
    /// </summary>
    private void HandleNtfBox(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        TreasureManager mgr = Manager.Get<TreasureManager>();

        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSBoxNtf notify = pkg.ProtocolBody.GSBoxNtf;
            if (notify != null && mgr!=null)
            {
                mgr.CurDayData = notify;
            }
        }
    }

    /// <summary>
    /// NeedCreateBoxWnd is raised before sending, and ResponseGetBox lowers it when it opens
    /// TreasureWindow, so one request opens the window at most once.
    /// </summary>
    public void RequestBoxInfo()
    {
        TreasureManager mgr = Manager.Get<TreasureManager>();
        if (mgr != null)
        {
            mgr.NeedCreateBoxWnd = true;
        }

        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_GET_BOX_REQ);
        pkg.ProtocolBody.GSGetBoxReq = new PbProtocol.GSGetBoxReq();
        pkg.ProtocolBody.GSGetBoxReq.dummy = 1;
        Request(pkg, ResponseGetBox, true, true, true);
    }

    /// <summary>
    /// Errors show a TipsWindow only when none is already open, so repeated failures do not stack
    /// windows. A server error uses the server's tips text when present and GetBoxError otherwise.
    /// A transport failure uses Timeout, with 'RequestBox: ' in front on non-distribution builds.
    /// </summary>
    public void ResponseGetBox(ResponseResult result, object msg, byte[] buffer)
    {
        UIManager uimgr = Manager.Get<UIManager>();
        Window windowBox = uimgr.GetWindow("TipsWindow");
        string tip = Util.GetText("GetBoxError");


        TreasureManager mgr = Manager.Get<TreasureManager>();

        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                if (mgr != null && mgr.NeedCreateBoxWnd)
                {
                    mgr.NeedCreateBoxWnd = false;

                    Window window = Manager.Get<UIManager>().GetWindow("TreasureWindow");
                    if (window == null)
                    {
                        Manager.Get<UIManager>().CreateWindow("TreasureWindow");
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(pkg.CSHead.Tips))
                {
                    tip = pkg.CSHead.Tips;
                }
                if (windowBox == null)
                {
                    uimgr.CreateWindow("TipsWindow",true,new object[]{tip,2});
                }
            }
        }
        else
        {
            tip = Util.GetText("Timeout");
            if (!Util.IsDistributionVersion())
            {
                tip = string.Format("RequestBox: {0}", tip);
            }

            if (windowBox == null)
            {
                uimgr.CreateWindow("TipsWindow", true, new object[] { tip, 2 });
            }
        }
    }
    #endregion

    #region 签到
    /// <summary>
    /// findError ends up true only after a successful award; every other outcome, a transport
    /// failure included, dispatches REFRESH_CHECKIN_BUTTON. Server errors also show a localized tip
    /// for the already-signed and expired codes, or a fixed English text otherwise, unless a
    /// TipsWindow is already open.
    /// </summary>
    public void ResponseSignedupAward(ResponseResult result, object msg, byte[] buffer)
    {
        bool findError = false;
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSAddupSignAwardRes rsp = pkg.ProtocolBody.GSAddupSignAwardRes;
                Manager.Get<UIManager>().CreateWindow("AwardWindow", auto_open: true, args: new object[] { rsp.Awards });
                Manager.Get<EventManager>().Dispatch(GlobalEvent.UPDATE_CHECKIN_DATA_EVENT);
                if (CheckinData.Instance.NewDataHint)
                {
                    CheckinData.Instance.NewDataHint = false;
                }
                findError = true;
            }
            else
            {
                string text = "request sign award error!";
                if (pkg.CSHead.Result == (int)Protocol.GameErrorCode.GEC_HasSignedToday)
                {
                    text = Manager.Get<LocalizationManager>().Get("HasSignedToday", "Snake");
                }
                else if (pkg.CSHead.Result == (int)Protocol.GameErrorCode.GEC_SignExpired)
                {
                    text = Manager.Get<LocalizationManager>().Get("SignExpired", "Snake");
                }
                Window window = Manager.Get<UIManager>().GetWindow("TipsWindow");
                if (window == null)
                {
                    Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[] { text, 2 });
                }
            }
        }

        if (!findError)
        {
            Manager.Get<EventManager>().Dispatch(GlobalEvent.REFRESH_CHECKIN_BUTTON);
        }
    }

    /// <summary>
    /// signedday goes to SignDay and actId goes to SignId.
    /// </summary>
    public void RequestSignedupAward(int signedday, int actId)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_ADDUP_SIGN_AWAED_REQ);
        pkg.ProtocolBody.GSAddupSignAwardReq = new PbProtocol.GSAddupSignAwardReq();
        pkg.ProtocolBody.GSAddupSignAwardReq.SignDay = signedday;
        pkg.ProtocolBody.GSAddupSignAwardReq.SignId = actId;
        Request(pkg, ResponseSignedupAward, true, true, true);
    }

    public void RequestSignedInfo()
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_ADDUP_SIGN_INFO_REQ);
        pkg.ProtocolBody.GSGetAddupSignInfoReq = new PbProtocol.GSGetAddupSignInfoReq();
        Request(pkg, ResponseSignedupInfo, true, true, true);
    }

    /// <summary>
    /// Opens CheckinWindow when none exists. A server error shows NoSignActivity or a fixed English
    /// text, again only when no TipsWindow is open. Transport failures show nothing.
    /// </summary>
    public void ResponseSignedupInfo(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                Window window = Manager.Get<UIManager>().GetWindow("CheckinWindow");
                if (window == null)
                {
                    Manager.Get<UIManager>().CreateWindow("CheckinWindow");
                }
            }
            else
            {
                string text = "request sign info error";
                if (pkg.CSHead.Result == (int)Protocol.GameErrorCode.GEC_NoSignActivity)
                {
                    text = Manager.Get<LocalizationManager>().Get("NoSignActivity", "Snake");
                }
                Window window = Manager.Get<UIManager>().GetWindow("TipsWindow");
                if (window == null)
                {
                    Manager.Get<UIManager>().CreateWindow("TipsWindow", auto_open: true, args: new object[] { text, 2 });
                }
            }
        }
    }

    #endregion

    #region 上报单人模式最高分
    /// <summary>
    /// Sends the score together with a CRC32 of its decimal text in the default encoding, so a
    /// score of 1200 is paired with the CRC of the characters '1200'.
    /// </summary>
    public void RequestTopScoreSingleMode(int curScore)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int) TNetCmd.CMD_PVE_SET_HI_SCORE_REQ);
        pkg.ProtocolBody.GSHiScoreReq = new PbProtocol.GSHiScoreReq();
        pkg.ProtocolBody.GSHiScoreReq.CurScore = curScore;
        pkg.ProtocolBody.GSHiScoreReq.MaxCurScore = CRC32.CRC.crc32(System.Text.Encoding.Default.GetBytes(curScore.ToString()));
        this.Request(pkg, this.ResponsTopScoreSingleMode);
    }

    private void ResponsTopScoreSingleMode(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                // When the server's stored score is higher than the local top score, the local
                // score is raised to match; a lower server score changes nothing.
                PbProtocol.GSHiScoreRes response = pkg.ProtocolBody.GSHiScoreRes;
                //如果返回的比较高的分数 则重新更新本地分数
                if(response.OldScore > Manager.Get<Data>().SingleModeTopScore)
                    Manager.Get<Data>().SetSingleModeTopScore(response.OldScore);
            }
        }
    }
    #endregion
    #region notify show  bound tip control net event.
    public void RequestBoundTip(int lockTime,int touchArea)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_GS_CLIENT_REQ_BOUND_TIPS);
        pkg.ProtocolBody.GSReqBoundTips = new PbProtocol.GSReqBoundTips();
        pkg.ProtocolBody.GSReqBoundTips.LockTime = lockTime;
        pkg.ProtocolBody.GSReqBoundTips.TouchArea = touchArea;
        this.Request(pkg, this.ResponseBoundTips);
    }

    /// <summary>
    /// findError ends true only on success, which dispatches the tips; every other outcome
    /// dispatches GS_CLIENT_BOUND_ERROR_NTF.
    /// </summary>
    private void ResponseBoundTips(ResponseResult result, object msg, byte[] buffer)
    {
        bool findError = false;
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                findError = true;
                PbProtocol.GSRspBoundTips datas = pkg.ProtocolBody.GSRspBoundTips;
                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_BOUND_TIPS_NTF, datas.Tips);
            }
        }
        if (!findError)
        {
            Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_BOUND_ERROR_NTF);
        }
    }
    #endregion

    #region config info control protocol.
    /// <summary>
    /// Each notification replaces the whole reborn-pay table: the store is cleared and refilled,
    /// keyed by RebornTimes, with no chunk flags, so a later notification discards earlier entries.
    /// </summary>
    private void NotifyReboryPayConfig(PbProtocol.CSPkg pkg, byte[] buff)
    {
        if (pkg.CSHead.Result == 0)
        {
            var info = pkg.ProtocolBody.RebornPayConfNtf;
            svrCfgMgr.rebornPayData.Clear();
            for (int i = 0; i < info.Array.Count; i++)
            {
                var config = info.Array[i];
                svrCfgMgr.rebornPayData.UpdateConfig(config.RebornTimes, config);
            }
        }
    }

    /// <summary>
    /// Shows the server's tip in an Ok message box with an empty title.
    /// </summary>
    private void NotifyMonthlyCardCloseReward(PbProtocol.CSPkg pkg, byte[] buff)
    {
        if (pkg.CSHead.Result == 0)
        {
            var info = pkg.ProtocolBody.CSMonthCardCloseRewardNtf;
            Manager.Get<UIManager>().CreateWindow("MessageBox", true, new object[] { info.Tip, string.Empty, MessageBox.BoxType.Ok });
        }
    }

    private void NotifyItemIconConfInfo(PbProtocol.CSPkg pkg, byte[] buff)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.CSGameItemsIconConfNtf confNtf = pkg.ProtocolBody.CSGameItemsIconConfNtf;
            if (confNtf.Reset == 1)
            {
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
            }
        }
    }

    /// <summary>
    /// Gacha configs come in chunks: BeginFlag 1 resets the dictionary, then each Info entry is
    /// added.
    /// </summary>
    private void NotifyGachaConfInfo(PbProtocol.CSPkg pkg, byte[] buff)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSGachaConfInfo confNtf = pkg.ProtocolBody.GSGachaConfInfo;
            if (confNtf.BeginFlag == 1)
            {
                Data data = Manager.Get<Data>();
                if (data != null)
                {
                    data.ResetGachaConfigDict();
                }
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                Data data = Manager.Get<Data>();
                if (data != null)
                {
                    data.SetGachaConfigDict(confNtf.Info[i]);
                }
            }
        }
    }
    #endregion

    #region 商城
    /// <summary>
    /// 请求清除商店相关红点数据
    /// </summary>
    /// <param name="type">要清除的红点类型</param>
    public void ReqClearShopRedPoint(int type)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_REQ_CLEAR_RED_POINT);
        pkg.ProtocolBody.GSReqClearShopRedPoint = new PbProtocol.GSReqClearShopRedPoint();
        pkg.ProtocolBody.GSReqClearShopRedPoint.Type = type;
        this.Request(pkg, this.ResponseClearShopRedPoint);
    }

    /// <summary>
    /// Success dispatches nothing; any failure dispatches RESPONSE_CLEAR_SHOP_INFO_FAIL.
    /// </summary>
    private void ResponseClearShopRedPoint(ResponseResult result, object msg, byte[] buffer)
    {
        bool findError = false;
        if(result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if(pkg.CSHead.Result == 0)
            {
                //DO nothing
                findError = true;
            }
        }
        if(!findError)
        {
            //-- Err
            Manager.Get<EventManager>().Dispatch(GlobalEvent.RESPONSE_CLEAR_SHOP_INFO_FAIL);
        }
    }
    /// <summary>
    /// Flag 0 batches carry purchase info and other batches carry use info; they are passed to
    /// UpdateShopInfoDict as false and true. Only a purchase batch with BeginFlag 1 clears the
    /// dictionary first, so use-info batches always merge into what is already there.
    /// </summary>
    private void NotifyShopInfo(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
        {
            return;
        }
        PbProtocol.GSShopInfoNotify notify = pkg.ProtocolBody.GSShopInfoNotify;
        StoreManager sm = Manager.Get<StoreManager>();
        if (notify.BeginFlag == 1 && notify.Flag == 0) //-- 整个商品列表刷新
        {
            sm.ClearShopInfoListDict();
        }
        for(int i = 0; i < notify.Count; ++i)
        {
            if(notify.Flag == 0) //-- purchase item info
            {
                sm.UpdateShopInfoDict(notify.ShopInfo[i],false);
            }
            else{ //-- use item info
                sm.UpdateShopInfoDict(notify.ShopInfo[i], true);
            }
        }
    }

    /// <summary>
    /// 商城数据下发的新协议
    /// </summary>
    /// <param name="pkg"></param>
    /// <param name="buffer"></param>
    private void NotifyShopInfoRewrite(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        // Each entry is rewritten as it arrives, but the shop and wardrobe lists are rebuilt, and
        // GS_CLIENT_ON_SHOP_INFO_UPDATE fired, only on the chunk with EndFlag 1.
        if(pkg.CSHead.Result != 0)
        {
            return;
        }
        PbProtocol.GSShopInfoNotifyRewrite notify = pkg.ProtocolBody.GSShopInfoNotifyRewrite;
        StoreManager sm = Manager.Get<StoreManager>();
        for (int i = 0; i < notify.Count; ++i)
        {
            sm.RewriteShopInfo(notify.ShopInfo[i]);
        }
        if(notify.EndFlag == 1)
        {
            sm.UpdateShopItemList();
            sm.UpdateWardrobeItemList();
            Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_INFO_UPDATE);
        }
    }

    /// <summary>
    /// The secret-shop and shop-ad notifications each replace their StoreManager object whole and
    /// then dispatch their own update event.
    /// </summary>
    private void OnSecretShopNtf(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
        {
            return;
        }
        var notify = pkg.ProtocolBody.CSSecretShopItemsNtf;
        Manager.Get<StoreManager>().SecretShopNtf = notify;
        Manager.Get<EventManager>().Dispatch(GlobalEvent.NTF_EVEN_SECRET_SHOPINFO_UPDATE);
    }

    private void NotifyShopAdInfo(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result != 0)
        {
            return;
        }
        var notify = pkg.ProtocolBody.GSShopAdNtf;
        Manager.Get<StoreManager>().AdInfos = notify;
        Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_AD_INFO_UPDATE);
    }
    #endregion

    #region Skin
    /// <summary>
    /// Adorn config chunks: BeginFlag 1 clears the store, entries are keyed by their Info Id, and
    /// EndFlag 1 fires the shared shop update event. The items-package, adorn-slice and skin
    /// configs below follow the same pattern under their own flag names (Full and More, Reset and
    /// More).
    /// </summary>
    private void NotifyAdornConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSAdornCfgInfoNtf confNtf = pkg.ProtocolBody.GSAdornCfgInfoNtf;
            if (confNtf.BeginFlag == 1)
            {
                svrCfgMgr.adornConfigData.Clear();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                svrCfgMgr.adornConfigData.UpdateConfig(confNtf.Info[i].Id, confNtf.Info[i]);
            }
            if (confNtf.EndFlag == 1)
            {
                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_INFO_UPDATE);
            }
        }
    }
    //-- 物品包配置下发协议应对函数
    private void NotifyItemsPackCfg(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.CSItemsPackageConfNtf confNtf = pkg.ProtocolBody.CSItemsPackageConfNtf;
            if (confNtf.Full == 1)
            {
                svrCfgMgr.itemsPackConfigData.Clear();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                svrCfgMgr.itemsPackConfigData.UpdateConfig(confNtf.Array[i].Id, confNtf.Array[i]);
            }
            if(confNtf.More == 0)
            {
                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_INFO_UPDATE);
            }
        }
    }
    private void NotifyAdornPieceConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSSliceCfgInfoNtf confNtf = pkg.ProtocolBody.GSSliceCfgInfoNtf;
            if (confNtf.BeginFlag == 1)
            {
                svrCfgMgr.adornSliceConfigData.Clear();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                svrCfgMgr.adornSliceConfigData.UpdateConfig(confNtf.Info[i].Id, confNtf.Info[i]);
            }
            if (confNtf.EndFlag == 1)
            {
                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_INFO_UPDATE);
            }
        }
    }

    /// <summary>
    /// Skin configs are keyed by SkinBasicInfo.Id rather than by a top-level id.
    /// </summary>
    private void NotifySkinConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSSkinCfgInfoNtf confNtf = pkg.ProtocolBody.GSSkinCfgNotify;
            //重置配置,如果需要重置
            if (confNtf.Reset == 1)
            {
                svrCfgMgr.skinConfigData.Clear();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                svrCfgMgr.skinConfigData.UpdateConfig(confNtf.Config[i].SkinBasicInfo.Id, confNtf.Config[i]);
            }
            if (confNtf.More == 0)
            {
                Manager.Get<EventManager>().Dispatch(GlobalEvent.GS_CLIENT_ON_SHOP_INFO_UPDATE);
            }
        }
    }

    /// <summary>
    /// Skin-slice configs go through ServerConfigManager's own clear and update methods instead of
    /// a keyed store.
    /// </summary>
    private void NotifySkinPieceConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.GSSkinSliceCfgInfoNtf confNtf = pkg.ProtocolBody.GSSkinSliceCfgNotify;
            //重置配置,如果需要重置
            if (confNtf.Reset == 1)
            {
                Manager.Get<ServerConfigManager>().ClearSkinPieceConfig();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                Manager.Get<ServerConfigManager>().UpdateSkinPieceConfig(confNtf.Config[i]);
            }
            if (confNtf.More == 0)
            {
            }
        }
    }

    private void NotifySkillEffectConfig(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (pkg.CSHead.Result == 0)
        {
            var info = pkg.ProtocolBody.SkillEffectConf;
            Manager.Get<Data>().SkillEffect.OnNty(info);
        }
    }

    public void RequestCombineSkin(int skinId)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_REQ_COMPOSE_SKIN);
        pkg.ProtocolBody.GSReqComposeSkin = new PbProtocol.GSReqComposeSkin();
        pkg.ProtocolBody.GSReqComposeSkin.Id = skinId;
        Request(pkg, OnCombineSkinRsp, true, true, true);
    }

    private void OnCombineSkinRsp(ResponseResult result, object msg, byte[] data)
    {
    }

    public void RequestEquipAdorn(int adornId)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int)TNetCmd.CMD_REQ_EQUIP_ADORN);
        pkg.ProtocolBody.GSReqChangeAdorn = new PbProtocol.GSReqChangeAdorn();
        pkg.ProtocolBody.GSReqChangeAdorn.Id = adornId;
        Request(pkg, ResponseEquipAdorn, true, true, true);
    }

    /// <summary>
    /// Equip replies reuse the activity-skin events: an adorn reply with Type 0 dispatches the
    /// take-off event, and any other type dispatches the equip event.
    /// </summary>
    private void ResponseEquipAdorn(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSRspChangeAdorn rsp = pkg.ProtocolBody.GSRspChangeAdorn;
                if (rsp.Type == 0)
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_OFF_ACTIVITY_SKIN);
                }
                else
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_EQUIP_ACTIVITY_SKIN);
                }
            }
        }
    }

    public void RequestEquipSkin(int skinId)
    {
        PbProtocol.CSPkg pkg = PbProtocol.CSPkg.GetPkg((int) TNetCmd.CMD_REQ_EQUIP_SKIN);
        pkg.ProtocolBody.GSReqChangeSkin = new PbProtocol.GSReqChangeSkin();
        pkg.ProtocolBody.GSReqChangeSkin.Id = skinId;
        this.Request(pkg, this.ResponseEquipSkin);
    }

    /// <summary>
    /// An Id of 0 in the reply dispatches the take-off event, and any other id dispatches the equip
    /// event. Failures dispatch nothing.
    /// </summary>
    private void ResponseEquipSkin(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.SUCCESS)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSRspChangeSkin rsp = pkg.ProtocolBody.GSRspChangeSkin;
                if (rsp.Id == 0)
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_OFF_ACTIVITY_SKIN);
                }
                else
                {
                    Manager.Get<EventManager>().Dispatch(GlobalEvent.REQ_EQUIP_ACTIVITY_SKIN);
                }
            }
        }
    }
    #endregion
    #region 段位信息
    /// <summary>
    /// Grade configs: Reset 1 clears GradeManager before the entries of the chunk are applied.
    /// </summary>
    private void NotifyGradeConfig(PbProtocol.CSPkg pkg, byte[] buff)
    {
        if (pkg.CSHead.Result == 0)
        {
            PbProtocol.CSGradeConfNtf confNtf = pkg.ProtocolBody.CSGradeConfNtf;

            if (confNtf.Reset == 1)
            {
                Manager.Get<GradeManager>().ClearConfig();
            }
            for (int i = 0; i < confNtf.Count; i++)
            {
                Manager.Get<GradeManager>().UpdateGradeConfig(confNtf.Array[i]);
            }
            if (confNtf.More == 0)
            {
            }
        }
    }
    #endregion
    /// <summary>
    /// Handles kick-off without checking CSHead.Result. When the server sends no tips, the reason
    /// picks a duplicate-login, IDIP or forced-resource-update text, and a quit-game action fills
    /// any text that is still empty.
    /// </summary>
    private void NotifyKickOff(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        PbProtocol.GSKickOffNtf notify = pkg.ProtocolBody.GSKickOffNtf;

        string tips = notify.Tips;
        if (string.IsNullOrEmpty(tips))
        {
            if (notify.Reason == (int)Protocol.GameErrorCode.GEC_KickDuplicate)
            {
                tips = Manager.Get<LocalizationManager>().Get("DuplicateKickOff", "Common");
            }
            else if (notify.Reason == (int)Protocol.GameErrorCode.GEC_KickIdip)
            {
                tips = Manager.Get<LocalizationManager>().Get("IDIPKickOff", "Common");
            }
            else if (notify.Reason == (int)Protocol.GameErrorCode.GEC_ResourceVersionNeedUpdateForce) 
            {
                tips = Manager.Get<LocalizationManager>().Get("C_KICKOFF_TIP_NEED_SOURCE_UPGRADE_FORCE");
            }
            if (string.IsNullOrEmpty(tips) && notify.ErrorAction == (int)Protocol.ErrorAction.EA_KICK_WINDOW_QUIT_GAME)
            {
                tips = Manager.Get<LocalizationManager>().Get("C_KICKOFF_TIP_QUITGAME");
            }
        }

        // Frame, scene and logout actions turn off auto-connect and disable both the game and chat
        // networks, then stop the battle handler; a battle reconnect only stops the battle
        // handler. Other actions change no connection here. KickOffBehave then runs for every
        // action with the chosen tips.
        if (notify.ErrorAction == (int)Protocol.ErrorAction.EA_RECONNECT_FRAME ||
            notify.ErrorAction == (int)Protocol.ErrorAction.EA_RECONNECT_SCENE ||
            notify.ErrorAction == (int)Protocol.ErrorAction.EA_KICK_WINDOW_LOGOUT)
        {
            GameNetwork gameNetwork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
            if (gameNetwork != null)
            {
                gameNetwork.AutoConnect = false;
                gameNetwork.Disabled = true;
            }
            ChatNetwork chatNetwork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork) as ChatNetwork;
            if (chatNetwork != null)
            {
                chatNetwork.AutoConnect = false;
                chatNetwork.Disabled = true;
            }
            WBattleNetHandler bHandle = Manager.Get<WBattleNetHandler>();
            if (bHandle != null)
            {
                bHandle.Stop();
            }
        }
        else if (notify.ErrorAction == (int)Protocol.ErrorAction.EA_RECONNECT_BATTLE)
        {
            WBattleNetHandler bHandle = Manager.Get<WBattleNetHandler>();
            if (bHandle != null)
            {
                bHandle.Stop();
            }
        }
        KickOffBehave.KickOffInGame(notify, tips);
    }

    /// <summary>
    /// Stops the game, logs out and returns to StartupStage through the Lua stage.
    /// </summary>
    private void KickOff()
    {
        GameData.Instance.StopGame();
        Util.Logout(false);
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "StartupStage");
    }

    private void QuitGame()
    {
        Util.BuglyLog("GameNetHandler QuitGame");
        Util.QuitGame();
    }

	#region GameNetHandler part1: OverTimeTips
	/// <summary>
	/// Shows the server's overtime text in an Ok message box with a localized title and button
	/// label.
	/// </summary>
	private void OnHandleOverTimeTips(PbProtocol.CSPkg pkg,byte[] buffer)
	{
		if(pkg != null)
		{
			PbProtocol.CSOvertimeTipsNtf notify = pkg.ProtocolBody.CSOvertimeTipsNtf;			
			Manager.Get<UIManager>().CreateWindow("MessageBox", true, new object[]{notify.Text,Manager.Get<LocalizationManager>().Get("LongTimeOnlineTipTitle", "Snake"),MessageBox.BoxType.Ok,Manager.Get<LocalizationManager>().Get("LongTimeOnlineTipButton", "Snake")});
		}
	}
	#endregion
    /// <summary>
    /// Debug messages are shown only when AppParams.IsDebug is set; otherwise the notification is
    /// dropped.
    /// </summary>
    private void NotifyDebugMsg(PbProtocol.CSPkg pkg, byte[] buffer)
    {
        if (AppParams.IsDebug)
        {
            if (pkg.CSHead.Result == 0)
            {
                PbProtocol.GSDebuMsgNtf notify = pkg.ProtocolBody.GSDebuMsgNtf;
                Manager.Get<UIManager>().CreateWindow("PreMessageBox", true, new object[] { notify.Msg , PreMessageBox.BoxType.One});
            }
            
        }
    }
}
