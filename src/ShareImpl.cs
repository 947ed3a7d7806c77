using System;
using System.Collections;
using System.Collections.Generic;
using uLuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class ShareImpl
{
    private bool bWaittingForShareCB;

    public ShareImpl()
    {

    }

    public bool IsWaitting()
    {
        return bWaittingForShareCB;
    }

    public virtual void EnableWXTButton(Protocol.ShareCase mode, bool enable)
    {
    }

    public virtual void ClearWXTButton()
    {
    }

    public virtual void HandleButtonState()
    {
    }

    public virtual void Share(ShareData data)
    {
    }
    public virtual void Invite(ShareData data, string extMessage)
    {
    }

    public virtual void InviteToPlay()
    {
    }
}
public class ShareApolloImpl : ShareImpl
{
    public static string dlog = string.Empty;
    protected ShareData mShareData;

    public Dictionary<int, bool> wxtShareState = new Dictionary<int, bool>();

    public override void Share(ShareData data)
    {
        Util.LogIfNotDist("ShareUtility.Share called");
        mShareData = data;
        if (mShareData.style == ShareStyle.Url)
        {
            ShareUrl(mShareData);
        }
        else
        {
            SharePicture(mShareData);
        }
    }

    public virtual void ShareUrl(ShareData data)
    {
        if (!CheckUrlParamsValidatable(data))
        {
            string shareTip = string.Empty;
            Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Manager.Get<LocalizationManager>().Get("ShareResult_ShareError", "Snake") + shareTip, 2);
            return;
        }

        switch (data.curPlatformType)
        {
            case SharePlatform.QQ:
            SendToQQUrl();
            break;

            case SharePlatform.QZone:
            SendToQZoneUrl();
            break;

            case SharePlatform.Wechat:
            SendToWechatUrl();
            break;

            case SharePlatform.Wechatmonent:
            SendToWechatMomentUrl();
            break;

            case SharePlatform.Facebook:
            SendToFacebookUrl();
            break;
        }

    }
    public virtual void SharePicture(ShareData data)
    {
        if (!CheckPictureParamsValidatable(data))
        {
            string shareTip = string.Empty;
            Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Manager.Get<LocalizationManager>().Get("ShareResult_ShareError", "Snake") + shareTip, 2);
            return;
        }

        Util.LogIfNotDist("data.curPlatformType: " + data.curPlatformType);
        // a Facebook account always shares to Facebook
        if (Manager.Get<Data>().Platform == Apollo.ApolloPlatform.Facebook) {
            data.curPlatformType = SharePlatform.Facebook;
        }
        Util.LogIfNotDist("data.curPlatformType (after fix): " + data.curPlatformType);
        switch (data.curPlatformType)
        {
            case SharePlatform.QQ:
            SendToQQPicture();
            break;

            case SharePlatform.QZone:
            SendToQZonePicture();
            break;

            case SharePlatform.Wechat:
            SendToWechatPicture();
            break;

            case SharePlatform.Wechatmonent:
            if (!IsWXTButtonEnabel(data.curMode))
            {
                Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Manager.Get<LocalizationManager>().Get("ShareResult_AlreadySuccess", "Snake"), 2);
            }
            else
            {
                SendToWechatMomentPicture();
            }
            break;
            case SharePlatform.Facebook:
            SendToFacebookPicture();
            break;
        }

    }

    public virtual void ShareInvite(ShareData data)
    {


    }

    protected virtual void SendToQQUrl() { }
    protected virtual void SendToQZoneUrl() { }
    protected virtual void SendToWechatUrl() { }
    protected virtual void SendToWechatMomentUrl() { }
    protected virtual void SendToFacebookUrl() { }

    protected virtual void SendToQQPicture() { }
    protected virtual void SendToQZonePicture() { }
    protected virtual void SendToWechatPicture() { }
    protected virtual void SendToWechatMomentPicture()
    {

    }
    protected virtual void SendToFacebookPicture() { }

    protected IEnumerator SendWithTurmbImg(string imgUrl, Action<byte[]> nextAc)
    {
        ShareApolloImpl.dlog = string.Empty;
        ShareApolloImpl.dlog += "［SendWithTurmbImg］imgUrl=" + imgUrl + "\n";
        Util.Block(true);
        Util.Waiting(true);
        ShareApolloImpl.dlog += "［SendWithTurmbImg］1\n";
        WWW www = new WWW(imgUrl);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            Manager.Get<UIManager>().CreateWindow("TipsWindow", true, "load icon(" + imgUrl +")error:" + www.error, 2);
        }
        else
        {

            ShareApolloImpl.dlog += "［SendWithTurmbImg］3\n";
            if (www.isDone && nextAc != null)
            {
                nextAc(www.bytes);
            }
        }
        www.Dispose();
        Util.Waiting(false);
        Util.Block(false);
    }

    protected bool CheckUrlParamsValidatable(ShareData shareData)
    {
        bool res = false;
        if (shareData.config.imgUrl == string.Empty || shareData.config.imgUrl == "nil")
        {
            string hintText = Manager.Get<LocalizationManager>().Get("C_SHARE_ERROR_IMAGE_URL_NOT_CONFIGED");
            Manager.Get<UIManager>().CreateWindow("HintWindow", true, hintText, 2);
            res = true;
        }

        return !res;
    }
    protected bool CheckPictureParamsValidatable(ShareData shareData)
    {
        bool res = false;
        if (shareData.imgData == null || shareData.imgData.Length == 0)
        {
            string hintText = Manager.Get<LocalizationManager>().Get("C_SHARE_IMAGE_GEN_FAILED");
            Manager.Get<UIManager>().CreateWindow("HintWindow", true, hintText, 2);
            res = true;
        }

        return !res;
    }

    // Invitation
    public override void InviteToPlay()
    {
        throw new Exception("InviteToPlay() not implemented on this platform");
    }

    public override void Invite(ShareData data, string extMessage)
    {
        Apollo.ApolloPlatform curPlatform = Manager.Get<ApolloManager>().Platform;
        if (curPlatform == Apollo.ApolloPlatform.Facebook)
        {
            SendToFacebookInvite(extMessage);
        }
    }
    public virtual void OnTeamInviteWeakUp(string exmessage)
    {

    }

    protected virtual void SendToFacebookInvite(string extMessage) { }
    protected virtual void SendToQQInvite(string extMessage) { }

    protected virtual void SendToWechatInvite(string extMessage)
    {
        string imgUrl = mShareData.config.imgUrl;

        string wechatInviteAction = Manager.Get<LocalizationManager>().Get("WXInviteAction", "Snake");

        Manager.Get<CoroutineManager>().StartCoroutine(
            SendWithTurmbImg(imgUrl,
            (byte[] imgData) => {
            }));
    }

    public override void HandleButtonState()
    {
        if (mShareData.curEntry != "Lobby" &&
            mShareData.curPlatformType == SharePlatform.Wechatmonent &&
            Manager.Get<StageManager>().GetCurrentStage().stageName == "BattleStage")
        {
            EnableWXTButton(mShareData.curMode, false);
        }
    }
    public override void EnableWXTButton(Protocol.ShareCase mode, bool enable)
    {
        if (wxtShareState.ContainsKey((int)mode))
        {
            wxtShareState[(int)mode] = enable;
        }
        else
        {
            wxtShareState.Add((int)mode, enable);
        }
    }
    public override void ClearWXTButton()
    {
        wxtShareState.Clear();
    }
    public bool IsWXTButtonEnabel(Protocol.ShareCase mode)
    {
        bool res = true;
        if (wxtShareState.TryGetValue((int)mode, out res))
        {
            return res;
        }
        return true;
    }

}
public class IOSShareApolloImpl : ShareApolloImpl
{
    protected override void SendToQQUrl()
    {
    }

