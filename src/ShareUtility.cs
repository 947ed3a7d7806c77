/*
 * Front end for sharing and inviting that the rest of the game calls. Init picks the platform
 * implementation and hooks battle events that reset per-mode share-button state or remove a
 * leftover share picture. A picture share runs in two calls. First, Share with a mode and entry
 * fetches the server config through ShareConfigMgr, renders a picture for non-Lobby entries and
 * tells Lua a preview is ready; later, Share(platform) sends the stored ShareData. Lobby entries
 * and the direct variants skip the preview and go to SendWithSvrConfig at once, while invites and
 * help requests hand their fetched config to the implementation's Invite.
 */
using UnityEngine;
using Zalvolio;
using Apollo;
using Tencent.iMSDK;
using Protocol;
using uLuaInterface;

public class ShareUtility : IManager
{
    /// <summary>
    /// Stays null on platforms other than Android and iPhone, which SendWithSvrConfig reports as
    /// unsupported.
    /// </summary>
    private ShareImpl mShareImpl;
    /// <summary>
    /// Replaced by each share or invite request; callbacks read whichever instance is current when
    /// they run.
    /// </summary>
    private ShareData mShareData = new ShareData(ShareCase.SC_Lobby);
    private ShareConfigMgr mConfigMgr = new ShareConfigMgr();

    public ShareUtility()
    {
        
    }
    #region FSM Funcitons
    //1 state machine functions
    public bool Init()
    {
        //init the social type
        if(Application.platform == RuntimePlatform.Android)
        {
            mShareImpl = new FacebookShareImpl();
        }else if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            mShareImpl = new FacebookShareImpl();
        }


        //添加监听
        Zalvolio.Manager.Get<EventManager>().AddListen(Zalvolio.EventID.BattleEnd, new EventDelegate(OnBattleEnd), this);
        // InputNickName is bound to the same handler name as BattleBegin.
        Zalvolio.Manager.Get<EventManager>().AddListen(Zalvolio.EventID.BattleBegin, new EventDelegate(OnBattleBegin), this);
        Zalvolio.Manager.Get<EventManager>().AddListen(Zalvolio.EventID.InputNickName, new EventDelegate(OnBattleBegin), this);

        //炫耀模式下战斗退出隐藏微信分享按钮
        Zalvolio.Manager.Get<EventManager>().AddListen(Zalvolio.EventID.ShareMode, new EventDelegate(OnBattleEnd), this);

