/*
 * Holds the payment service, a cached account record and a processing flag for purchases. PayUtils
 * creates it, reads and clears payProcessing, and calls Dipose on shutdown. OnPaySvrResponse
 * clears the flag when the pay service answers. MidasAndroidComp derives from it without adding
 * anything.
 */
using System;
using PbProtocol;
using Zalvolio;
using Apollo;
using UnityEngine;

public class PayComponent
{
    #region AccountInfo

    public ApolloAccountInfo accountInfo = null;

    public IApolloPayService payService = null;

    //PayServer response callback for outer call
    public Action<PayUtils.PayState> _extResponseHandle = null;

    /// <summary>
    /// Read and cleared by PayUtils when the app regains focus, and cleared by OnPaySvrResponse.
    /// </summary>
    public bool payProcessing = false;

    public IApolloPayService GetPayService()
    {
        if (payService == null)
        {
            return null;
        }
        return payService;
    }

    public void ClearPayService()
    {
        this.payService = null;
        Util.LogFormatIfNotDist("[Pay]Pay Finital");
    }

    /// <summary>
    /// Fetches the account record once and caches it. On failure the error code is logged, but the
    /// record is still cached and returned on later calls.
    /// </summary>
    public ApolloAccountInfo GetAccountInfo()
    {
        if (this.accountInfo == null)
        {
            IApolloAccountService accountSvr = IApollo.Instance.GetAccountService();
            accountInfo = new ApolloAccountInfo();
            ApolloResult ret = accountSvr.GetRecord(ref accountInfo);
            if (ret != 0)
            {
                Debug.Log("<color=red>[Pay]</color>" + string.Format("get record failed {0}", ret));
            }
        }
        return this.accountInfo;
    }

    /// <summary>
    /// Reads a fresh record on every call. The result is platform-channel-version-channel: Wechat
    /// with channel 3 gives "wx-3-", then the version, then "-3". Other platforms leave the first
    /// part empty.
    /// </summary>
    public string GetChannelParam()
    {
        string format = "{0}-{1}-{2}-{3}";
        ApolloAccountInfo acountInfo = new ApolloAccountInfo();
        IApolloAccountService accountSvr = IApollo.Instance.GetAccountService();
        accountSvr.GetRecord(ref acountInfo);
        int channel = 0;
        if(acountInfo != null)
        {
            channel = acountInfo.Channel;
        }
        string strChannel = string.Empty;
        ApolloPlatform platform = Manager.Get<ApolloManager>().Platform;
        if(platform == ApolloPlatform.Facebook)
        {
            strChannel = "fb";
        }
        else if(platform == ApolloPlatform.Wechat)
        {
            strChannel = "wx";
        }
        else if(platform == ApolloPlatform.QQ)
        {
            strChannel = "qq";
        }

        return string.Format(format, strChannel, channel, Version.DolphinSourceVersion, channel);
    }

    public virtual void Init()
    {
    }

    private void OnQuitOK()
    {
        Util.Logout(false);
        
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "StartupStage");
    }

    /// <summary>
    /// Only logs the item type; the extra arguments are ignored.
    /// </summary>
    public void Pay(PayUtils.PayItemType payItemType, params object[] args)
    {
        Debug.Log(payItemType);
    }

    #endregion

    #region destory

    /// <summary>
    /// Unsubscribes the response handler before disposing the service, then drops the service and
    /// the external callback; always returns true.
    /// </summary>
    public bool Dipose()
    {
        IApolloPayService payService = this.GetPayService();
        if (payService != null)
        {
            payService.PayEvent -= OnPaySvrResponse;
            payService.Dipose();
        }
        this.payService = null;
        this._extResponseHandle = null;
        Debug.Log("<color=red>[Pay]</color>pay anti-Initial!");

        return true;
    }

    #endregion

    #region callback

    public void OnPaySvrResponse(ApolloBufferBase payResponseInfo)
    {
        payProcessing = false;
    }

    #endregion
}

public class MidasAndroidComp : PayComponent
{
	
}
