using PbProtocol;
using System;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;
#if UNITY_ANDROID || UNITY_IOS
using UnityEngine.Advertisements;
#endif

public class AdsManager : IManager {
   public enum TargetAdMode {
      Disabled = 0,     // the final decision is disabled target ad for player
      PlayerDecide = 1, // the player needs decide if to enable target ad
      Enabled = 2,      // the final decision is enable target ad for player
      Unknown = 3       // not know or wait for server's reply
   }

   public static int ShowResult_Failed = 0; // UnityEngine.Advertisements.ShowResult.Failed;
   public static int ShowResult_Skipped = 1; // UnityEngine.Advertisements.ShowResult.Skipped;
   public static int ShowResult_Finished = 2; // UnityEngine.Advertisements.ShowResult.Finished;

   List<InterstitialConf> interstitialConfs = new List<InterstitialConf>();
   public List<AttrItem> rewardAttrItems = new List<AttrItem>();
   int loginCount = 0;
   int _collectedRewardCnt = 0; // beginning from 0
   public int collectedRewardCnt { 
      get {
         Util.LogIfNotDist("Progressive Ads. Get collectedRewardCnt:" + _collectedRewardCnt);
         return _collectedRewardCnt; 
      } set { 
         _collectedRewardCnt = value; 
         Util.LogIfNotDist("Progressive Ads. Set collectedRewardCnt:" + value);
      }
   }

   int _adsTargetStatus = 0;       // 0.disabled; 1.enabled
   public int adsTargetStatus {     // use this to get & set target ad statu
      get { return _adsTargetStatus; }
      set { 
         _adsTargetStatus = value; 
         EnableTargeted(_adsTargetStatus == 1);
      }
   }

   public int curBattleCount = 0;

   /// <summary>
   /// get the number of battles between interstitial ads for the current login times
   /// </summary>
   /// <returns>battle interval, 0 means no interstitial ad</returns>
   public int GetInterstitialAdBattleIndex() {
      if (interstitialConfs.Count == 0) {
         return 0;
      }

      object[] rets = Manager.Get<LuaManager>().CallLuaFunction("RookieData.GetLoginTimes");
      if(rets.Length == 0) {
         return 0;
      }
      Util.LogIfNotDist("type:" + rets[0].GetType().Name);      // rets[0]->double
      int num = (int)((double)rets[0]);
      Util.LogIfNotDist("num:" + num);

      for(int i = 0; i < interstitialConfs.Count; i++) {
         InterstitialConf cfg = interstitialConfs[i];
         if(num == cfg.LoginTimes) {
            return cfg.BattleCnt;
         }
      }

      return interstitialConfs[interstitialConfs.Count-1].BattleCnt;    // show the longest interval
   }

   public TargetAdMode GetTargetAdMode() {
      int euAdState = Manager.Get<Data>().DataLogin.eeaOrSwitzerlandState;
      int age16RelaState = Manager.Get<Data>().DataLogin.age16RelaState;
      if (euAdState == 0) {
         return TargetAdMode.Unknown;
      } else if (euAdState == 1) {
         if (age16RelaState == 0) {
            return TargetAdMode.Unknown;
         } else if (age16RelaState == 1) {
            return TargetAdMode.Disabled;
         } else if (age16RelaState == 2) {
            return TargetAdMode.PlayerDecide;
         } else {
            throw new Exception("Unknow age16RelaState value:" + age16RelaState);
         }
      } else if (euAdState == 2) {
         return TargetAdMode.Enabled;
      } else {
         throw new Exception("Unknow eeaOrSwitzerlandState value:" + euAdState);
      }
   }

   public string placementId_interstitials { 
      get { return Util.IsDistributionVersion() ? "interstitials" : "interstitialsdev"; }
   }

   public string placementIdPrefix_progressVideoRewarded { 
      get { return Util.IsDistributionVersion() ? "rewarded" : "rewardeddev"; }
   }

   public string placementId_endless {
      get { return Util.IsDistributionVersion() ? "endless" : "endlessdev"; }
   }