        return true;
    }

    //2 state machine functions
    public void Shutdown()
    {
        
    }

    //3 state machine functions
    public void Reset()
    {
        
    }

    #endregion

    /// <summary>
    /// Sends the ShareData left by an earlier request with only the platform and tip changed, so
    /// its config and picture are reused. Nothing is sent when the current entry is Lobby; those
    /// entries were already sent as URL shares when their config arrived.
    /// </summary>
    public void Share(SharePlatform platform)
    {
        if(null != mShareImpl && mShareImpl.IsWaitting())
        {
            string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareResult_ShareWaitting", "Snake");
            Zalvolio.Manager.Get<UIManager>().CreateWindow("TipsWindow", true, tip, 2);
            return;
        }

        mShareData.curPlatformType = platform;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareTip", "Snake");

        //炫耀模式
        if(mShareData.curEntry != "Lobby")
            SendWithSvrConfig();
        
    }

    /// <summary>
    /// Shares a ready texture as an image without a server config query. Title and description come
    /// from the localized app name and description, and no image URL is set. Unlike Share(platform)
    /// and the mode overload, it does not check whether a share is pending.
    /// </summary>
    public void ShareWithTexture2D(SharePlatform platform, Texture2D texture2D, string extMessage)
    {
        mShareData = new ShareData(ShareCase.SC_AllCase);
        mShareData.imgTex = texture2D;
        mShareData.imgData = texture2D.EncodeToJPG(ShareResourceUtility.texQuality);
        mShareData.curEntry = "PreviewImage";
        mShareData.curMode = ShareCase.SC_AllCase;
        mShareData.curPlatformType = platform;
        mShareData.bActivity = false;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareTip", "Snake");

        ShareConfig cfg = new ShareConfig();
        string title = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_APP_NAME");
        cfg.title = title;
        title = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_APP_DESC");
        cfg.desc = title;

        mShareData.config = cfg;
        mShareData.style = ShareStyle.Image;
        mShareData.extMessage = extMessage;

        Debug.LogFormat("DEL_THY extMessage {0}", extMessage);
        SendWithSvrConfig();
    }
    public void Share(SharePlatform platform, ShareCase mode, string entry, bool activity, params object[] args)
    {
        if(null != mShareImpl && mShareImpl.IsWaitting())
        {
            string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareResult_ShareWaitting", "Snake");
            Zalvolio.Manager.Get<UIManager>().CreateWindow("TipsWindow", true, tip, 2);
            return;
        }

        // A new ShareData is made before the query, so the reply is applied to this request's data
        // unless another request replaces it first.
        mShareData = new ShareData(mode);

        mShareData.curEntry = entry;
        mShareData.curMode = mode;
        mShareData.curPlatformType = platform;
        mShareData.bActivity = activity;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareTip", "Snake");

        // args[0] is stored through ToString, so any type is accepted; args[1] becomes null unless
        // it is a LuaTable.
        if (args.Length > 0)
            mShareData.activityUrl = args[0].ToString();

        //args [0] is activityUrl
        if (args.Length > 1)
            mShareData.args = args[1] as LuaTable;

        //got share config
        Zalvolio.Manager.Get<CoroutineManager>().StartCoroutine(mConfigMgr.GetConfigFromServer(OnGetSvrShareConfig, NotifyError, mode, platform, activity));
    }

    /// <summary>
    /// The platform follows the login: QQ stays QQ, Wechat and QRWechat become Wechat, Facebook
    /// stays Facebook, and any other login keeps the constructor's QQ. Style stays the
    /// constructor's Url.
    /// </summary>
    public void Share(string title, string description, string targetUrl, string imageUrl)
    {
        mShareData = new ShareData(ShareCase.SC_Lobby);

        mShareData.config.title = title;
        mShareData.config.desc = description;
        mShareData.config.imgUrl = imageUrl;
        mShareData.config.url = targetUrl;

        ApolloPlatform platType = Zalvolio.Manager.Get<ApolloManager>().Platform;
        if (platType == ApolloPlatform.QQ)
        {
            mShareData.curPlatformType = SharePlatform.QQ;
        }
        if (platType == ApolloPlatform.Wechat
            || platType == ApolloPlatform.QRWechat)
        {
            mShareData.curPlatformType = SharePlatform.Wechat;
        }
        if (platType == ApolloPlatform.Facebook)
        {
            mShareData.curPlatformType = SharePlatform.Facebook;
        }
        SendWithSvrConfig();
    }

    /// <summary>
    /// args needs at least four entries, title, description, image URL and target URL in that
    /// order; fewer throw, and entries that are not strings become null. Sends at once as a URL
    /// share.
    /// </summary>
    public void ShareWithFullData(SharePlatform platform, ShareCase mode, string entry, bool activity, params object[] args)
    {
        mShareData = new ShareData(mode);
        mShareData.curEntry = entry;
        mShareData.curMode = mode;
        mShareData.curPlatformType = platform;
        mShareData.bActivity = activity;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ShareTip", "Snake");
        mShareData.config.title = args[0] as string;
        mShareData.config.desc = args[1] as string;
        mShareData.config.imgUrl = args[2] as string;
        mShareData.config.url = args[3] as string;
        mShareData.style = ShareStyle.Url;
		SendWithSvrConfig ();
    }

    /// <summary>
    /// For a ShareData fresh from the constructor, contentList is still empty here, so ParseContent
    /// returns title and description unchanged; imgText is added to the list only afterwards.
    /// </summary>
    protected void OnGetSvrShareConfig(ShareConfig config)
    {
        config.desc = ShareConfigMgr.ParseContent(config.desc, mShareData.contentList);
        config.title = ShareConfigMgr.ParseContent(config.title, mShareData.contentList);
        mShareData.config = config;
        mShareData.contentList.Add(mShareData.config.imgText);

        //対戦画像作成
        if(mShareData.curEntry != "Lobby")
        {
            // Non-Lobby entries become image shares: the picture is rendered and Lua is notified,
            // and the actual send waits for Share(platform).
            mShareData.style = ShareStyle.Image;
            CreatePicture();
        }
        else
        {
            mShareData.style = ShareStyle.Url;
            SendWithSvrConfig();
        }
    }

    protected void CreatePicture()
    {
        ShareResourceUtility.CreateSharePicture(mShareData, (texData) =>
            {
                NotifyPreview(texData);
            });
    }
    protected void OnCreatePicture()
    {
        NotifyPreview(null);
    }
    /// <summary>
    /// Calls ShareProxy.OnCreatePreviewPictureOver first, then posts REFRESH_SHARE_CONFIG with the
    /// texture. OnCreatePicture passes null, and NotifyError posts the same notification with
    /// false, so Lua tells the cases apart by the argument.
    /// </summary>
    protected void NotifyPreview(Texture2D imgTex)
    {
        LuaManager luaManager = Zalvolio.Manager.Get<LuaManager>();
        if (luaManager)
        {
            luaManager.CallLuaFunction("ShareProxy.OnCreatePreviewPictureOver");

            luaManager.CallLuaFunction("Facade.SendNotification", "REFRESH_SHARE_CONFIG", imgTex);
        }
    }

    protected void NotifyError()
    {
        LuaManager luaManager = Zalvolio.Manager.Get<LuaManager>();
        if(luaManager)
        {
            luaManager.CallLuaFunction("Facade.SendNotification", "REFRESH_SHARE_CONFIG", false);
        }
    }

    /// <summary>
    /// Each share path ends here; without an implementation a not-supported hint is shown instead.
    /// </summary>
    protected void SendWithSvrConfig()
    {
        if(null != mShareImpl)
        {
            mShareImpl.Share(mShareData);
        }else{
            string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_SHARE_NOT_SUPPORTED_CUR_PLAT");
            Zalvolio.Manager.Get<UIManager>().CreateWindow("HintWindow", true, tip);
        }
    }

    /// <summary>
    /// QQ and Wechat logins need their app installed, Facebook and Guest logins check the Facebook
    /// channel, and any other platform returns true.
    /// </summary>
    public bool CanShare()
    {
        ApolloPlatform pt = Zalvolio.Manager.Get<ApolloManager>().Platform;
        switch(pt)
        {
            case ApolloPlatform.Wechat:
            case ApolloPlatform.QRWechat:
            case ApolloPlatform.QQ:
                bool bInstalled = Zalvolio.Manager.Get<ApolloManager>().IsPlatformInstalled(pt);
                Util.LogIfNotDist("IsPlatformInstalled: " + pt.ToString() +" "+ bInstalled.ToString());
                return bInstalled;
            case ApolloPlatform.Facebook:
            case ApolloPlatform.Guest:
                Util.LogIfNotDist("curPlatform:" + pt);
                return IMSingleton<IMTool>.Instance.IsChannelInstalled("Facebook");
        }
        return true;
    }

    /// <summary>
    /// Only QQ, Wechat and QRWechat logins can return true, and only when the app is installed.
    /// </summary>
    public bool CanInvite()
    {
        ApolloPlatform pt = Zalvolio.Manager.Get<ApolloManager>().Platform;
        switch (pt)
        {
            case ApolloPlatform.Wechat:
            case ApolloPlatform.QRWechat:
            case ApolloPlatform.QQ:
                return Zalvolio.Manager.Get<ApolloManager>().IsPlatformInstalled(pt);
            case ApolloPlatform.Facebook:
                return false;
            case ApolloPlatform.Guest:
                return false;
                
        }
        return false;
    }

    /// <summary>
    /// Delegates to the implementation; nothing happens when none was created.
    /// </summary>
    public void InviteToPlay()
    {
        ApolloPlatform platType = Zalvolio.Manager.Get<ApolloManager>().Platform;
        if (null != mShareImpl)
        {
            mShareImpl.InviteToPlay();
        }
    }

    /// <summary>
    /// battleMode must be a decimal integer string, or int.Parse throws. Modes 1 (BM_Team), 3 (BM_Room555)
    /// and unmatched values use SC_TeamInvite; mode 5 (BM_Team2P) uses SC_Team2PInvite. Only Wechat and Facebook logins
    /// change the platform, so QRWechat is sent as QQ.
    /// </summary>
    public void Invite(string battleMode,string extMessage = "")
    {
		Apollo.ApolloPlatform platType = Zalvolio.Manager.Get<ApolloManager>().Platform;
		SharePlatform platformType = SharePlatform.QQ;
		if (platType == ApolloPlatform.Wechat)
		{
			platformType = SharePlatform.Wechat;
		}
		else if (platType == ApolloPlatform.Facebook)
		{
			platformType = SharePlatform.Facebook;
		}
        ShareCase mode = ShareCase.SC_TeamInvite;
        if ( int.Parse(battleMode) == (int)BattleMode.BM_Team || int.Parse(battleMode) == (int)BattleMode.BM_Room555 )
        {
            mode = ShareCase.SC_TeamInvite;
        }else if ( int.Parse(battleMode) == (int)BattleMode.BM_Team2P )
        {
            mode = ShareCase.SC_Team2PInvite;
        }

        mShareData = new ShareData(mode);
        mShareData.extMessage = extMessage;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("InviteTip", "Snake");
        // The ShareData keeps the constructor's QQ platform; platformType is only sent in the
        // query. The reply goes to OnGetSvrInviteConfig, and activity is always true.
        Zalvolio.Manager.Get<CoroutineManager>().StartCoroutine(mConfigMgr.GetConfigFromServer(OnGetSvrInviteConfig, NotifyError, mode, platformType, true));
    }

    /// <summary>
    /// Used by both Invite and ReqFriendHelp; the config text is stored as received, without the
    /// ParseContent step that shares use.
    /// </summary>
    protected void OnGetSvrInviteConfig(ShareConfig config)
    {
        mShareData.config = config;
        
        if(null != mShareImpl)
        {
            mShareImpl.Invite(mShareData,mShareData.extMessage);
        }
    }

    /// <summary>
    /// Only a Wechat login changes the platform; Facebook and QRWechat logins are queried as QQ.
    /// </summary>
    public void ReqFriendHelp(string extMessage)
    {
        Apollo.ApolloPlatform platType = Zalvolio.Manager.Get<ApolloManager>().Platform;
        SharePlatform platformType = SharePlatform.QQ;
        if (platType == ApolloPlatform.Wechat)
            platformType = SharePlatform.Wechat;
        ShareCase mode = ShareCase.SC_FriendHelp;
        mShareData = new ShareData(mode);
        mShareData.extMessage = extMessage;
        mShareData.shareTip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("ReqHelpTip", "Snake");
        Zalvolio.Manager.Get<CoroutineManager>().StartCoroutine(mConfigMgr.GetConfigFromServer(OnGetSvrInviteConfig, NotifyError, mode, platformType, true));
    }



    #region private function
    /// <summary>
    /// Maps the share platform to a login platform. When that app is missing, it shows a tip naming
    /// QQ or the localized Wechat name; other platforms get an empty name.
    /// </summary>
    private bool CheckInstall(SharePlatform platfrom)
    {
        ApolloPlatform apollotype = ShareConfigMgr.GetApolloPlatformByLocalPlatform(platfrom);
        if (!Zalvolio.Manager.Get<ApolloManager>().IsPlatformInstalled(apollotype))
        {
                string strPlatName = string.Empty;
                string wechatName = Zalvolio.Manager.Get<Zalvolio.LocalizationManager> ().Get ("C_APP_WECHAT");
                switch(apollotype)
                {
                    case ApolloPlatform.QQ:
                        strPlatName = "QQ";
                        break;
                    case ApolloPlatform.Wechat:
                        strPlatName = wechatName;
                        break;
                }
                string tip = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("C_SHARE_CANT_X_NOT_INSTALL2");
                Zalvolio.Manager.Get<UIManager>().CreateWindow("TipsWindow", true, string.Format(tip, strPlatName ), 2);
                return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the per-mode share-button state held by the implementation.
    /// </summary>
    private void OnBattleBegin()
    {
        if(null != mShareImpl)
        {
            mShareImpl.ClearWXTButton();
        }
    }

    private void OnBattleEnd(Zalvolio.Event evt)
    {
        if(null != mShareImpl)
        {
            mShareImpl.ClearWXTButton();
        }
    }

    private void OnBattleBegin(Zalvolio.Event evt)
    {
        //在战斗开始前清除分享的图片
        ShareResourceUtility.RemoveSharePictureForSomeError();
    }
    #endregion
}
