/*
 * Unity component that, on Awake, adds a CnativeGoliathImplementation to its own GameObject,
 * configures it and then forwards its public calls to it. IsDevelopmentBuild chooses the API key,
 * HMAC key and environment name together, and the endpoint, sender type, game name and batching
 * limits are applied as well. After setup, every method forwards straight to the implementation.
 * The event-posting methods pass their arguments through, and the client-init overloads first turn
 * null or empty strings into string.Empty. The callbacks registered at the end only write log
 * lines, which stay silent while LOGS_ARE_ENABLED is false.
 */
using System.Collections.Generic;
using LandaVex.Implementations;
using UnityEngine;

namespace LandaVex
{
    public class GoliathManager : MonoBehaviour
    {
        /// <summary>
        /// These delegates let PrintAllData pass implementation getter method groups to the debug
        /// formatters below.
        /// </summary>
        private delegate int IntGetter();
        private delegate string StringGetter();
        
        /// <summary>
        /// Because this is a const false, Log never writes, so callback and PrintAllData output is
        /// discarded.
        /// </summary>
        private const bool LOGS_ARE_ENABLED = false;
		/// <summary>
		/// Passed to the implementation by SetSender during every Awake.
		/// </summary>
		private const string SENDER_TYPE = "client";
		
		// Please fill in the details if you want to add your own credentials and testing your own sc_app
		public string gameId = "gameId";
		public string gameName = "gameName";
		/// <summary>
		/// Only one key of each pair is used: the one SetApiKey or SetHmacKey copies in Awake.
		/// Edits made after Awake have no effect.
		/// </summary>
		public string apikeyDevelopment = "apikey";
		public string apikeyProduction = "apikey";
		public string hmacKeyDevelopment = "hmacKey";
		public string hmacKeyProduction = "hmacKey";
		public string version = "version";
		/// <summary>
		/// Whatever the inspector holds here is replaced in Awake before it reaches Setup.
		/// </summary>
		[Header("Distribution版的EndPoint, 在代码中设置")]
		public string endpointUrl = "endpointUrl";
		/// <summary>
		/// Overwritten by SetHmacKey and SetEnvironment in Awake. The initial text is never sent.
		/// </summary>
		private string hmacKey = "hmacKey";
		private string environment = "environment";

		/// <summary>
		/// Applied once after Setup. The public setters below change the implementation directly
		/// and do not update these fields.
		/// </summary>
		public int maxNumberOfEventsPerPackage = 3;
		public int maxTransmissionInterval = 2000;
		public int maxSerializationInterval = 4000;
		
		/// <summary>
		/// Empty until SetApiKey runs, which happens before Setup reads it.
		/// </summary>
		private string apikey = string.Empty;
		/// <summary>
		/// Null until Awake runs. Every public method dereferences it, so calling one earlier
		/// throws NullReferenceException.
		/// </summary>
		protected GoliathImplementation implementation;
		
		/// <summary>
		/// SetImplementation must come first because SetEnvironment, SetSender and SetGameName call
		/// into the implementation. SetApiKey and SetHmacKey must run before Setup, which receives
		/// their results.
		/// </summary>
		protected void Awake()
		{
			SetImplementation();
			SetApiKey();
			SetHmacKey();
			SetEnvironment();
			SetSender();
			SetGameName();
			endpointUrl = "https://analytics.example";
			implementation.Setup(gameId, apikey, version, endpointUrl, hmacKey);
			implementation.SetMaxNumberOfEventsPerPackage(maxNumberOfEventsPerPackage);
			implementation.SetTransmissionInterval(maxTransmissionInterval);
			implementation.SetSerializationInterval(maxSerializationInterval);
			SetCallbacks();
		}

		private void SetImplementation ()
		{
			// AddComponent attaches a new component on each call, so this object gets one
			// implementation per Awake.
			implementation = gameObject.AddComponent<CnativeGoliathImplementation>();
		}
		
		/// <summary>
		/// SetHmacKey and SetEnvironment repeat the same IsDevelopmentBuild check, so keys and
		/// environment always come from the same build type.
		/// </summary>
		private void SetApiKey()
		{
			if (GalraFen.PluginsUtils.IsDevelopmentBuild())
			{
				apikey = apikeyDevelopment;
			}
			else
			{
				apikey = apikeyProduction;
			}
		}

		private void SetHmacKey()
		{
			if (GalraFen.PluginsUtils.IsDevelopmentBuild())
			{
				hmacKey = hmacKeyDevelopment;
			}
			else
			{
				hmacKey = hmacKeyProduction;
			}
		}
		
		private void SetEnvironment()
		{
			if (GalraFen.PluginsUtils.IsDevelopmentBuild())
			{
				environment = "development";
			}
			else
			{
				environment = "production";
			}
			
			implementation.SetEnvironment(environment);			
		}

		private void SetSender()
		{
			implementation.SetSender(SENDER_TYPE);
		}

