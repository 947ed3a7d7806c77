/*
 * Maps each battle mode number to its pre-battle food generation settings, decoded from one
 * protobuf asset. DoLoad clears the map before refilling it; Get returns null when the mode has no
 * row.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using PbProtocol;
using Zalvolio;

namespace OblaRex
{
	public class ProfilePreBattleFoodGenerate
	{
		Dictionary<int, PreBattleFoodGenerateConf> dic = new Dictionary<int, PreBattleFoodGenerateConf>();

		public ProfilePreBattleFoodGenerate()
		{
			
		}

		public void DoLoad()
		{
			dic.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/PreBattleFoodGenerateConfs") as TextAsset;
			PreBattleFoodGenerateConfs conf = ProfileMgr.Deserialize<PreBattleFoodGenerateConfs> (ta.bytes);
			foreach(PreBattleFoodGenerateConf item in conf.items)
			{
				// Duplicate modes keep the first row read; later ones are dropped.
				if(!dic.ContainsKey (item.BattleMode))
				{
					dic.Add (item.BattleMode, item);
				}
			}
		}

		public PreBattleFoodGenerateConf Get(BattleMode mode)
		{
			return Get ((int)mode);
		}

		public PreBattleFoodGenerateConf Get(int mode)
		{
			PreBattleFoodGenerateConf conf = null;
			if(dic.TryGetValue (mode, out conf))
			{
				return conf;
			}
			return null;
		}
	}
}