    protected override void SendToQZoneUrl()
    {
    }

    protected override void SendToWechatUrl()
    {
        Manager.Get<CoroutineManager>().StartCoroutine(
            SendWithTurmbImg(mShareData.config.imgUrl,
            (byte[] imgData) => {
            }));
    }

    protected override void SendToWechatMomentUrl()
    {
        Manager.Get<CoroutineManager>().StartCoroutine(
            SendWithTurmbImg(mShareData.config.imgUrl,
            (byte[] imgData) => {
            }));
    }

    protected override void SendToQQPicture()
    {
    }

    protected override void SendToQZonePicture()
    {
    }

    protected override void SendToWechatPicture()
    {
        string wechatAction = Manager.Get<LocalizationManager>().Get("ShareMessageAction", "Snake");
    }

    protected override void SendToWechatMomentPicture()
    {
        string wechatAction = Manager.Get<LocalizationManager>().Get("ShareMessageAction", "Snake");
    }

    protected override void SendToQQInvite(string extMessage)
    {
        string urlFmt = "https://gamecenter.qq.com/gcjump?appid={0}&pf={1}&from={2}&plat=qq&originuin={3}&ADTAG=gameobj.msg_invite&gamedata={4}";
        string appID = AppAccountCenter.QQAppID;
        string pf = "invite";
        string from = "iphoneqq";

#if (UNITY_ANDROID)
        from = "androidqq";
#endif

        string openID = Manager.Get<Data>().OpenId;
        string payload = extMessage;
    }
}
public class AndroidShareApolloImpl : ShareApolloImpl
{
    protected override void SendToQQUrl()
    {
    }

    protected override void SendToQZoneUrl()
    {
    }

    protected override void SendToWechatUrl()
    {
        Manager.Get<CoroutineManager>().StartCoroutine(
            SendWithTurmbImg(mShareData.config.imgUrl,
            (byte[] imgData) => {
            
            }));
    }

    protected override void SendToWechatMomentUrl()
    {
        Manager.Get<CoroutineManager>().StartCoroutine(
            SendWithTurmbImg(mShareData.config.imgUrl,
            (byte[] imgData) => {
            
            }));
    }

    protected override void SendToQQPicture()
    {
        ShareResourceUtility.SaveFile(Util.GetShareImageLocation(), mShareData.imgData, () =>
        {
        });
    }

    protected override void SendToQZonePicture()
    {
        ShareResourceUtility.SaveFile(Util.GetShareImageLocation(), mShareData.imgData, () =>
        {
        });
    }

    protected override void SendToWechatPicture()
    {
        if (!CheckPictureParamsValidatable(mShareData))
        {
            return;
        }
        string wechatAction = Manager.Get<LocalizationManager>().Get("ShareMessageAction", "Snake");
    }

    protected override void SendToWechatMomentPicture()
    {
        if (!CheckPictureParamsValidatable(mShareData))
        {
            return;
        }
        string wechatAction = Manager.Get<LocalizationManager>().Get("ShareMessageAction", "Snake");
    }



    protected override void SendToQQInvite(string extMessage)
    {
        string urlFmt = "https://gamecenter.qq.com/gcjump?appid={0}&pf={1}&from={2}&plat=qq&originuin={3}&ADTAG=gameobj.msg_invite&gamedata={4}";
        string appID = AppAccountCenter.QQAppID;
        string pf = "invite";
        string from = "androidqq";

        string openID = Manager.Get<Data>().OpenId;
        string payload = extMessage;
    }
}
