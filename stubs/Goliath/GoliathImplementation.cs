// Stand-in for the Goliath analytics SDK (LandaVex.GoliathImplementation, its native-backed
// implementation, PostResult, OptionalBool) and its plugin utilities (GalraFen.PluginsUtils).
// Events are queued and posted as JSON to the endpoint; the environment variable GOLIATH_ENDPOINT,
// when set, takes the place of the endpoint the game passes (runs and tests point it here).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

namespace LandaVex
{
    public enum PostResult { Ok = 0, NotStarted = 1, InvalidParameters = 2, Error = 3 }

    public enum OptionalBool { NotSet = -1, False = 0, True = 1 }

    public abstract class GoliathImplementation : MonoBehaviour
    {
        public delegate void EventCallback();
        public delegate void TransmissionSuccessCallback(string receivedDataString, string requestTransmitted);
        public delegate void TransmissionFailureCallback(int errorCode, string requestTransmitted);

        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

        protected string gameId, apiKey, appVersion, host, hmacKey, environment, sender, gameName, userId, sessionId;
        protected int maxEventsPerPackage = 3, transmissionInterval = 2000, serializationInterval = 4000;
        protected bool started;
        private readonly Dictionary<string, string> globalParameters = new Dictionary<string, string>();
        private readonly List<Dictionary<string, object>> queue = new List<Dictionary<string, object>>();
        private float sinceTransmission;
        private EventCallback onStart, onStop, onSendSuccess, onSendError;
        private TransmissionSuccessCallback onTransmissionSuccess;
        private TransmissionFailureCallback onTransmissionFailure;

        public void Setup(string gameId, string apiKey, string appVersion, string endpointUrl, string hmacKey)
        {
            this.gameId = gameId;
            this.apiKey = apiKey;
            this.appVersion = appVersion;
            this.host = Environment.GetEnvironmentVariable("GOLIATH_ENDPOINT") ?? endpointUrl;
            this.hmacKey = hmacKey;
        }

        public void SetEnvironment(string environment) { this.environment = environment; }
        public void SetSender(string sender) { this.sender = sender; }
        public void SetGameName(string gameName) { this.gameName = gameName; }
        public void SetUserId(string userId) { this.userId = userId; }
        public void SetSessionId(string sessionId) { this.sessionId = sessionId; }
        public void SetMaxNumberOfEventsPerPackage(int n) { maxEventsPerPackage = Math.Max(1, n); }
        public void SetTransmissionInterval(int ms) { transmissionInterval = ms; }
        public void SetSerializationInterval(int ms) { serializationInterval = ms; }
        public void SetOnStartCallback(EventCallback cb) { onStart = cb; }
        public void SetOnStopCallback(EventCallback cb) { onStop = cb; }
        public void SetSendSuccessCallback(EventCallback cb) { onSendSuccess = cb; }
        public void SetSendErrorCallback(EventCallback cb) { onSendError = cb; }
        public void SetTransmissionSuccessCallback(TransmissionSuccessCallback cb) { onTransmissionSuccess = cb; }
        public void SetTransmissionFailureCallback(TransmissionFailureCallback cb) { onTransmissionFailure = cb; }

        public string GetAppVersion() { return appVersion; }
        public string GetUserId() { return userId; }
        public string GetSessionId() { return sessionId; }
        public string GetHost() { return host; }
        public string GetGameId() { return gameId; }
        public string GetApiKey() { return apiKey; }
        public string GetHmacKey() { return hmacKey; }
        public int GetMaxNumberOfEventsPerPackage() { return maxEventsPerPackage; }
        public int GetTransmissionInterval() { return transmissionInterval; }
        public int GetSerializationInterval() { return serializationInterval; }
        public string GetPathForSavedFile() { return System.IO.Path.Combine(Application.persistentDataPath, "goliath"); }

        public Dictionary<string, string> GetGlobalParameters()
        {
            return new Dictionary<string, string>(globalParameters);
        }

        public void SetGlobalParameters(Dictionary<string, object> parameters)
        {
            globalParameters.Clear();
            if (parameters != null)
                foreach (KeyValuePair<string, object> kv in parameters)
                    globalParameters[kv.Key] = kv.Value == null ? string.Empty : kv.Value.ToString();
        }

        public void AddGlobalParameter(string key, string value)
        {
            globalParameters[key] = value;
        }

        public void GoliathStart()
        {
            started = true;
            if (onStart != null) onStart();
        }

        public void GoliathStop()
        {
            Transmit();
            started = false;
            if (onStop != null) onStop();
        }

