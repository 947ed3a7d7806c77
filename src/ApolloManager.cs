/*
 * Wraps the Apollo SDK singleton for login. Init sets the log level and initializes the SDK with
 * the app IDs from AppAccountCenter, and it must run before the account methods, which each fetch
 * the account service from IApollo.Instance. CheckToken reads the stored account record and asks
 * IsInvalidToken whether the token is near expiry. If it is, CheckToken starts a new login on that
 * record's platform. Platform holds the chosen platform, and Logout clears it.
 */
using UnityEngine;
using Zalvolio;
using Apollo;

public class ApolloManager : IManager
{
    private ApolloPlatform platform;
    public ApolloPlatform Platform
    {
        get
        {
            // QRWechat is reported to readers as Wechat, while the field itself keeps QRWechat.
            if (platform == ApolloPlatform.QRWechat)
            {
                return ApolloPlatform.Wechat;
            }
            return platform;
        }
        set
        {
            platform = value;
        }
    }
    public bool Init()
    {
        ApolloInfo apolloInfo = new ApolloInfo(AppAccountCenter.QQAppID, AppAccountCenter.WXAppID, 1024000, string.Empty);

        // Logging is off in the editor and in distribution builds, and at Info level in every
        // other build.
        if (Util.IsEditor())
        {
            IApollo.Instance.SetLogPriority(ApolloLogPriority.None);
        }
        else if (Util.IsDistributionVersion())
        {
            IApollo.Instance.SetLogPriority(ApolloLogPriority.None);
        }
        else
        {
            IApollo.Instance.SetLogPriority(ApolloLogPriority.Info);
        }

        IApollo.Instance.Initialize(apolloInfo);

        InitQuickLoginInfo();

        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }

    public bool IsPlatformInstalled(ApolloPlatform platform)
    {
        // Returns false instead of calling through when no account service is available.
        IApolloAccountService apolloAs = IApollo.Instance.GetAccountService();
        if (apolloAs == null)
        {
            return false;
        }
        return apolloAs.IsPlatformInstalled(platform);
    }

    /// <summary>
    /// 判断账号是否需要重新登录
    /// </summary>
    public bool IsInvalidToken(ApolloAccountInfo aai)
    {
        //本地过期时间 1天
        int localExpTime = 1 * 24 * 60 * 60;
        // The window is 86400 seconds. A QQ pay token with exactly 86400 seconds left counts as
        // invalid because the test is <=. A Wechat refresh token with 86400 left stays valid
        // because its test is <.
        if (aai.Platform == ApolloPlatform.QQ || aai.Platform == ApolloPlatform.QRQQ)
        {
            int pay_token_left_seconds = aai.GetPayTokenLeftSeconds();
            if (pay_token_left_seconds <= localExpTime)
            {
                return true;
            }
        }
        else if (aai.Platform == ApolloPlatform.Wechat || aai.Platform == ApolloPlatform.QRWechat)
        {
            int refresh_token_left_second = aai.GetTokenLeftSeconds(ApolloTokenType.Refresh);
            if (refresh_token_left_second < localExpTime)
            {
                return true;
            }
        }
        // Any other platform, None included, is never treated as needing a new login.
        return false;
    }

    public bool CheckToken()
    {
        ApolloAccountInfo aai = new ApolloAccountInfo();
        ApolloResult rslt = IApollo.Instance.GetAccountService().GetRecord(ref aai);
        // Relogin starts only when a record was read, names a platform, and its token is near
        // expiry. The false return tells the caller that a login was started.
        if ((rslt != ApolloResult.None) && (aai != null && aai.Platform != ApolloPlatform.None) && Zalvolio.Manager.Get<ApolloManager>().IsInvalidToken(aai))
        {
            IApollo.Instance.GetAccountService().Login(aai.Platform);
            return false;
        }
        return true;
    }

    public void LoginPlatform(ApolloPlatform platform, AccountLoginHandle hander)
    {
        IApolloAccountService apolloAs = IApollo.Instance.GetAccountService();
        // Removing before adding keeps the handler subscribed once, even when LoginPlatform is
        // called repeatedly with it.
        apolloAs.LoginEvent -= hander;
        apolloAs.LoginEvent += hander;
        apolloAs.Login(platform);
    }

    public void RemoveCallback(AccountLoginHandle hander)
    {
        IApolloAccountService apolloAs = IApollo.Instance.GetAccountService();
        apolloAs.LoginEvent -= hander;
    }

    public void Logout()
    {
        IApollo.Instance.GetAccountService().Logout();
        // Platform is cleared after the SDK logout, so the getter then returns None.
        Platform = ApolloPlatform.None;
    }

    private LaunchAccountHandler launchActHandler = new LaunchAccountHandler();
    private void InitQuickLoginInfo()
    {
    }

    public void ShowNotice(string scene)
    {
    }
    public string GetNotice(string scene)
    {
        return null;
    }
    public void ShowScrollNotice(string scene)
    {
    }
    public void HideScrollNotice()
    {
    }

    public bool GetLBSInfo(object dummy)
    {
        return false;
    }
}
