/*
 * Loads rate settings stored as key/value string pairs, indexes them by Key, and copies known keys
 * into typed public fields. Each field is set only when its key is present, so absent keys leave
 * the defaults of false, zero or an empty string. Numeric values go through float.Parse and a cast
 * to int, while flags go through int.Parse and a comparison with 1.
 */
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;
using UnityEngine;

namespace OblaRex
{
    public class ProfileMCRate
    {
        public Dictionary<string, Profile.RateConfigInfo> autoCaptureConfigDic;
        public List<Profile.RateConfigInfo> autoCaptureConfigs;
        public bool WillUseNativePopup;
        public int MinimumActiveTimePerSession;
        public int QuestionLimitPerVersion;
        public int MinimumSessionStarts;
        public int MinimumDaysInterval;
        public int MinimumPositiveExperiences;
        public bool ShouldUseIOSNativePopup;
        public bool Enable;
        public string Title = string.Empty;
        public string Content = string.Empty;

        public void DoLoad()
        {
            string path = "Snake/Profile/RateConfig";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.RateConfig configs = ProfileMgr.Deserialize<Profile.RateConfig>(textAsset.bytes);
            autoCaptureConfigs = configs.infos;
            // A new dictionary is built on each call, so reloading drops keys from an earlier
            // asset. Fields set by that earlier load keep their values if their key disappears.
            autoCaptureConfigDic = new Dictionary<string, Profile.RateConfigInfo>();
            foreach (Profile.RateConfigInfo info in autoCaptureConfigs)
            {
                // Dictionary.Add throws on a repeated Key, so every Key in the asset must be
                // unique.
                autoCaptureConfigDic.Add(info.Key, info);
            }
            if (autoCaptureConfigDic.ContainsKey("Title"))
            {
                Title = autoCaptureConfigDic["Title"].Value;
            }
            if (autoCaptureConfigDic.ContainsKey("Content"))
            {
                Content = autoCaptureConfigDic["Content"].Value;
            }
            if (autoCaptureConfigDic.ContainsKey("WillUseNativePopup"))
            {
                // Only the exact integer 1 gives true; 0, 2 or any other integer gives false. A
                // non-integer string such as '1.0' makes int.Parse throw.
                WillUseNativePopup = int.Parse(autoCaptureConfigDic["WillUseNativePopup"].Value) == 1 ? true : false;
            }
            if (autoCaptureConfigDic.ContainsKey("MinimumActiveTimePerSession"))
            {
                // Parsing as float and then casting truncates toward zero, so '2.9' becomes 2 and
                // '-1.5' becomes -1. float.Parse uses the current culture's decimal separator.
                MinimumActiveTimePerSession = (int)float.Parse(autoCaptureConfigDic["MinimumActiveTimePerSession"].Value);
            }
            if (autoCaptureConfigDic.ContainsKey("QuestionLimitPerVersion"))
            {
                QuestionLimitPerVersion = (int)float.Parse(autoCaptureConfigDic["QuestionLimitPerVersion"].Value);
            }
            if (autoCaptureConfigDic.ContainsKey("MinimumSessionStarts"))
            {
                MinimumSessionStarts = (int)float.Parse(autoCaptureConfigDic["MinimumSessionStarts"].Value);
            }
            if (autoCaptureConfigDic.ContainsKey("MinimumDaysInterval"))
            {
                MinimumDaysInterval = (int)float.Parse(autoCaptureConfigDic["MinimumDaysInterval"].Value);
            }
            if (autoCaptureConfigDic.ContainsKey("MinimumPositiveExperiences"))
            {
                MinimumPositiveExperiences = (int)float.Parse(autoCaptureConfigDic["MinimumPositiveExperiences"].Value);
            }
            if (autoCaptureConfigDic.ContainsKey("Enable"))
            {
                Enable = int.Parse(autoCaptureConfigDic["Enable"].Value) == 1 ? true : false;
            }
            if (autoCaptureConfigDic.ContainsKey("ShouldUseIOSNativePopup"))
            {
                ShouldUseIOSNativePopup = int.Parse(autoCaptureConfigDic["ShouldUseIOSNativePopup"].Value) == 1 ? true : false;
            }
        }
    }
}
