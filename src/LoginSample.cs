/*
 * Drives the login API from a grid of buttons. Start initializes the login module after the base
 * layout setup. Each OnGUI pass draws a channel header in the top row, then nine buttons three per
 * row through NextRect, then the result label. A button first writes a short status into
 * mResultDisplay, and the Print methods replace it with the formatted result the SDK passes to the
 * callback.
 */
using System;
using System.Collections.Generic;
using Tencent.iMSDK;
using UnityEngine;
using Tencent;

/*
 * @class 登录测试 Sample 
 */
public class LoginSample : BaseSample
{
    // 当前选择的渠道和子渠道
    private string[] mChannels = { "Guest", "Facebook", "Google", "WeChat", "GameCenter", "Garena" };
    private string[] mGarenaSubChannesls = { "GRN_Gas", "GRN_GU", "GRN_FB", "GRN_BT" };
    private int mChannelIndex = 0;
    private int mSubChannelIndex = 0;
    /// <summary>
    /// Static, so every instance shares the same displayed text.
    /// </summary>
    private static string mResultDisplay = string.Empty;

    private List<String> permissionList;


    //  打印方法：封装Callback
    public void PrintIMLoginResult(IMLoginResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    public void PrintIMBindInfoResult(IMBindInfoResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    public void PrintIMSDKResult(IMSDKResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    public LoginSample()
    {
        // The only permission passed to Login.
        List<String> permissions = new List<String>();
        permissions.Add("email");
        permissionList = permissions;
    }

    public override void Start()
    {
        base.Start();
        // 登录模块初始化
        IMSDKApi.Login.Initialize();
    }

    public override void OnGUI()
    {
        base.OnGUI();
        // 展示渠道和子渠道信息
        GUI.Label(new Rect(mXPivot, mYPivot, mItemWidth * 2, mItemHeight), "Channel : " + mChannels[mChannelIndex] + "  SubChannel : " + mGarenaSubChannesls[mSubChannelIndex]);

        // 返回
        if (GUI.Button(NextRect(), "Main"))
        {
            LoadScence("MainTester");
        }

        if (GUI.Button(NextRect(), "Set Kingdom Channel"))
        {
            mResultDisplay = "Set King Channel";
            IMSDKApi.Login.SetChannel("King");
        }

        // 登录
        if (GUI.Button(NextRect(), "Login"))
        {
            mResultDisplay = "Login";
            IMSDKApi.Login.Login(PrintIMLoginResult, permissionList, true, string.Empty);

        }

        // 是否已经登录渠道
        if (GUI.Button(NextRect(), "IsLogin"))
        {
            mResultDisplay = "Is Login : " + IMSDKApi.Login.IsLogin();

        }

        // 快速登录
        if (GUI.Button(NextRect(), "Quick Login"))
        {
            mResultDisplay = "Quick Login";
            IMSDKApi.Login.QuickLogin(PrintIMLoginResult);
        }

        //注销渠道
        if (GUI.Button(NextRect(), "Logout"))
        {
            mResultDisplay = "Logout";
            IMSDKApi.Login.Logout(PrintIMSDKResult);
        }

        // 当前渠道获取登录信息
        if (GUI.Button(NextRect(), "GetLoginResult"))
        {
            mResultDisplay = "Get Login Result of " + mChannels[mChannelIndex];
            // This call returns its result directly, so the status text is replaced within the
            // same pass.
            PrintIMLoginResult(IMSDKApi.Login.GetLoginResult());
        }
        //当前账号绑定到新账号

        if (GUI.Button(NextRect(), "Bind"))
        {
          
            mResultDisplay = "Bind";
            // Passes the channel and sub-channel at the current indices, the same pair the header
            // shows.
            IMSDKApi.Login.Bind(mChannels[mChannelIndex], PrintIMLoginResult, mGarenaSubChannesls[mSubChannelIndex], string.Empty);
        }

        // 获取绑定信息
        if (GUI.Button(NextRect(), "GetBindInfo"))
        {
            mResultDisplay = "Get Bind Info";
            IMSDKApi.Login.GetBindInfo(PrintIMBindInfoResult);
        }

        // Drawn last so that it takes the row below the buttons, 450 pixels tall.
        ShowResultInLabel(mResultDisplay, 450);
    }
}
