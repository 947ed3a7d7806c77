/*
 * Exercises the push module. Start initializes it and sets the push channel, and each OnGUI pass
 * draws register, tag and local-notification buttons. Their callbacks write the formatted SDK
 * result into mResultDisplay for the label at the bottom.
 */
using System;
using System.Collections.Generic;
using Tencent.iMSDK;
using UnityEngine;
using Tencent;

// Push是什么？Push（推送）是指推送消息，此方法用户主动获取消息，获取到的消息可以在客户端通知栏显示，也可以做某些特定的功能使用。推送消息分为本地消息和远程消息，即游戏开发者在不同场景可以主动向玩家推送消息。
public class PushSample : BaseSample
{
    private const int PUSH_RECEIVER_TEXT = 1400;
    private const int PUSH_NOTIFICATION_CLICK = 1401;
    private const int PUSH_NOTIFICATION_SHOW = 1402;
    private string mResultDisplay = String.Empty;

    // 打印数据
    public void PrintIMPushResult(IMPushResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    // 打印数据
    public void PrintIMSDKResult(IMSDKResult result)
    {
        mResultDisplay = FormatJson(result.ToUnityString());
    }

    public PushSample()
    { }
    /*
     *  推送模块初始化
     */
    void Start()
    {
        base.Start();
        IMSDKApi.Push.Initialize();

        // 设置绑定推送渠道
        IMSDKApi.Push.SetChannel("XG");
    }


    void OnGUI()
    {
        base.OnGUI();

        // Main sits at (10, 10); each later pair is one vertical call and one horizontal call,
        // which gives two buttons per row, in columns one and two.
        if (GUI.Button(NextHorizontalRect(), "Main"))
        {
            Application.LoadLevel("MainTester");
        }

        // 渠道注册远程推送 返回Token列表
        if (GUI.Button(NextVerticalRect(), "Register"))
        {
            mResultDisplay = "Register";
            // Register and Unregister pass the same string.
            IMSDKApi.Push.Register("iMSDK Test", PrintIMSDKResult);
        }

        // 反注册渠道远程推送
        if (GUI.Button(NextHorizontalRect(), "UnRegister"))
        {
            mResultDisplay = "UnRegister";
            IMSDKApi.Push.Unregister("iMSDK Test", PrintIMSDKResult);
        }

        // 注册渠道远程推送 Tag  返回Token列表
        if (GUI.Button(NextVerticalRect(), "Set Tag"))
        {
            mResultDisplay = "Set Tag ";
            IMSDKApi.Push.SetTag("iMSDK_Test_Tag", PrintIMSDKResult);
        }

        // 反注册渠道远程推送 Tag 
        if (GUI.Button(NextHorizontalRect(), "Delete Tag"))
        {
            mResultDisplay = "Delete Tag";
            IMSDKApi.Push.DelTag("iMSDK_Test_Tag", PrintIMSDKResult);
        }


        // 添加本地消息，消息将在当前设备指定的时间出现
        if (GUI.Button(NextVerticalRect(), "Add Local Notification"))
        {
            // 设置本地消息监听
            IMSDKApi.Push.SetNotificationActionListener(PrintIMPushResult);

            mResultDisplay = "Add Local Notification";

            IMLocalMessage message = new IMLocalMessage();

            message.Content = "iMSDK Local Notification Test";
            message.Title = "iMSDK XG Push Test";

            DateTime datetime = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
            // Milliseconds since the Unix epoch plus 5000; at 1,000,000 ms past the epoch,
            // FireTime is 1,005,000.
            message.FireTime = 5000 + (long)(DateTime.UtcNow - datetime).TotalMilliseconds;  // 5秒后触发
            message.RepeatTpye = 2;
            message.Badge = 2;
            message.AlertAction = "For Test";


            Dictionary<string, string> extras = new Dictionary<string, string>();
            // Extra key-value data sent with the notification.
            extras["imsdk"] = "iMSDK Test For iOS";

            IMSDKApi.Push.AddLocalNotification(message, extras, PrintIMSDKResult);
        }

        // 清除设备上所有的本地消息
        if (GUI.Button(NextHorizontalRect(), "Clear Notification"))
        {
            mResultDisplay = "Clear Notification";
            IMSDKApi.Push.ClearLocalNotifications(PrintIMSDKResult);
        }

        // The label takes the row below Add Local Notification and Clear Notification.
        ShowResultInLabel(mResultDisplay, 450);
    }
}