	public bool Init()	{
      curBattleCount = 0;
      
#if UNITY_ANDROID || UNITY_IOS
      string gameId = "YOUR_ANDROID_ADS_GAME_ID";
      if (Application.platform == RuntimePlatform.Android) {
         gameId = "YOUR_ANDROID_ADS_GAME_ID";
      } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
         gameId = "YOUR_IOS_ADS_GAME_ID";
      }
      Advertisement.Initialize(gameId, Util.IsDistributionVersion() == false);
#endif
      BaseNetHandler netHandler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
      Util.LogIfNotDist("Progressive AdsManager. CS_Ntf_ProgressiveVedioReward ntf registerd ");
      return true;
   }

   public void Reset() {
      collectedRewardCnt = 0;
      curBattleCount = 0;
   }

   public void Shutdown() {    // release DC related resources
      collectedRewardCnt = 0;
      curBattleCount = 0;
   }

	public void OnNotifyInterstitialConf(CSPkg pkg, byte[] buffer)	{
      Data data = Manager.Get<Data>();
      if (pkg.CSHead.Result != 0) {
		  return;
	  }

      if (pkg.ProtocolBody.InterstitialConfNtf != null) {
         List<InterstitialConf> conf = pkg.ProtocolBody.InterstitialConfNtf.Array;
         interstitialConfs.Clear();
         for (int i = 0; i < conf.Count; i++) {
            interstitialConfs.Add(conf[i]);
         }
      }
   }

   public void OnNotifyPaidStatus(CSPkg pkg, byte[] buffer) {
      if (pkg.CSHead.Result != 0) {
		  return;
	  }

      if (pkg.ProtocolBody.PayStatusNtf != null) {
         Manager.Get<Data>().DataLogin.hasPaid = (pkg.ProtocolBody.PayStatusNtf.HasPaid == 0) ? false : true;
      }
   }

   public void OnNotifyProgressiveVideoRewards(CSPkg pkg, byte[] buffer) {
      Data data = Manager.Get<Data>();
      if (pkg.CSHead.Result != 0) {
         return;
      }

      if (pkg.ProtocolBody.ProgressiveVedioRewardNtf != null) {
         collectedRewardCnt = pkg.ProtocolBody.ProgressiveVedioRewardNtf.ReceivedRewardCnt;

         AttrItemArray attrs = pkg.ProtocolBody.ProgressiveVedioRewardNtf.Rewards;
         rewardAttrItems.Clear();
         for (int i = 0; i < attrs.Count; i++) {
            rewardAttrItems.Add(attrs.Array[i]);
         }
      }
   }

   public void EnableTargeted(bool enable) {
#if UNITY_ANDROID || UNITY_IOS
      MetaData metaData = new MetaData("gdpr");
      metaData.Set("consent", enable ? "true" : "false");
      Advertisement.SetMetaData(metaData);
#endif
   }

   public bool IsAdReady(string placementId) {
#if UNITY_ANDROID || UNITY_IOS
      return Advertisement.IsReady(placementId);
#else
      return false;
#endif
   }

   public bool IsInterstitialAdReady() {
      return IsAdReady(placementId_interstitials);
   }

   public bool IsProgressVideoRewardedAdReady(int index) {
      return IsAdReady(placementIdPrefix_progressVideoRewarded + index);
   }

   public bool IsEndlessAdReady() {
      return IsAdReady(placementId_endless);
   }

   public void ShowAd(string placementId, Action<int> callback) {
      Util.ShowWaitingWnd(true);
#if UNITY_ANDROID || UNITY_IOS
      ShowOptions options = new ShowOptions();
      options.resultCallback = delegate(ShowResult result) {
         Util.DestroyWaitingWndIfExists();
         callback?.Invoke((int)result);
      };
      Advertisement.Show(placementId, options);
#endif
   }

   public void ShowInterstitialsAd(Action<int> callback) {
      ShowAd(placementId_interstitials, callback);
   }

   public void ShowProgressVideoRewardedVideoAd(int index, Action<int> callback) {
      ShowAd(placementIdPrefix_progressVideoRewarded + index, callback);
   }

   public void ShowEndlessAd(Action<int> callback) {
      ShowAd(placementId_endless, callback);
   }

   public void CheckPlayBattleEndAd(Action finishCallback) {
      if(Manager.Get<Data>().DataLogin.hasPaid == true) {
         finishCallback();
         return;
      }
      curBattleCount ++;

      int battleIdx = GetInterstitialAdBattleIndex();
      if (battleIdx == 0) {
         finishCallback();
      } else if (battleIdx != 0 && (curBattleCount % battleIdx) == 0) {
         if (IsInterstitialAdReady()) {
            GameGoliath.Instance.PostEventWithTimestamp("interstitial", new object [] { "event_age", 0, "step" , "show", "placement", "match_end"});
            ShowInterstitialsAd(delegate (int status) {
               finishCallback();
            });
         } else {
            finishCallback();
         }
      } else {
         finishCallback();
      }
   }
}
