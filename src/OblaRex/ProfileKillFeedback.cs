/*
 * Loads kill feedback configs into two dictionaries, one for continuous kills and one for multi
 * kills, each keyed by a kill count taken from arg1. GetKillConf picks the dictionary by type and
 * returns the config for that exact count, or null.
 */
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;
using UnityEngine;

namespace OblaRex
{
    public class ProfileKillFeedback
    {

        Dictionary<int, Profile.KillFeedbackConfig> multiKillDict = new Dictionary<int, Profile.KillFeedbackConfig>();
        Dictionary<int, Profile.KillFeedbackConfig> continousKillDict = new Dictionary<int, Profile.KillFeedbackConfig>();

        public ProfileKillFeedback(){}

        public void DoLoad()
        {
            string path = "Snake/Profile/KillFeedbackConfigs";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.KillFeedbackConfigs configs = ProfileMgr.Deserialize<Profile.KillFeedbackConfigs>(textAsset.bytes);
            foreach (var feedback in configs.all_configs)
            {
                // arg1 is a float, so it is rounded to form the key. Mathf.RoundToInt rounds
                // halves to even, so 2.5 gives 2 and 3.5 gives 4.
                int count = Mathf.RoundToInt(feedback.arg1);
                // Configs of any other type are ignored, and a repeated count overwrites the
                // earlier config.
                switch (feedback.type)
                {
                    case Profile.KillFeedbackType.CONTINOUS_KILL:
                        continousKillDict[count] = feedback;
                        break;
                    case Profile.KillFeedbackType.MULTI_KILL:
                        multiKillDict[count] = feedback;
                        break;
                }
            }
        }

        public Profile.KillFeedbackConfig GetKillConf(Profile.KillFeedbackType type, int killCount)
        {
            Profile.KillFeedbackConfig conf = null;
            // TryGetValue leaves conf null when the count is absent, and any other type keeps the
            // initial null.
            switch (type)
            {
                case Profile.KillFeedbackType.CONTINOUS_KILL:
                    continousKillDict.TryGetValue(killCount, out conf);
                    break;
                case Profile.KillFeedbackType.MULTI_KILL:
                    multiKillDict.TryGetValue(killCount, out conf);
                    break;
            }
            return conf;
        }
    }
}
