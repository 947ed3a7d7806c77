/*
 * Indexes the pre-battle AI settings by battle mode number, loaded from one protobuf asset. DoLoad
 * clears the map first, and Get returns null for a mode with no row.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using PbProtocol;
using Zalvolio;

namespace OblaRex
{
	public class ProfilePreBattleAI
	{
		Dictionary<int, PreBattleAIConf> dic = new Dictionary<int, PreBattleAIConf>();

		public ProfilePreBattleAI()
		{
			
		}

		public void DoLoad()
		{
			dic.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/PreBattleAIConfs") as TextAsset;
			PreBattleAIConfs conf = ProfileMgr.Deserialize<PreBattleAIConfs> (ta.bytes);
			foreach(PreBattleAIConf item in conf.items)
			{
				// If several rows share a mode, the first one in the file is kept.
				if(!dic.ContainsKey (item.BattleMode))
				{
					dic.Add (item.BattleMode, item);
				}
			}
		}

		public PreBattleAIConf Get(BattleMode mode)
		{
			return Get ((int)mode);
		}
	
		public PreBattleAIConf Get(int mode)
		{
			PreBattleAIConf conf = null;
			if(dic.TryGetValue (mode, out conf))
			{
				return conf;
			}
			return null;
		}
	}
}
