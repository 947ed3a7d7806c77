/*
 * Sends the given open id as the form field openidlist in a POST to a fixed endpoint, with the
 * Apollo access token appended to the query, and hands the response text to a callback.
 * GetLaunchState starts that request on the shared CoroutineManager, and OnGetLaunchState only
 * logs what comes back.
 */
using Apollo;
using System;
using System.Collections;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;

public class LaunchAccountHandler
{
    public enum LaunchStateType
    {
        LST_LaunchFromCenter = 0,
        LST_NotLaunchFromCenter = 1,
        LST_NeverLaunchFromCenter = 2
    }

    private DiffAccountHandler diffAccountHandler = new DiffAccountHandler();

    private LaunchStateHandler stateHandler = new LaunchStateHandler();

    private static string WXUrl = "https://game.weixin.qq.com/cgi-bin/launch/gamelaunchfriend?access_token=";

    public LaunchAccountHandler()
    {
    }

    private IEnumerator GetLaunchData(string openId, Action<string> cb)
    {
        WWWForm form = new WWWForm();
        form.AddField("openidlist", openId);
        string access_token = string.Empty;
        ApolloAccountInfo info = new ApolloAccountInfo();
        // Each Access token in the list overwrites the previous one, so the last one wins. With
        // none, the token stays empty.
        foreach (ApolloToken current in info.TokenList)
        {
            if (current.Type == ApolloTokenType.Access)
            {
                access_token = current.Value;
            }
        }
        string uri = LaunchAccountHandler.WXUrl + access_token;
        WWW www = new WWW(uri, form);
        // Resumes once the request has finished, whether it succeeded or not.
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            www.Dispose();
            Debug.LogError(www.error);
        }
        else
        {
            // The finally block disposes the request even if the callback throws. A null callback
            // only skips delivery.
            try
            {
                string text = www.text;
                if (cb != null)
                {
                    cb(text);
                }
            }
            finally
            {
                www.Dispose();
            }
        }
        yield break;
    }

    public void GetLaunchState(string openId)
    {
        Zalvolio.Manager.Get<CoroutineManager>().StartCoroutine(this.GetLaunchData(openId, new Action<string>(this.OnGetLaunchState)), null);
    }

    public void OnGetLaunchState(string rs)
    {
        Debug.Log("[Snake] launch state:" + rs);
    }

    public void ReportLaunchState()
    {
    }
}
