// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): nothing is drawn; once initialized
// every placement is ready and a shown ad ends at once as Finished. The SDK's listeners
// (AddListener) hear each shown ad start and finish.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed = 0,
        Skipped = 1,
        Finished = 2,
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
        public string gamerSid;
    }

    public class MetaData
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public MetaData(string category)
        {
            this.category = category;
        }

        public string category { get; private set; }

        public void Set(string key, object value)
        {
            values[key] = value;
        }

        public object Get(string key)
        {
            object v;
            return values.TryGetValue(key, out v) ? v : null;
        }
    }

    public interface IUnityAdsListener
    {
        void OnUnityAdsReady(string placementId);
        void OnUnityAdsDidError(string message);
        void OnUnityAdsDidStart(string placementId);
        void OnUnityAdsDidFinish(string placementId, ShowResult showResult);
    }

    public static class Advertisement
    {
        private static readonly List<IUnityAdsListener> listeners = new List<IUnityAdsListener>();

        public static void AddListener(IUnityAdsListener listener)
        {
            listeners.Add(listener);
        }

        public static void RemoveListener(IUnityAdsListener listener)
        {
            listeners.Remove(listener);
        }

        public static bool isInitialized { get; private set; }

        public static bool testMode { get; private set; }

        public static void Initialize(string gameId, bool testMode)
        {
            isInitialized = !string.IsNullOrEmpty(gameId);
            Advertisement.testMode = testMode;
        }

        /// <summary>
        /// The body is empty, so this stub drops the metadata, whereas Unity Ads passes it on to
        /// the SDK.
        /// </summary>
        public static void SetMetaData(MetaData data)
        {
        }

        public static bool IsReady(string placementId)
        {
            return isInitialized && !string.IsNullOrEmpty(placementId);
        }

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult result = IsReady(placementId) ? ShowResult.Finished : ShowResult.Failed;
            foreach (IUnityAdsListener l in listeners.ToArray())
            {
                if (result == ShowResult.Finished)
                    l.OnUnityAdsDidStart(placementId);
                else
                    l.OnUnityAdsDidError("placement not ready: " + placementId);
                l.OnUnityAdsDidFinish(placementId, result);
            }
            if (options != null && options.resultCallback != null)
                options.resultCallback(result);
        }
    }
}
