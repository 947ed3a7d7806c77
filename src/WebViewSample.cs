/*
 * Test screen for the SDK's lightweight web view module, drawn with Unity's immediate-mode GUI.
 * Start sets the log level and initializes the module. The action callback is registered only when
 * the "lite initialize" button is pressed. Each button makes one call, or a short sequence of
 * calls, to IMSDKApi.WebViewLite. The three result handlers write their text into the shared
 * testInfo field, and OnGUI shows that field in a label below the last button on every pass.
 */
using UnityEngine;
using System;
using Tencent.iMSDK;

public class WebViewSample : MonoBehaviour
{
    /// <summary>
    /// Text of the most recent result: null until a callback runs, overwritten by whichever
    /// callback ran last, and read by the label in OnGUI.
    /// </summary>
    private string testInfo;

    // Use this for initialization
    void Start ()
    {
        // The log level is set before Initialize is called.
        IMLog.setLevel(IMLog.Level.Log);

        IMSDKApi.WebViewLite.Initialize();
    }

    // Update is called once per frame
    void Update ()
    {
    }

    /// <summary>
    /// A return code of 1 is treated as success, and only then is the ticket appended on its own
    /// line; any other code shows just the code and the message.
    /// </summary>
    private void OnGetTicket(IMWebViewTicketResult result)
    {
        testInfo = "code : " + result.IMSDKRetCode + "\n" + "message : " + result.IMSDKRetMsg;
        if (result.IMSDKRetCode == 1)
        {
            testInfo = testInfo + "\n" + result.Ticket;
        }
    }

    /// <summary>
    /// Same pattern as OnGetTicket: on code 1 the open, back and forward flags are appended, one
    /// per line.
    /// </summary>
    private void OnGetStatus(IMWebViewStatusResult result)
    {
        testInfo = "code : " + result.IMSDKRetCode + "\n" + "message : " + result.IMSDKRetMsg;
        if (result.IMSDKRetCode == 1)
        {
            testInfo = testInfo + "\nis open : " + result.IsOpen;
            testInfo = testInfo + "\ncan go back : " + result.CanGoBack;
            testInfo = testInfo + "\ncan go forward : " + result.CanGoForward;
        }
    }

    /// <summary>
    /// Builds one string from the SDK and third-party codes and messages, the state code and the
    /// extra JSON, then shows it in the label and also writes it to the log.
    /// </summary>
    private void OnAction(IMWebViewActionResult result)
    {
        testInfo = "retCode : " + result.IMSDKRetCode + ", retMsg : " + result.IMSDKRetMsg + "\n imsdkRetCode : " + result.IMSDKRetCode + " imsdkRetMsg : " + result.IMSDKRetMsg 
            + "\n thirdRetCode : " + result.ThirdRetCode  + " thirdRetMsg : " + result.ThirdRetMsg + "\n stateCode : " + result.StateCode + ", retExtraJson : " + result.RetExtraJson;
        IMLog.Log("unity  sample OnAction callback: " + testInfo);
    }

    void OnGUI()
    {
        // The font sizes on the shared skin are set on every pass, before any control is drawn.
        GUI.skin.button.fontSize = 30;
        GUI.skin.label.fontSize = 30;

        // Each button is half the screen wide and a twentieth of its height, and rows are 1.1
        // heights apart. On a screen 1920 pixels high, height is 96 and space is
        // Convert.ToInt32(105.6) = 106, so rows start at 10, 116, 222 and so on.
        int width = Screen.width / 2;
        int height = Screen.height/20;
        int top = 10;
        int space = Convert.ToInt32(height*1.1);

        if (GUI.Button(new Rect(0, top, width, height),"Main Menu"))
        {
            Application.LoadLevel("MainTester");
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite initialize"))
        {
            // Registers OnAction as the action callback; before this button is pressed, no action
            // results reach testInfo.
            IMSDKApi.WebViewLite.SetWebViewActionCallback(OnAction, true);
        }

        top += space;
        string info;
        if (GUI.Button(new Rect(0, top, width, height), "call js"))
        {
            // Sends a fixed JSON object with three string keys.
            info = "{\"key3\":\"value3\",\"key2\":\"value2\",\"key1\":\"value1\"}";
            IMSDKApi.WebViewLite.CallJs (info);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height),"lite set size"))
        {
            // Sets a fixed size of 700 by 1200 and turns on centering without opening a page.
            IMSDKApi.WebViewLite.SetSize(700, 1200);
            IMSDKApi.WebViewLite.SetCenter(true);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite open url"))
        {
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", false, false, null);
        }

        // Extra JSON shared by the three "with extra" buttons, setting isneedticket to false;
        // their plain counterparts pass null instead.
        string extrajson = "{\"isneedticket\":false}";
        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite open url with extra"))
        {
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", false, false, extrajson);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "full screen with tool bar"))
        {
            // Centering, a size equal to the screen and the full-screen flag are all set before
            // OpenUrl, whose second argument is true here, matching the tool bar label.
            IMSDKApi.WebViewLite.SetCenter(true);
            IMSDKApi.WebViewLite.SetSize(Screen.width, Screen.height);
            IMSDKApi.WebViewLite.SetFullScreen(true);
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", true, false, null);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "full screen with tool bar with extra"))
        {
            IMSDKApi.WebViewLite.SetCenter(true);
            IMSDKApi.WebViewLite.SetSize(Screen.width, Screen.height);
            IMSDKApi.WebViewLite.SetFullScreen(true);
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", true, false, extrajson);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite open url with browser"))
        {
            // Here the third OpenUrl argument is true, matching the browser label, and the second
            // is false.
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", false, true, null);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite open url with browser with extra"))
        {
            IMSDKApi.WebViewLite.OpenUrl("https://www.baidu.com", false, true, extrajson);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height),"lite close"))
        {
            IMSDKApi.WebViewLite.Close();
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite get status"))
        {
            // The status does not come back as a return value; it is delivered to OnGetStatus,
            // which writes it into testInfo.
            IMSDKApi.WebViewLite.GetStatus(OnGetStatus);
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite back"))
        {
            IMSDKApi.WebViewLite.GoBack();
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite forward"))
        {
            IMSDKApi.WebViewLite.Forward();
        }

        top += space;
        if (GUI.Button(new Rect(0, top, width, height), "lite get ticket"))
        {
            // The ticket is also delivered through a callback, OnGetTicket, which updates
            // testInfo.
            IMSDKApi.WebViewLite.GetTicket(OnGetTicket);
        }

        top += space;
        // The label spans the full screen width (width * 2) and has a fixed height of 1000 pixels,
        // so results of several lines fit below the buttons.
        GUI.Label (new Rect (0, top, width * 2, 1000), testInfo);
    }
}
