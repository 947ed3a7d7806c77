/*
 * Shows the start menu: thirteen buttons laid out three per row, each but the last loading the
 * named tester scene, which must be in the build for SceneManager.LoadScene to find it.
 */
using Tencent.iMSDK;
using UnityEngine;

/*
 *  启动界面
 */
public class MainSample : BaseSample
{
    public override void OnGUI()
    {
        base.OnGUI();
        
        // Thirteen NextRect calls fill four full rows and one cell of a fifth; adding or removing
        // a button moves every later one.
        if (GUI.Button(NextRect(), "Auth 模块"))
        {
            LoadScence("AuthTester");
        }

        if (GUI.Button(NextRect(), "Login 模块"))
        {
            LoadScence("LoginTester");
        }
        if (GUI.Button(NextRect(), "Notice 模块"))
        {
            LoadScence("NoticeTester");
        }

        if (GUI.Button(NextRect(), "Relation 模块"))
        {
            LoadScence("RelationTester");
        }

        if (GUI.Button(NextRect(), "Game 模块"))
        {
            LoadScence("GameTester");
        }

        if (GUI.Button(NextRect(), "Help 模块"))
        {
            LoadScence("HelpTester");
        }

        if (GUI.Button(NextRect(), "WebView 模块"))
        {
            LoadScence("WebViewTester");
        }

        if (GUI.Button(NextRect(), "Stat 模块"))
        {
            LoadScence("StatTester");
        }

        if (GUI.Button(NextRect(), "Tool 模块"))
        {
            LoadScence("ToolTester");
        }

        if (GUI.Button(NextRect(), "Pay 模块"))
        {
            LoadScence("PayTester");
        }

        if (GUI.Button(NextRect(), "Push 模块"))
        {
            LoadScence("PushTester");
        }

        if (GUI.Button(NextRect(), "Account 模块"))
        {
            LoadScence("AccountTester");
        }

        if (GUI.Button(NextRect(), "Extend"))
        {
        }
    }
}
