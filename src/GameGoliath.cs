/*
 * A singleton analytics front end over GoliathManager that gathers device and player data and
 * posts events through the inherited implementation object. Awake runs base setup, publishes the
 * instance, marks the object to persist across scene loads and starts tracking. OnDestroy clears
 * the instance, so callers should expect Instance to be null outside that span. User data comes
 * from Zalvolio.Data on each send, and every field falls back to an empty string when that data is
 * absent. Generic events convert parameter arrays into dictionaries, log them as JSON through
 * Util.LogIfNotDist and post them, optionally with a Unix timestamp added.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LandaVex;

public class GameGoliath : GoliathManager
{
    private const bool LOGS_ARE_ENABLED = false;

    public static GameGoliath Instance 
    {
        get 
        { 
            return instance; 
        }
    }

    /// <summary>
    /// Set in Awake and reset to null in OnDestroy. Instance returns this field unchanged.
    /// </summary>
    protected static GameGoliath instance;

    // Variables ---------------
    private bool inSession;

    // Methods -----------------
    void Awake()
    {
        // The base setup runs first and GoliathStart runs last, so tracking begins only after the
        // object is registered and marked with DontDestroyOnLoad.
        base.Awake();
        instance = this;
        DontDestroyOnLoad(gameObject);
        base.GoliathStart();
    }

    void Start()
    {

    }

    /// <summary>
    /// Returns false when no Zalvolio.Data is registered, and otherwise returns its IsLogin flag.
    /// </summary>
    private bool HasLoggedIn()
    {
        Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();

        if (data == null)
            return false;

        return data.IsLogin;
    }

    void OnApplicationPause(bool paused)
    {
    }

    void OnApplicationQuit()
    {
    }

    void OnDestroy()
    {
        instance = null;
    }

    /**
     * Send client_init
     * 
     * - user_var: general property of the device. To be sent with all the other init properties.
     *   - 0 user not rooted or jailbroken
     *   - 1 user rooted or jailbroken
     * - notification_enabled: device property for the notification. To be sent with all the other init properties.
     *   - 0 notifications disabled
     *   - 1 notifications enabled
     * - push_token: device property for the notification. To be sent with all the other init properties.
     * - facebook_id: user information. Only set when the user logged in with Facebook.
     * - facebook_id_for_business: user information.
     * - dob: user date of birth
     * - gender: user gender
     */
    public void SendClientInit()
    {
        Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();

        int user_var = 0;
        int notification_enabled = 1;
        string push_token = string.Empty;
        string facebook_id_for_business = string.Empty;

        // The booleans are sent as ints: true becomes 1 and false becomes 0.
        user_var = Util.IsRootedOrJailBroken() ? 1 : 0;
        notification_enabled = (Util.IsNotificationEnabled()) ? 1 : 0;
        push_token = Util.GetPushNotificationDeviceToken();

        // Each guard leaves its field empty when data, its login result or the birthday is null.
        // The event is therefore still sent, with every key present.
        string dob = string.Empty;
        if (data != null &&
            data.IMSDKLoginResult != null &&
            data.IMSDKLoginResult.GuidUserBirthday != null)
        {
            dob = data.IMSDKLoginResult.GuidUserBirthday;
        }

        string gender = string.Empty;
        if (data != null)
        {
            gender = data.Gender.ToString();
        }

        string user_id = string.Empty;
        if (data != null)
        {
            user_id = data.Uid.ToString();
        }

        // Check if the user logged with facebook
        string facebook_id = string.Empty;
        // facebook_id is filled only for the Facebook platform. For any other platform it stays an
        // empty string.
        if (data != null && data.Platform == Apollo.ApolloPlatform.Facebook)
        {
            facebook_id = data.OpenId;
        }

        // The session id is fetched from the implementation on every call, so each init carries
        // the current session.
        string sesionId = implementation.GetSessionId();
        // This dictionary feeds only the log line. PostClientInitEvent receives the values as
        // positional arguments, together with user_id and the session id, which are not in the
        // dictionary, and with three empty-string positions.
        var dict = new Dictionary<string, object>()
        {
            { "user_var", user_var },
            { "notification_enabled" , notification_enabled },
            { "push_token" , push_token },
            { "facebook_id" , facebook_id },
            { "facebook_id_for_business" , facebook_id_for_business },
            { "dob", dob },
            { "gender", gender },
        };

        string asJson = Mit_ServicesUtils.Json.Serialize(dict);
        Util.LogIfNotDist("Goliath client_init params:\n" + asJson);
        implementation.PostClientInitEvent(notification_enabled, push_token, facebook_id, facebook_id_for_business, string.Empty, string.Empty, string.Empty, dob, gender, user_var, user_id, sesionId);
    }

    /**
     * Sends an app_purchase event. Read implementation for arg explanation
     */
    public void SendAppPurchase1(string priceUSD, string productId, string productFamily, string currency, string localPrice, string midasOrderId)
    {
        // priceUSD must parse with float.Parse under the current culture, or the call throws.
        // Because the parse happens after logging, the log line still appears for bad input.
        string logStr = string.Format("SendAppPurchase1() called. priceUSD:{0} productId:{1} productFamily:{2} currency:{3} localPrice:{4} midasOrderId:{5}", priceUSD, productId, productFamily, currency, localPrice, midasOrderId);
        Util.LogIfNotDist(logStr);
        // The parsed price goes to PostSimpleInappPurchase under the event name "in_app_purchase",
        // with an empty string as the final argument.
        implementation.PostSimpleInappPurchase(float.Parse(priceUSD), productId, productFamily, currency, localPrice, midasOrderId, "in_app_purchase", string.Empty);
    }

    /**
     * Sends an app_purchase event. Read implementation for arg explanation
     */
    public void SendAppPurchase2(string priceUSD, string productId, string productFamily, string currency, string localPrice, string midasOrderId)
    {
        string logStr = string.Format("SendAppPurchase2() called. priceUSD:{0} productId:{1} productFamily:{2} currency:{3} localPrice:{4} midasOrderId:{5}", priceUSD, productId, productFamily, currency, localPrice, midasOrderId);

        // A missing Zalvolio.Data leaves user_id empty.
        Zalvolio.Data data = Zalvolio.Manager.Get<Zalvolio.Data>();

        string user_id = string.Empty;
        if (data != null)
        {
            user_id = data.Uid.ToString();
        }

        string sesionId = implementation.GetSessionId();

        // Get unix timestamp
        DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan timeSpan = DateTime.UtcNow - epochStart;
        var timestamp = (int)timeSpan.TotalSeconds;

        // create json dictionary
        var dict = new Dictionary<string, object>()
        {
            { "purchase_value", float.Parse(priceUSD) },
            { "product_id" , productId },
            { "product_family" , productFamily },
            { "local_currency" , currency },
            { "local_price" , localPrice },
            { "midas_order_id" , midasOrderId },
        };
        // purchase_value has already been parsed to a float when the dictionary was built, so a
        // non-numeric priceUSD throws before anything is logged or posted.
        string asJson = Mit_ServicesUtils.Json.Serialize(dict);
        Util.LogIfNotDist("SendAppPurchase2() Goliath in_app_purchase params:\n" + asJson);
        // Unlike SendAppPurchase1, this posts the dictionary itself through the generic PostEvent
        // under "in_app_purchase".
        implementation.PostEvent("in_app_purchase", dict);
    }

    public void SendTerm_PopupShown()
    {
    }

    public void SendTerm_Viewed()
    {
    }

    public void SendTerm_Agreed()
    {
    }

    /// <summary>
    /// Converts the parameter array with Util.LuaValuesToDictionary, logs it as JSON next to the
    /// event name, and posts the same dictionary object.
    /// </summary>
    public void PostEventWithParamList(string eventName, params object[] parameters)
    {
        var dict = Util.LuaValuesToDictionary(parameters);
        string json = Mit_ServicesUtils.Json.Serialize(dict);
        Util.LogIfNotDist(string.Format("Goliath event {0} with params:\n{1}", eventName, json));
        implementation.PostEvent(eventName, dict);
    }

    /// <summary>
    /// Works like PostEventWithParamList but adds a "timestamp" key holding whole seconds since the
    /// Unix epoch in UTC.
    /// </summary>
    public void PostEventWithTimestamp(string eventName, params object[] parameters)
    {
        var dict = Util.LuaValuesToDictionary(parameters);

        // Get unix timestamp
        DateTime epochStart = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan timeSpan = DateTime.UtcNow - epochStart;
        // The int cast drops fractions, so 1700000000.9 seconds becomes 1700000000. Dictionary.Add
        // throws if the converted parameters already contain a "timestamp" key.
        var timestamp = (int)timeSpan.TotalSeconds;

        // add timestamp
        dict.Add("timestamp", timestamp);

        string json = Mit_ServicesUtils.Json.Serialize(dict);
        Util.LogIfNotDist(string.Format("Goliath event {0} with params:\n{1}", eventName, json));
        implementation.PostEvent(eventName, dict);
    }
}
