/*
 * Exercises the relation module. Each OnGUI pass draws a channel header, a silent/dialog toggle
 * and buttons that initialize the module, cycle the channel, and invite, send or share text, links
 * or images, along with friend-list and launch-result calls, then the result label. Message
 * buttons build an IMRelationReqInfo, pass it to the SDK and show its formatted fields.
 * PrintResult, PrintIMRelationResult and PrintLaunchResult replace that text with whatever the SDK
 * passes back. Start only runs the base setup.
 */
using System;
using Tencent.iMSDK;
using UnityEngine;
using Tencent;
using UnityEngine.SceneManagement;

//    分享到相关渠道：分享　／　邀请　／　送礼　／　给好友发送消息　等功能均需要调用到第三方渠道，不依赖于账号，属于独立功能
public class RelationSample : BaseSample
{
    private string mResultDisplay = String.Empty;
    private bool mIsSilent = false;

    // 渠道信息
    private string[] mChannels = { "Email", "SMS", "Line", "Twitter" };

    /// <summary>
    /// Indexes mChannels; the header shows this entry.
    /// </summary>
    private int mChannelIndex = 0;

    public RelationSample()
    {

    }

    void PrintResult(IMSDKResult result)
    {
        if (result is IMSDKResult)
        {
            mResultDisplay = FormatJson(result.ToUnityString());
        }
    }

    void PrintLaunchResult(IMLaunchResult result)
    {
        if (result is IMLaunchResult)
        {
            mResultDisplay = FormatJson(result.ToUnityString());
        }
    }

