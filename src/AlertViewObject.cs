/*
 * Shows a native alert with up to three buttons and hands the tapped button's reply to the stored
 * callback. It then destroys its own GameObject, so each instance serves one alert.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// IOS UIAlertView桥接脚本
/// </summary>
public class AlertViewObject : MonoBehaviour
{

    [DllImport("__Internal")]
    private static extern void _ShowAlertView(string gameObjectName, string title, string content, string btn1Str, string btn2Str, string btn3Str, string btnCallbackFuncName);

    public void ShowAlertView(string title, string content, Action<string> btnCallback, string btn1Str, string btn2Str = null, string btn3Str = null)
    {
        callback = btnCallback;
        // The native call gets this object's name and the handler method's name,
        // "CallbackHandler", so the reply can be routed back here.
        _ShowAlertView(gameObject.name, title, content, btn1Str, btn2Str, btn3Str, "CallbackHandler");
    }

    Action<string> callback;

    void CallbackHandler(string msg)
    {
        if (callback != null)
        {
            callback(msg);
        }

        GameObject.Destroy(this.gameObject);
    }
}
