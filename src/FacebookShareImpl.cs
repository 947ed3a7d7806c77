/*
 * Routes the game's share and invite requests to the IMSDK relation API. SendToFacebookPicture
 * first writes the image bytes to a local file. Only after that save finishes does it share the
 * file as an image dialog and show the SDK result in a TipsWindow. URL shares go through doShare,
 * which builds the request from the inherited mShareData, so that data and its config must already
 * be set. InviteToPlay replaces mShareData with a fixed invite config and hands it to DoInvite,
 * which sends it through the invite API.
 */
using UnityEngine;

using Zalvolio;

using Protocol;
using MiniJSON;
using Tencent.iMSDK;

public class FacebookShareImpl : ShareApolloImpl
{
	private static IMSDKCallback<IMSDKResult> mShareCallback;
	private static IMSDKCallback<IMSDKResult> mInviteCallback;
	private static IMSDKCallback<IMSDKResult> mShareImageCallback;

    protected override void SendToFacebookPicture()
    {
        Util.LogIfNotDist("SendToFacebookPicture called");

        string dump = Util.GetDump(mShareData);
        Util.LogIfNotDist("ShareData dump: \n" + dump);

        // The request is built inside the save callback so the SDK reads the image path only after
        // the file is written. Both the save and the request use Util.GetShareImageLocation, so
        // the paths match.
        ShareResourceUtility.SaveFile(Util.GetShareImageLocation(), mShareData.imgData, () =>
        {
            IMRelationReqInfo reqInfo = new IMRelationReqInfo();
            reqInfo.Type = IMRelationReqInfo.MessageType.IMAGE_DIALOG;
            reqInfo.ImagePath = Util.GetShareImageLocation();
            reqInfo.ExtraJson = mShareData.extMessage;
            IMSDKApi.Relation.Share(reqInfo, (iMSDKResult) =>
            {
                string resultString = iMSDKResult.ToString();
                Util.LogIfNotDist("IMSDKResult: " + resultString);

                object[] args = new object[2];
                args[0] = resultString;
                args[1] = 2;

                Manager.Get<UIManager>().CreateWindow("TipsWindow", true, args);
            }, null);
        });
    }

    public override void InviteToPlay()
    {
        // This replaces the shared mShareData, so anything an earlier share set up is lost after
        // an invite.
        mShareData = new ShareData(ShareCase.SC_AllCase);
        mShareData.style = Zalvolio.ShareStyle.Invite;
        mShareData.config = new Zalvolio.ShareConfig();
        mShareData.config.title = "Snake Wars";
        mShareData.config.desc = "come play with me in Snake Wars!";
        mShareData.config.url = "http://game.example/";

        DoInvite(mShareData);
    }

    protected override void SendToFacebookInvite(string extMessage)
    {
    }

    protected override void SendToFacebookUrl()
    {
        doShare();
    }

    void doShare()
    {
        string dump = Util.GetDump(mShareData);
        Util.LogIfNotDist("ShareData dump: \n" + dump);

        IMRelationReqInfo reqInfo = new IMRelationReqInfo();

        // Url and Invite both map to a link dialog. Any other style leaves Type at whatever
        // IMRelationReqInfo starts with.
        if (mShareData.style == ShareStyle.Image)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.IMAGE_DIALOG;
        }
        else if (mShareData.style == ShareStyle.Url)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.LINK_DIALOG;
        }
        else if (mShareData.style == ShareStyle.Invite)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.LINK_DIALOG;
        }

        reqInfo.Title = mShareData.config.title;
        // A null or empty title or description is replaced with placeholder text here. DoInvite
        // passes the same fields through unchanged.
        if (string.IsNullOrEmpty(reqInfo.Title))
        {
            reqInfo.Title = "title is empty";
        }

        reqInfo.Content = mShareData.config.desc;
        if (string.IsNullOrEmpty(reqInfo.Content))
        {
            reqInfo.Content = "content is empty";
        }

        reqInfo.Link = mShareData.config.url;

        reqInfo.ImagePath = mShareData.config.imgUrl;
        reqInfo.ThumbImage = mShareData.config.tumbImgUrl;

        reqInfo.ExtraJson = mShareData.extMessage;
        // The result is only logged, so the caller gets no success or failure signal.
        IMSDKApi.Relation.Share(reqInfo, (iMSDKResult) =>
        {
            Util.LogIfNotDist(iMSDKResult.ToString());
        }, null);
    }

    /// <summary>
    /// Reads from the shareData parameter rather than the field, though InviteToPlay passes
    /// mShareData itself.
    /// </summary>
    private void DoInvite(ShareData shareData)
    {
        string dump = Util.GetDump(shareData);
        Util.LogIfNotDist("mShareData dump: \n" + dump);

        IMRelationReqInfo reqInfo = new IMRelationReqInfo();

        if (shareData.style == ShareStyle.Image)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.IMAGE_DIALOG;
        }
        else if (shareData.style == ShareStyle.Url)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.LINK_DIALOG;
        }
        else if (shareData.style == ShareStyle.Invite)
        {
            reqInfo.Type = IMRelationReqInfo.MessageType.LINK_DIALOG;
        }

        reqInfo.Title = shareData.config.title;
        reqInfo.Content = shareData.config.desc;
        reqInfo.Link = shareData.config.url;

        reqInfo.ImagePath = shareData.config.imgUrl;
        reqInfo.ThumbImage = shareData.config.tumbImgUrl;

        reqInfo.ExtraJson = shareData.extMessage;
        // Uses Relation.Invite instead of Share. The style-to-type mapping matches doShare.
        IMSDKApi.Relation.Invite(reqInfo, (iMSDKResult) =>
        {
            Util.LogIfNotDist(iMSDKResult.ToString());
        }, null);
    }
}
