/*
 * Loads grade description configs into a list and finds the one matching a grade and level pair by
 * a linear scan.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
    public class ProfileGrade
    {
        List<Profile.GradeDescConfig> mListGradeConfig;
        public ProfileGrade()
        {
            mListGradeConfig = new List<Profile.GradeDescConfig>();
        }

        public void DoLoad()
        {
            // Cleared first so that a repeated DoLoad replaces the list instead of appending
            // duplicates.
            mListGradeConfig.Clear();

            string path = "Snake/Profile/GradeDescConfigs";
            TextAsset textAsset = Manager.Get<Zalvolio.AssetsManager>().Load(path) as TextAsset;
            Profile.GradeDescConfigs configs = ProfileMgr.Deserialize<Profile.GradeDescConfigs>(textAsset.bytes);
            foreach (Profile.GradeDescConfig cf in configs.all_grade_desc_config)
            {
                mListGradeConfig.Add(cf);
            }
        }

        public Profile.GradeDescConfig GetGradeConfig(int grade, int  level)
        {
            // The first entry matching both grade and level wins; if nothing matches, the caller
            // gets null.
            for (int i = 0; i < mListGradeConfig.Count; ++i)
            {
                if (mListGradeConfig[i].grade == grade && mListGradeConfig[i].level == level)
                {
                    return mListGradeConfig[i];
                }
            }
            return null;
        }
    }
}