		private void SetGameName()
		{
			implementation.SetGameName(gameName);
		}
		
		/// <summary>
		/// Every callback only formats a message for Log. The transmission ones include the request
		/// text, and the failure one includes an integer error code.
		/// </summary>
		private void SetCallbacks()
		{
			implementation.SetOnStartCallback(
				delegate
				{
					Log("*** CALLBACK - Start");
				}
			);
			implementation.SetOnStopCallback(
				delegate
				{
					Log("*** CALLBACK - Stop");
				}
			);
			implementation.SetSendSuccessCallback(
				delegate
				{
					Log("*** CALLBACK - SendSuccess");
				}
			);
			implementation.SetSendErrorCallback(
				delegate
				{
					Log("*** CALLBACK - SendError");
				}
			);
			implementation.SetTransmissionSuccessCallback(
				delegate(string receivedDataString, string requestTransmitted)
				{
					Log("*** CALLBACK - Transmission Success - receivedDataString: " + receivedDataString + " - requestTransmitted: " + requestTransmitted);
				}
			);
			implementation.SetTransmissionFailureCallback(
				delegate(int errorCode, string requestTransmitted)
				{
					Log("*** CALLBACK - Transmission Failure - errorCode: " + errorCode + " - requestTransmitted: " + requestTransmitted);
				}
			);
		}
		
		/// <summary>
		/// These public wrappers perform no checks; values go to the implementation unchanged.
		/// </summary>
		public void SetUserId(string userId)
		{
			implementation.SetUserId(userId);
		}
		
		public void SetSessionId(string sessionId)
		{
			implementation.SetSessionId(sessionId);
		}
		
		public Dictionary<string, string> GetGlobalParameters()
		{
			return implementation.GetGlobalParameters();
		}
		
		public void SetGlobalParameters(Dictionary<string, object> globalParameters)
		{
			implementation.SetGlobalParameters(globalParameters);
		}
		
		public void AddGlobalParameter(string key, string value)
		{
			implementation.AddGlobalParameter(key, value);
		}
		
		public void SetMaxNumberOfEventsPerPackage(int eventsNumber)
		{
			implementation.SetMaxNumberOfEventsPerPackage(eventsNumber);
		}
		
		public void SetTransmissionInterval(int interval)
		{
			implementation.SetTransmissionInterval(interval);
		}
		
		public void SetSerializationInterval(int interval)
		{
			implementation.SetSerializationInterval(interval);
		}
		
		public void PostEvent(string eventType, Dictionary<string, object> eventParameters)
		{
			implementation.PostEvent(eventType, eventParameters);
		}
		
		public void GoliathStart()
		{
			implementation.GoliathStart();
		}
		
		public void GoliathStop()
		{
			implementation.GoliathStop();
		}
		
		public string GetPathForSavedFile()
		{
			return implementation.GetPathForSavedFile();
		}
		
		/// <summary>
		/// Each getter method group becomes a delegate for the formatters, which produces one
		/// "name: value" line per setting, including both keys.
		/// </summary>
		protected void PrintAllData()
		{
			Log("All Data\n" + 
	            "### - " + GetDbgParameter_str("version", implementation.GetAppVersion) + "\n" +
				"### - " + GetDbgParameter_str("userId", implementation.GetUserId) + "\n" +
				"### - " + GetDbgParameter_str("sessionId", implementation.GetSessionId) + "\n" +
				"### - " + GetDbgParameter_str("host", implementation.GetHost) + "\n" +
				"### - " + GetDbgParameter_str("gameId", implementation.GetGameId) + "\n" +
				"### - " + GetDbgParameter_str("apiKey", implementation.GetApiKey) + "\n" +
				"### - " + GetDbgParameter_str("hmacKey", implementation.GetHmacKey) + "\n" +
				"### - " + GetDbgParameter_str("path", implementation.GetPathForSavedFile) + "\n" +
				"### - " + GetDbgParameter_int("maxEventsPerPackage", implementation.GetMaxNumberOfEventsPerPackage) + "\n" +
				"### - " + GetDbgParameter_int("transmissionInterval", implementation.GetTransmissionInterval) + "\n" +
				"### - " + GetDbgParameter_int("serializationInterval", implementation.GetSerializationInterval));
		}
		
		/// <summary>
		/// The short overload sends -1 for the push-enabled flag and the device-compromised value
		/// and empty strings for the other ids. userID and sessionID are passed as given, even
		/// null.
		/// </summary>
		protected void PostClientInitEvent(string facebookID, string tokenForbusiness, string userID, string sessionID)
		{
			implementation.PostClientInitEvent(
				-1,
				string.Empty,
				string.IsNullOrEmpty(facebookID) ? string.Empty : facebookID,
				string.IsNullOrEmpty(tokenForbusiness) ? string.Empty : tokenForbusiness,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				string.Empty,
				-1,
				userID,
				sessionID			
			);
		}
		