        public PostResult PostEvent(string eventType, Dictionary<string, object> eventParameters)
        {
            if (string.IsNullOrEmpty(eventType))
                return PostResult.InvalidParameters;
            Dictionary<string, object> e = new Dictionary<string, object>();
            foreach (KeyValuePair<string, string> kv in globalParameters) e[kv.Key] = kv.Value;
            if (eventParameters != null)
                foreach (KeyValuePair<string, object> kv in eventParameters) e[kv.Key] = kv.Value;
            e["type"] = eventType;
            e["game_id"] = gameId;
            e["user_id"] = userId;
            e["session_id"] = sessionId;
            e["sender"] = sender;
            e["environment"] = environment;
            e["ts"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            queue.Add(e);
            if (queue.Count >= maxEventsPerPackage)
                Transmit();
            return PostResult.Ok;
        }

        public PostResult PostClientInitEvent(int pushNotificationsEnabled, string pushToken, string facebookID, string facebookIDforBusiness, string googlePlusID, string googleGamerID, string norronorID, string dateOfBirth, string gender, int isDeviceCompromised, string userID, string sessionID)
        {
            userId = userID;
            sessionId = sessionID;
            return PostEvent("client_init", new Dictionary<string, object> {
                { "push_notifications_enabled", pushNotificationsEnabled }, { "push_token", pushToken }, { "facebook_id", facebookID },
                { "facebook_id_for_business", facebookIDforBusiness }, { "google_plus_id", googlePlusID }, { "google_gamer_id", googleGamerID },
                { "norronor_id", norronorID }, { "date_of_birth", dateOfBirth }, { "gender", gender }, { "is_device_compromised", isDeviceCompromised } });
        }

        public PostResult PostSimpleInitEvent(string country, string loginType, string displayName, string email, string notificationId, string serverVersion)
        {
            return PostEvent("init", new Dictionary<string, object> {
                { "country", country }, { "login_type", loginType }, { "display_name", displayName }, { "email", email },
                { "notification_id", notificationId }, { "server_version", serverVersion } });
        }

        public PostResult PostSimpleClientInit(OptionalBool userVar, OptionalBool notificationsEnabled, string pushToken, string facebookId, string facebookIdForBusiness, string googleGamerId, string googlePlusId, string norronorId, string dateOfBirth, string gender)
        {
            return PostEvent("client_init", new Dictionary<string, object> {
                { "user_var", (int)userVar }, { "notifications_enabled", (int)notificationsEnabled }, { "push_token", pushToken },
                { "facebook_id", facebookId }, { "facebook_id_for_business", facebookIdForBusiness }, { "google_gamer_id", googleGamerId },
                { "google_plus_id", googlePlusId }, { "norronor_id", norronorId }, { "date_of_birth", dateOfBirth }, { "gender", gender } });
        }

        public PostResult PostSimpleSession()
        {
            return PostEvent("session", null);
        }

        public PostResult PostSimpleInappPurchase(double purchaseValue, string productId, string productFamily, string localCurrency, string localPrice, string receipt, string eventId, string productSubfamily)
        {
            return PostEvent("in_app_purchase", new Dictionary<string, object> {
                { "purchase_value", purchaseValue }, { "product_id", productId }, { "product_family", productFamily }, { "local_currency", localCurrency },
                { "local_price", localPrice }, { "receipt", receipt }, { "event_id", eventId }, { "product_subfamily", productSubfamily } });
        }

        public PostResult PostSimpleVirtualCurrencyPurchase(string currencyName, string currencyAmount, string productId, string productFamily, string eventId, string productSubfamily)
        {
            return PostEvent("virtual_currency_purchase", new Dictionary<string, object> {
                { "currency_name", currencyName }, { "currency_amount", currencyAmount }, { "product_id", productId },
                { "product_family", productFamily }, { "event_id", eventId }, { "product_subfamily", productSubfamily } });
        }

        public PostResult PostSimpleMatch(long duration, string matchId)
        {
            return PostEvent("match", new Dictionary<string, object> { { "duration", duration }, { "match_id", matchId } });
        }

        protected virtual void Update()
        {
            sinceTransmission += Time.deltaTime * 1000f;
            if (sinceTransmission >= transmissionInterval)
                Transmit();
        }

        private void Transmit()
        {
            sinceTransmission = 0;
            if (queue.Count == 0 || string.IsNullOrEmpty(host))
                return;
            string body = MiniJSON.Json.Serialize(new Dictionary<string, object> { { "game", gameName }, { "events", new List<Dictionary<string, object>>(queue) } });
            queue.Clear();
            string url = host.Contains("://") ? host : "http://" + host;
            Task.Run(async () =>
            {
                try
                {
                    HttpResponseMessage rsp = await http.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/json"));
                    string text = await rsp.Content.ReadAsStringAsync();
                    if (rsp.IsSuccessStatusCode)
                    {
                        if (onSendSuccess != null) onSendSuccess();
                        if (onTransmissionSuccess != null) onTransmissionSuccess(text, body);
                    }
                    else if (onTransmissionFailure != null) onTransmissionFailure((int)rsp.StatusCode, body);
                }
                catch (Exception)
                {
                    if (onSendError != null) onSendError();
                    if (onTransmissionFailure != null) onTransmissionFailure(-1, body);
                }
            });
        }
    }
}

namespace LandaVex.Implementations
{
    public class CnativeGoliathImplementation : GoliathImplementation
    {
    }
}

namespace GalraFen
{
    public static class PluginsUtils
    {
        public static bool IsDevelopmentBuild()
        {
            return UnityEngine.Debug.isDebugBuild;
        }
    }
}
