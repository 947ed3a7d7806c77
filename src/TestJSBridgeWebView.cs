/*
 * A test component that stores the input field's text when editing ends. On button click, it
 * normalizes that text into a URL and reads login details. Start looks up the InputField child
 * when none is assigned, then subscribes to end-edit. The click handler maps the login platform to
 * a code and an app id, and reads the access token. A crop handler uploads a photo through
 * QCloudManager under a millisecond-timestamp file name and logs the URL the server returns.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class TestJSBridgeWebView : MonoBehaviour
{
    public InputField input;
    private string url = string.Empty;

    void Start()
    {
        if (null == input)
        {
            // Runs only when no InputField was assigned. A missing child makes Find return null,
            // and GetComponent on it then throws.
            input = transform.Find("InputField").GetComponent<InputField>();
        }
        
        input.onEndEdit.AddListener(InputEndEdit);
    }
    
    void InputEndEdit(string inputStr)
    {
        url = inputStr;
    }


    /// <summary>
    ///  图片裁切回调
    /// </summary>
    /// <param name="photoPath"></param>
	private void CropHandler(string photoPath)
	{
		DateTime date = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
		// This count only serves to vary the upload file name per millisecond.
		long timestamp = (long)(DateTime.Now - date).TotalMilliseconds;

		QCloudManager.Instance.SetAppId("YOUR_QCLOUD_APP_ID", "zennemex");
		// The success callback is set before UploadFile is called.
		QCloudManager.Instance.uploadSuccessCallback = UploadSuccess;
        QCloudManager.Instance.SetSign("YOUR_QCLOUD_SIGN");
        // The file name is "xxx" followed by the millisecond count and ".jpg", so two crops in the
        // same millisecond would share a name.
        QCloudManager.Instance.UploadFile(photoPath, string.Format("xxx{0}.jpg", timestamp), string.Empty);
	}

	/// <summary>
	/// 上传回掉
	/// </summary>
	/// <param name="serverUrl"></param>
	private void UploadSuccess(string serverUrl)
	{
		Debug.LogError("QCloud:" + serverUrl);
	}

    /// <summary>
    /// Called when [button click].
    /// </summary>
    public void OnButtonClick()
    {
        // After trimming, any text that starts with neither "file" nor "http", including empty
        // input or an input such as "abc", is replaced by the bundled demo page.
        url = url.Trim();
        if (!url.StartsWith("file") && !url.StartsWith("http"))
        {
			url = "file:///android_asset/demo.html";
        }

        Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();
        string platformType = "1";
        string appId = string.Empty;
        // Wechat and QRWechat map to "1" with the WeChat app id, QQ maps to "2" with the QQ app
        // id, and Guest maps to "3" with no app id. Every other platform maps to "4".
        switch (data.Platform)
        {
            case Apollo.ApolloPlatform.Wechat:
            case Apollo.ApolloPlatform.QRWechat:
                platformType = "1";
                appId = AppAccountCenter.WXAppID;
                break;
            case Apollo.ApolloPlatform.QQ:
                platformType = "2";
                appId = AppAccountCenter.QQAppID;
                break;
            case Apollo.ApolloPlatform.Guest:
                platformType = "3";
                break;
            default:
                platformType = "4";
                break;
        }

        string loginType = "1";
        string accessToken = string.Empty;
        Apollo.ApolloAccountInfo accountInfo = new Apollo.ApolloAccountInfo();
        Apollo.ApolloResult result = Apollo.IApollo.Instance.GetAccountService().GetRecord(ref accountInfo);
        // accessToken stays empty unless GetRecord reports Success.
        if (result == Apollo.ApolloResult.Success)
        {
            accessToken = accountInfo.GetToken(Apollo.ApolloTokenType.Access).Value;
        }
    }
}
