/*
 * Loads feedback configs and files each one in a fixed 15-slot array at the index of its Type, so
 * lookups by FeedbackType are plain array reads.
 */
using UnityEngine;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
    public class ProfileFeedback
    {
        Profile.FeedbackConfig[] mConfigs;

        public ProfileFeedback()
        {
            mConfigs = new Profile.FeedbackConfig[15];
        }

        public void DoLoad()
        {
            string path = "Snake/Profile/Feedback";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.Feedback feedback = ProfileMgr.Deserialize<Profile.Feedback>(textAsset.bytes);
            foreach (Profile.FeedbackConfig fc in feedback.all_configs)
            {
                // A later config with the same Type overwrites an earlier one, and slots that no
                // config fills stay null.
                mConfigs[(int)fc.Type] = fc;
            }
        }

        public Profile.FeedbackConfig this[int index]
        {
            get
            {
                if (index >= 0 && index < mConfigs.Length)
                {
                    return mConfigs[index];
                }
                return null;
            }
        }

        #region public interface
        /// <summary>
        /// Unlike the indexer, this does no range check, so a type value outside 0 to 14 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Profile.FeedbackConfig Get(Profile.FeedbackType type)
        {
            return mConfigs[(int)type];
        }
        #endregion
    }
}
