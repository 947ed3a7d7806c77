/*
 * Loads HUD config entries into a dictionary keyed by mode. GetConf returns the entry for a mode,
 * or null when none was loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Zalvolio;

namespace OblaRex
{
	public class ProfileHudConfig
	{
		Dictionary<int, Profile.HudConfigInfo> configInfoDict = new Dictionary<int, Profile.HudConfigInfo>();
        public ProfileHudConfig(){}

		public void DoLoad()
		{
			string path = "Snake/Profile/HudConfigInfos";
			TextAsset textAsset = Manager.Get<AssetsManager>().Load(path) as TextAsset;
			Profile.HudConfigInfos infos = ProfileMgr.Deserialize<Profile.HudConfigInfos>(textAsset.bytes);
			foreach (Profile.HudConfigInfo cp in infos.all_config)
			{
				// Assigning through the indexer lets a later entry with the same mode replace an
				// earlier one instead of throwing.
				configInfoDict[cp.mode] = cp;
			}
		}
		
		public Profile.HudConfigInfo GetConf(int mode)
		{
            Profile.HudConfigInfo value = null;
			if (configInfoDict.ContainsKey(mode))
			{
				value = configInfoDict[mode];
			}
			return value;
		}
	}
}
