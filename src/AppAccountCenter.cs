/*
 * Supplies per-app account parameters through static read-only properties. The first read creates
 * the single instance and runs Init, which fills one AppAccount record, so every property reads
 * the same values for the life of the process. When Util.ForPressPress() is true, the QQ ID and
 * key are overwritten after the defaults are set. TssGameId and PayEnvironment come from fields
 * outside the record, which default to 0 and "release".
 */
using UnityEngine;

public class AppAccountCenter
{
    #region auto
    public static string QQAppID
    {
        get
        {
            return Instance.UseAccount.QQAppID;
        }
    }

    public static string WXAppID
    {
        get
        {
            return Instance.UseAccount.WXAppID;
        }
    }

    public static string AppStoreAddress
    {
        get
        {
            return Instance.UseAccount.AppStoreAddress;
        }
    }
    public static string DH
    {
        get
        {
            return Instance.UseAccount.DH;
        }
    }

    public static uint TssGameId { get { return Instance.tss_game_id; } }
    public static string PayEnvironment { get { return Instance.midas_environment; } }

    public static string QGameKit_WnsID
    {
        get
        {
            return Instance.UseAccount.QGameKit_WnsID;
        }
    }

    public static string MidasAndroidOfferID
    {
        get
        {
            return Instance.UseAccount.Midas_Android_OfferID;
        }
    }

    public static string MidasiOSOfferID
    {
        get
        {
            return Instance.UseAccount.Midas_iOS_OfferID;
        }
    }
    #endregion

    #region 单例

    /// <summary>
    /// Created on first access. Init runs before the instance is first returned, so callers never
    /// see an unfilled record.
    /// </summary>
    private static AppAccountCenter Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AppAccountCenter();
                instance.Init();
            }
            return instance;
        }
    }

    private static AppAccountCenter instance;

    private AppAccountCenter()
    {
    }

    #endregion 单例

    #region 正式/测试/Fake账号参数

    private const int AccountNumber = 2;

    /// <summary>
    /// QQAppKey, WXAppKey, MSDKKey, BundleId and ProductName have no public property, so they are
    /// read only inside this class.
    /// </summary>
    private class AppAccount
    {
        public string QQAppID = string.Empty;
        public string WXAppID = string.Empty;
        public string QQAppKey = string.Empty;
        public string WXAppKey = string.Empty;
        public string MSDKKey = string.Empty;
        public string BundleId = string.Empty;
        public string ProductName = string.Empty;
        public string AppStoreAddress = string.Empty;
        public string DH = string.Empty;
        public string QGameKit_WnsID = string.Empty;
        public string Midas_Android_OfferID = string.Empty;
        public string Midas_iOS_OfferID = string.Empty;
    }

    private AppAccount accounts = new AppAccount();
    private uint tss_game_id = 0;
    /// <summary>
    /// Returned by PayEnvironment, and nothing in this class assigns it again.
    /// </summary>
    private string midas_environment = "release";

    #endregion 正式/测试/Fake账号参数

    #region 初始化
    /// <summary>
    /// Always the single accounts record, and every static account property reads through it.
    /// </summary>
    private AppAccount UseAccount
    {
        get
        {
            return accounts;
        }
    }

    private void Init()
    {
        accounts.QQAppID = "YOUR_QQ_APP_ID";
        accounts.WXAppID = "YOUR_WX_APP_ID";
        accounts.QQAppKey = "YOUR_QQ_APP_KEY";
        accounts.WXAppKey = "YOUR_WX_APP_KEY";
        accounts.MSDKKey = "YOUR_MSDK_KEY";
        accounts.BundleId = "com.example.snakewars";
        accounts.ProductName = "Snake Wars";
        accounts.AppStoreAddress = "YOUR_APP_STORE_ID";
        accounts.DH = "YOUR_DH_KEY";
        accounts.QGameKit_WnsID = "YOUR_QGAMEKIT_WNS_ID";
        accounts.Midas_Android_OfferID = "YOUR_MIDAS_ANDROID_OFFER_ID";
        accounts.Midas_iOS_OfferID = "YOUR_MIDAS_IOS_OFFER_ID";

        // Runs after the defaults, so these QQ values replace them while the WeChat and other
        // fields keep their defaults.
        if(Util.ForPressPress())
        {
            accounts.QQAppID = "YOUR_PRESS_TEST_QQ_APP_ID";
            accounts.QQAppKey = "YOUR_PRESS_TEST_QQ_APP_KEY";
            accounts.QQAppID = "YOUR_PRESS_TEST_QQ_APP_ID";
            accounts.QQAppKey = "YOUR_PRESS_TEST_QQ_APP_KEY";
        }
    }
    #endregion 初始化
}