    /// <summary>
    /// Unlike PrintResult and PrintLaunchResult, this applies no type check.
    /// </summary>
    void PrintIMRelationResult(IMRelationResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    public override void Start()
    {
        base.Start();
    }

    public override void OnGUI()
    {
        base.OnGUI();

        // 展示渠道和子渠道信息
        GUI.Label(new Rect(mXPivot, mYPivot, mItemWidth * 2, mItemHeight), "Channel : " + mChannels[mChannelIndex]);
        // Main, the toggle and Initialize take three cells of the top row starting at (10, 10),
        // since no vertical call comes first.
        if (GUI.Button(NextHorizontalRect(), "Main"))
        {
            LoadScence("MainTester");
        }

        // When on, messages use the plain TEXT, LINK or IMAGE types; when off, they use the
        // _DIALOG variants.
        mIsSilent = GUI.Toggle(NextHorizontalRect(), mIsSilent, (!mIsSilent) ? "弹窗分享" : "静默分享");

        if (GUI.Button(NextHorizontalRect(), "Initialize"))
        {
            IMSDKApi.Relation.Initialize();
        }

        if (GUI.Button(NextVerticalRect(), "Switch And setChannel"))
        {
            // Advances before sending, so with four channels the first press sets index 1, and a
            // press at index 3 wraps to 0.
            mChannelIndex++;
            mChannelIndex %= mChannels.Length;

            IMSDKApi.Relation.SetChannel(mChannels[mChannelIndex]);
        }

        // 邀请好友
        if (GUI.Button(NextHorizontalRect(), "Invite"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Title = "Invite Friend";
            req.Content = "hello,buddy play game with me";

            IMSDKApi.Relation.Invite(req, PrintResult);

            // Set after the request is made; if the callback has already run, this text replaces
            // its output.
            mResultDisplay = "Executing Invite with params : \n" + FormatJson(req.ToUnityString());
        }

        if (GUI.Button(NextVerticalRect(), "Send Text"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.TEXT : IMRelationReqInfo.MessageType.TEXT_DIALOG;
            req.Title = "Send Text";
            req.Content = "iMSDK Test with Send Text";
            req.Link = "http://www.qq.com";
            req.ImagePath = "http://mat1.gtimg.com/news/2013pic/picLogo.png";

            IMSDKApi.Relation.SendMessage(req, PrintResult);

            // The request's Unity string is run through FormatJson so the parameters show
            // indented.
            mResultDisplay = "Executing SendText with params : \n" + FormatJson(req.ToUnityString());
        }


        if (GUI.Button(NextHorizontalRect(), "Send Link"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.LINK : IMRelationReqInfo.MessageType.LINK_DIALOG;
            req.Title = "Send Link";
            req.Content = "iMSDK Test with Send Link";
            req.Link = "http://www.qq.com";
            req.ImagePath = "http://mat1.gtimg.com/news/2013pic/picLogo.png";

            IMSDKApi.Relation.SendMessage(req, PrintResult);

            mResultDisplay = "Executing SendLink with params : \n" + FormatJson(req.ToUnityString());
        }

        if (GUI.Button(NextHorizontalRect(), "Send Image"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.IMAGE : IMRelationReqInfo.MessageType.IMAGE_DIALOG;
            req.Title = "Send Image";
            req.Content = "iMSDK Test with Send Image";
            req.Link = "http://www.qq.com";
            req.ImagePath = "http://mat1.gtimg.com/news/2013pic/picLogo.png";

            IMSDKApi.Relation.SendMessage(req, PrintResult);

            mResultDisplay = "Executing Send Image with params : \n" + FormatJson(req.ToUnityString());
        }

        // Send Link and Send Image filled the row, so this horizontal call finds x past the screen
        // width and opens a new row; Share Link and Share Image follow in columns two and three.
        if (GUI.Button(NextHorizontalRect(), "Share Text"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.TEXT : IMRelationReqInfo.MessageType.TEXT_DIALOG;
            req.Title = "Share Text";
            req.Content = "iMSDK Test with Share Text";
            req.Link = "http://www.qq.com";
            req.ImagePath = "http://mat1.gtimg.com/news/2013pic/picLogo.png";

            IMSDKApi.Relation.Share(req, PrintResult);

            mResultDisplay = "Executing Share Text with params : \n" + FormatJson(req.ToUnityString());
        }

        if (GUI.Button(NextHorizontalRect(), "Share Link"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.LINK : IMRelationReqInfo.MessageType.LINK_DIALOG;
            req.Title = "Share Link";
            req.Content = "iMSDK Test with Share Link";
            req.Link = "http://www.qq.com";
            req.ImagePath = "http://mat1.gtimg.com/news/2013pic/picLogo.png";

            IMSDKApi.Relation.Share(req, PrintResult);

            mResultDisplay = "Executing Share Link with params : \n" + FormatJson(req.ToUnityString());
        }

        if (GUI.Button(NextHorizontalRect(), "Share Image"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.IMAGE : IMRelationReqInfo.MessageType.IMAGE_DIALOG;
            req.Title = "Share Image";
            req.Content = "iMSDK Test with Share Image";
            req.Link = "http://www.qq.com";

            // 通过截图），保存并且分享
            Application.CaptureScreenshot("imsdk.png");
            // The image path is the screenshot file name under persistentDataPath.
            req.ImagePath = Application.persistentDataPath + "/imsdk.png";

            IMSDKApi.Relation.Share(req, PrintResult);

            mResultDisplay = "Executing Share Image with params : \n" + FormatJson(req.ToUnityString());
        }

        // Wraps to start the next row in the same way, and the two friend-list buttons complete
        // it.
        if (GUI.Button(NextHorizontalRect(), "Send Link message"))
        {
            IMRelationReqInfo req = new IMRelationReqInfo();
            req.Type = mIsSilent ? IMRelationReqInfo.MessageType.LINK : IMRelationReqInfo.MessageType.LINK_DIALOG;
            req.Title = "IMSDK_title";
            req.Content = "IMSDK_content";
            req.Link = "https://fb.me/YOUR_APP_ID?roomid=123&openid=YOUR_OPEN_ID";
            req.ImagePath =
                "http://ww1.sinaimg.cn/mw690/6daae39ejw1efrviwsz2oj21jk15otkj.jpg";
            IMSDKApi.Relation.SendMessage(req, PrintResult);

            mResultDisplay = "Executing Share Image with params : \n" + FormatJson(req.ToUnityString());
        }

        if (GUI.Button(NextHorizontalRect(), "Get friendList"))
        {
            // The two friend-list requests differ only in the first string and the three integer
            // arguments.
            IMSDKApi.Relation.GetFriendList("facebook_friendlist", PrintIMRelationResult, 0, 0, -1, "");
            mResultDisplay = "Friendlist : \n";
        }

        if (GUI.Button(NextHorizontalRect(), "Get friendList(Invitable)"))
        {
            IMSDKApi.Relation.GetFriendList("", PrintIMRelationResult, 1, 100, 1, "");
            mResultDisplay = "Friendlist : \n";
        }

        if (GUI.Button(NextHorizontalRect(), "get luanch result"))
        {
            // Passes a channel name and null, and reports through PrintLaunchResult.
            IMSDKApi.Relation.HandleResult("Facebook",null,PrintLaunchResult);
            mResultDisplay = "Friendlist : \n";
        }

        // Shares its caption with the previous button but resets the handled launch result.
        if (GUI.Button(NextHorizontalRect(), "get luanch result"))
        {
            IMSDKApi.Relation.ResetHandleResult();
            mResultDisplay = "ResetHandleResult";
        }
        // Drawn last so that it sits below the two launch-result buttons, 500 pixels tall.
        ShowResultInLabel(mResultDisplay, 500);
    }
}
