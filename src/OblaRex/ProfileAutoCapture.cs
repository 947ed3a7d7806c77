/*
 * Loads the auto-capture config asset and keeps its entries in a public list sorted by Priority.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
    public class ProfileAutoCapture
    {
        public List<Profile.AutoCaptureConfig> autoCaptureConfigs;

        public void DoLoad()
        {
            string path = "Snake/Profile/AutoCaptureConfigs";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.AutoCaptureConfigs configs = ProfileMgr.Deserialize<Profile.AutoCaptureConfigs>(textAsset.bytes);
            autoCaptureConfigs = configs.all_configs;
            // Ascending order puts the lowest Priority first. List.Sort is unstable, so entries
            // with equal Priority may end up in any order.
            autoCaptureConfigs.Sort((x, y) => x.Priority.CompareTo(y.Priority));
        }
    }
}