		/// <summary>
		/// Every optional string becomes string.Empty when null or empty. Both ints, userID and
		/// sessionID pass through untouched.
		/// </summary>
		protected void PostClientInitEvent(int pushNotificationsEnabled, string pushToken, string facebookID, string facebookIDforBusiness, string googlePlusID, string googleGamerID, string norronorID, string dateOfBirth, string gender, int isDeviceCompromised, string userID, string sessionID)
		{
			implementation.PostClientInitEvent(
				pushNotificationsEnabled,
				string.IsNullOrEmpty(pushToken) ? string.Empty : pushToken,							
				string.IsNullOrEmpty(facebookID) ? string.Empty : facebookID,
				string.IsNullOrEmpty(facebookIDforBusiness) ? string.Empty : facebookIDforBusiness,
				string.IsNullOrEmpty(googlePlusID) ? string.Empty : googlePlusID,
				string.IsNullOrEmpty(googleGamerID) ? string.Empty : googleGamerID,
				string.IsNullOrEmpty(norronorID) ? string.Empty : norronorID,
				string.IsNullOrEmpty(dateOfBirth) ? string.Empty : dateOfBirth,
				string.IsNullOrEmpty(gender) ? string.Empty : gender,
				isDeviceCompromised,
                userID,
				sessionID
			);			
		}
		
       protected PostResult PostSimpleInitEvent(string country, string loginType, string displayName, string email, string notificationId, string serverVersion)
		{
			// PostSimple* methods return the implementation's PostResult without inspecting it.
			return implementation.PostSimpleInitEvent(country, loginType, displayName, email, notificationId, serverVersion);
		}
		
		protected PostResult PostSimpleClientInit(OptionalBool userVar, OptionalBool notificationsEnabled, string pushToken, string facebookId, string facebookIdForBusiness, string googleGamerId, string googlePlusId, string norronorId, string dateOfBirth, string gender)
		{
			return implementation.PostSimpleClientInit(userVar, notificationsEnabled, pushToken, facebookId, facebookIdForBusiness, googleGamerId, googlePlusId, norronorId, dateOfBirth, gender);
		}
		
		public PostResult PostSimpleSession()
		{
			return implementation.PostSimpleSession();
		}
		
		public PostResult PostSimpleInappPurchase(double purchaseValue, string productId, string productFamily, string localCurrency, string localPrice, string receipt, string eventId, string productSubfamily)
		{	
			return implementation.PostSimpleInappPurchase(purchaseValue, productId, productFamily, localCurrency, localPrice, receipt, eventId, productSubfamily);
		}

		public PostResult PostSimpleVirtualCurrencyPurchase(string currencyName, string currencyAmount, string productId, string productFamily, string eventId, string productSubfamily)
		{	
			return implementation.PostSimpleVirtualCurrencyPurchase(currencyName, currencyAmount, productId, productFamily, eventId, productSubfamily);
		}
		
		public PostResult PostSimpleMatch(long duration, string matchId)
		{
			return implementation.PostSimpleMatch(duration, matchId);
		}
		
		/// <summary>
		/// With a null getter the line reads "version: NO GETTER". A getter returning null or ""
		/// gives "userId: NULL OR EMPTY".
		/// </summary>
		private string GetDbgParameter_str(string paramName, StringGetter getter)
		{
			string value = "NO GETTER";
			if (getter != null)
			{
				value = getter();
			}

			if (string.IsNullOrEmpty(value))
			{
				value = "NULL OR EMPTY";
			}

			return paramName + ": " + value;
		}

		/// <summary>
		/// There is no empty check here. A getter returning 0 prints "maxEventsPerPackage: 0".
		/// </summary>
		private string GetDbgParameter_int(string paramName, IntGetter getter)
		{
			string value = "NO GETTER";
			if (getter != null)
			{
				value = getter().ToString();
			}

			return paramName + ": " + value;
		}
		
		/// <summary>
		/// Android and iOS map to lowercase names, while WP8 and WebGL keep mixed case. Any other
		/// platform, editor included, yields "unknown".
		/// </summary>
		protected string GetPlatform()
		{
			RuntimePlatform runtimePlatform = Application.platform;
			string platform = string.Empty;
			if (runtimePlatform == RuntimePlatform.Android)
			{
				
				platform = "android";
			}		
			else if (runtimePlatform == RuntimePlatform.IPhonePlayer)
			{					
				platform = "ios";
			}
			else if (runtimePlatform == RuntimePlatform.WP8Player)
			{
				platform = "WP8";
			}
			else if (runtimePlatform == RuntimePlatform.WebGLPlayer)
			{
                platform = "WebGL";
			}			
			else
			{
				platform = "unknown";
			}
			
			return platform;
		}

		/// <summary>
		/// Uses System.Console rather than Unity's Debug.Log.
		/// </summary>
		private static void Log(string logStr)
		{
			if (LOGS_ARE_ENABLED) 
			{
				System.Console.WriteLine(logStr);
			}
		}
	}
}
