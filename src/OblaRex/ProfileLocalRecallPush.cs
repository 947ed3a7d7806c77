/*
 * Loads local recall push entries and exposes the deserialized item list as it is.
 * localRecallPushConfigs stays null until DoLoad runs.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
    public class ProfileLocalRecallPush
    {
        public List<Profile.LocalRecallPushInfo> localRecallPushConfigs;
        public void DoLoad()
        {
            string path = "Snake/Profile/LocalRecallPush";
            TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
            Profile.LocalRecallPush configs = ProfileMgr.Deserialize<Profile.LocalRecallPush>(textAsset.bytes);
            localRecallPushConfigs = configs.items;
        }
    }
}
