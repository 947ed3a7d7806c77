/*
 * Offers guest or unplatformed accounts a prompt to bind Facebook, then binds through the IMSDK
 * and passes the result to Lua. Level-ups, payments or integer calls all go through ShowFBTip,
 * which ignores the action and checks only the account platform. A static flag allows one prompt
 * until Quit clears it. The prompt coroutine waits for the start window before opening the bind
 * dialog, whose callback runs the bind.
 */
using System.Collections;
using UnityEngine;
using Tencent.iMSDK;
using Zalvolio;

public class FaceBookBind : Singleton<FaceBookBind>
{
    public enum FaceBookAction
    {
        Default,
        LevelUp,
        PaySucceed,
        QuitTeam,
    }

    public static void Quit()
    {
        Debug.Log("11");
        // Clearing the flag lets the next guest ShowFBTip call start another prompt.
        OnlyOnce = false;
    }

    public static FaceBookBind GetInstance()
    {
        return Singleton<FaceBookBind>.Instance;
    }

    static bool OnlyOnce=false;

    /// <summary>
    /// Non-guest platforms return without touching OnlyOnce.
    /// </summary>
    public void ShowFBTip(FaceBookAction action)
    {
        Zalvolio.Data data = Manager.Get<Zalvolio.Data>();
        Debug.Log(string.Concat(OnlyOnce, "ShowFBTip", data.Platform));
        if (data.Platform == Apollo.ApolloPlatform.Guest || data.Platform == Apollo.ApolloPlatform.None)
        {
            if (OnlyOnce)
                return;
            // Set before the coroutine starts, so a level-up and a payment arriving together start
            // only one wait.
            OnlyOnce = true;
            StartCoroutine(WaitHomeOpen());
        }
    }

    /// <summary>
    /// 等待大厅界面出来再弹提示框
    /// </summary>
    /// <returns></returns>
    System.Collections.IEnumerator WaitHomeOpen()
    {
        while (true)
        {
            // Checks every 2 seconds until the start window exists, then waits 1 more second.
            if (GameObject.Find("Entry/UIRoot/StartGameWindow") == null)
            {
                yield return new WaitForSeconds(2);
            }
            else
            {
                yield return new WaitForSeconds(1);
                break;
            }
            yield return null;
        }
        string showTip = Manager.Get<LocalizationManager>().Get("C_FACEBOOK_BIND_QUESTION", "Snake");
        // Rechecked because the window may close during that second; if so no dialog opens and
        // OnlyOnce stays true.
        if (GameObject.Find("Entry/UIRoot/StartGameWindow") != null)
            Manager.Get<UIManager>().CreateWindow("FaceBookBindWnd", true, new object[] { "facebook", showTip, new FaceBookBindWnd.Callback(OnFBTip) });
        Debug.Log("ShowFBTip");
    }

    //绑定facebook
    void OnFBTip()
    {
        IMSDKManager sdkMgr = Manager.Get<IMSDKManager>();
        // Created once and cached statically, so later binds reuse the same callback.
        if (imLoginResult == null)
        {
            imLoginResult = new IMSDKCallback<IMLoginResult>((IMLoginResult loginResult) =>
            {
                if (loginResult.IMSDKRetCode == 1)
                {
                    Debug.Log("BindPlatform Success!");
                }
                // Lua receives the result whether or not the return code is 1.
                Manager.Get<LuaManager>().CallLuaFunction("StartGameWindow.ShowBindResult", new object[] { loginResult });
            });
        }
        sdkMgr.BindPlatform(Apollo.ApolloPlatform.IOS_FACEBOOK, imLoginResult);
    }

    static IMSDKCallback<IMLoginResult> imLoginResult;


    public void ShowFBTip(int action)
    {
        ShowFBTip((FaceBookAction)action);
    }

    public void CheckPayBind()
    {
        Zalvolio.Data data = Manager.Get<Zalvolio.Data>();
        ulong id = data.Uid;
        if (data.Platform == Apollo.ApolloPlatform.Guest || data.Platform == Apollo.ApolloPlatform.None)
        {
            // PlayerPrefs persists across runs, and HasPay becomes 1 even when ShowFBTip skips the
            // prompt because OnlyOnce is set.
            int hasPay = PlayerPrefs.GetInt("HasPay", 0);
            if (hasPay == 0)
            {
                ShowFBTip(FaceBookAction.PaySucceed);
                PlayerPrefs.SetInt("HasPay", 1);
            }
        }
    }

    public void OnLevelChanged(int newlevel)
    {
        Debug.Log("OnLevelChanged"+ newlevel);
        ShowFBTip(FaceBookAction.LevelUp);
    }
}
