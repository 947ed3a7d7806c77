/*
 * Requests notice data from the notice module. Start initializes the module, and each OnGUI pass
 * draws version, language and extra-JSON fields, a fetch button, cache and login toggles, and the
 * result label. Only load-notice results reach the display.
 */
using System;
using Tencent.iMSDK;
using UnityEngine;
using Tencent;

/*
 *  公告
 */
public class NoticeSample : BaseSample
{
    private const string EXTRA_EXAMPLE = "{'key1':'value1','key2':'value2'}";

    // 界面
    private bool mIsLogined = false;
    private bool mIsUseCache = false;
    private string mVersion = "1.0.0";
    private string mLanguage = "en-US";
    private string mExtraJson = EXTRA_EXAMPLE;
    private string mResultDisplay = String.Empty;

    public override void Start()
    {
        base.Start();
        // 公告模块初始化
        IMSDKApi.Notice.Initialize("imsdk");
    }
    public NoticeSample()
    { }
    private void PrintResult(IMSDKResult result)
    {
        // Other result types passed to the callback leave the display unchanged.
        if (result is IMLoadNoticeResult)
        {
            mResultDisplay = FormatJson(result.ToUnityString());
        }
    }

    public override void OnGUI()
    {
        base.OnGUI();

        // No vertical call comes before this one and isPreAdd is false at the end of each pass, so
        // Main lands at the top-left (10, 10); the vertical call that follows starts row two.
        if (GUI.Button(NextHorizontalRect(), "Main"))
        {
            Application.LoadLevel("MainTester");
        }

        // Version and language are limited to 25 characters; the extra field has no limit so
        // EXTRA_EXAMPLE fits whole.
        mVersion = GUI.TextField(NextVerticalRect(), mVersion, 25);
        mLanguage = GUI.TextField(NextHorizontalRect(), mLanguage, 25);
        mExtraJson = GUI.TextField(NextHorizontalRect(), mExtraJson);

        if (GUI.Button(NextVerticalRect(), "Get Notice"))
        {
            // The unedited sample string is sent as null rather than as extra data.
            if(EXTRA_EXAMPLE.Equals(mExtraJson))
            {
                // extra 不赋有效的值，key-value，被服务器用于角色匹配
                mExtraJson = null;
            }
            // The notice type follows the login toggle.
            IMSDKApi.Notice.LoadNoticeData(mVersion, mLanguage, 1, 1, mIsUseCache,
                mIsLogined ? IMNoticeType.SYSTEM_TO_LOGINED : IMNoticeType.SYSTEM_TO_UNLOGINED, mExtraJson, PrintResult);
        }

        mIsUseCache = GUI.Toggle(NextHorizontalRect(), mIsUseCache, !mIsUseCache ? "不缓存图片" : "缓存图片");
        mIsLogined = GUI.Toggle(NextHorizontalRect(), mIsLogined, !mIsLogined ? "登录后" : "登录前");

        ShowResultInLabel(mResultDisplay, 500);
    }
}
