// Stand-in for the vendor's mobile services plugins (Mit_McServices: rate popup, newsfeed board,
// company info pages; Mit_ServicesUtils: plugin utilities and its bundled MiniJSON). No store, web
// page or message board exists here: the rate popup counts sessions in PlayerPrefs and, when the
// game's conditions hold, runs the game's own popup; the newsfeed has no messages.
using System;
using UnityEngine;

namespace Mit_ServicesUtils
{
    public static class PluginsUtils
    {
        public static bool IsDevelopmentBuild()
        {
            return Debug.isDebugBuild;
        }

        public static string GetApplicationId()
        {
            return Application.identifier;
        }
    }

    public static class Json
    {
        public static object Deserialize(string json)
        {
            return MiniJSON.Json.Deserialize(json);
        }

        public static string Serialize(object obj)
        {
            return MiniJSON.Json.Serialize(obj);
        }
    }
}

namespace Mit_McServices.Rate.Settings
{
    public class RateTexts
    {
        public string Title, Message, LaterButton, RateButton;

        public RateTexts(string title, string message, string laterButton, string rateButton)
        {
            Title = title; Message = message; LaterButton = laterButton; RateButton = rateButton;
        }
    }

    public class RateSettings
    {
        public bool WillUseNativePopup;
        public bool ShouldUseIOSNativePopup;
        public RateTexts Texts;
        public float MinimumActiveTimePerSession;
        public int QuestionLimitPerVersion;
        public int MinimumSessionStarts;
        public float MinimumDaysInterval;
        public int MinimumPositiveExperiences;
    }
}

namespace Mit_McServices.Rate
{
    using Mit_McServices.Rate.Settings;

    public abstract class RateManager : MonoBehaviour
    {
        protected static RateManager instance;
        private const string KeySessions = "McRate.Sessions", KeyAsked = "McRate.Asked.", KeyLastAsk = "McRate.LastAsk", KeyRated = "McRate.Rated";

        public static RateManager Instance
        {
            get { return instance; }
        }

        protected void Awake()
        {
            instance = this;
        }

        public abstract RateSettings GetSettings();

        protected virtual void CustomRatePopupBehaviour(Action rateBehaviour, Action cancelBehaviour)
        {
            cancelBehaviour();
        }

        protected virtual bool RateIsEnabled() { return true; }

        protected virtual bool ConditionsAreMet() { return true; }

        protected virtual string GetVersionString() { return Application.version; }

        protected virtual void OnPopupShown() { }

        protected virtual void OnPopupDismissed() { }

        public void Initialize()
        {
            PlayerPrefs.SetInt(KeySessions, PlayerPrefs.GetInt(KeySessions, 0) + 1);
        }

        public void ShowPopupOnConditions()
        {
            RateSettings s = GetSettings();
            string askedKey = KeyAsked + GetVersionString();
            double days = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalDays - double.Parse(PlayerPrefs.GetString(KeyLastAsk, "0"));
            if (s == null || !RateIsEnabled() || !ConditionsAreMet() || PlayerPrefs.GetInt(KeyRated, 0) == 1
                || PlayerPrefs.GetInt(KeySessions, 0) < s.MinimumSessionStarts
                || PlayerPrefs.GetInt(askedKey, 0) >= s.QuestionLimitPerVersion || days < s.MinimumDaysInterval)
                return;
            PlayerPrefs.SetInt(askedKey, PlayerPrefs.GetInt(askedKey, 0) + 1);
            PlayerPrefs.SetString(KeyLastAsk, (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalDays.ToString(System.Globalization.CultureInfo.InvariantCulture));
            OnPopupShown();
            CustomRatePopupBehaviour(
                () => { PlayerPrefs.SetInt(KeyRated, 1); OnPopupDismissed(); },
                () => { OnPopupDismissed(); });
        }
    }
}

namespace Mit_McServices.Newsfeed.Settings
{
    public class NewsfeedSettings
    {
        public string ApplicationId;
        public bool IsSandbox;
        public bool HasToShowBadge;
        public float MinimumSessionDuration;
    }
}

namespace Mit_McServices.Newsfeed
{
    using Mit_McServices.Newsfeed.Settings;

    public abstract class NewsfeedManager : MonoBehaviour
    {
        protected static NewsfeedManager instance;

        public static NewsfeedManager Instance
        {
            get { return instance; }
        }

        protected void Awake()
        {
            instance = this;
        }

        public abstract NewsfeedSettings Game_GetSettings();
        public virtual void Game_OnBoardWillAppear() { }
        public virtual void Game_OnBoardDidAppear() { }
        public virtual void Game_OnBoardWillDisappear() { }
        public virtual void Game_OnBoardDidDisappear() { }
        public virtual void Game_OnAvailabilityChanged(uint availability) { }
        public virtual void Game_OnUnreadMessagesCountChanged(uint currentUnreadMessagesCount) { }

        /// <summary>
        /// This stub shows no board. It raises the four board callbacks back to back, in
        /// appear-then-disappear order.
        /// </summary>
        public void ShowBoard()
        {
            Game_OnBoardWillAppear();
            Game_OnBoardDidAppear();
            Game_OnBoardWillDisappear();
            Game_OnBoardDidDisappear();
        }

        /// <summary>
        /// Counts are fixed at zero and no urgent board is ever available here, since the stub
        /// holds no messages.
        /// </summary>
        public uint GetMessagesCount() { return 0; }
        public uint GetUnreadMessagesCount() { return 0; }
        public uint GetUnreadUrgentMessagesCount() { return 0; }
        public bool CanShowUrgentBoard() { return false; }
    }
}

namespace Mit_McServices.CompanyInfo
{
    public class CompanyInfoManager : MonoBehaviour
    {
        private static CompanyInfoManager instance;

        public static CompanyInfoManager Instance
        {
            get { return instance ?? (instance = new CompanyInfoManager()); }
        }

        /// <summary>
        /// These three methods open no page in this stub.
        /// </summary>
        public void DisplayCorporateInfo() { }

        public void DisplayMoreGamesPage() { }

        public void DisplayCustomerSupportPage() { }
    }
}
