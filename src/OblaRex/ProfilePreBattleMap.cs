/*
 * Keeps the pre-battle map settings keyed by battle mode number, from one protobuf asset. The map
 * is cleared on each DoLoad, and Get yields null for an unknown mode.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using PbProtocol;
using Zalvolio;

namespace OblaRex
{
	public class ProfilePreBattleMap
	{
		Dictionary<int, PreBattleMapConf> dic = new Dictionary<int, PreBattleMapConf>();

		public ProfilePreBattleMap()
		{
			
		}

		public void DoLoad()
		{
			dic.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/PreBattleMapConfs") as TextAsset;
			PreBattleMapConfs conf = ProfileMgr.Deserialize<PreBattleMapConfs> (ta.bytes);
			foreach(PreBattleMapConf item in conf.items)
			{
				// For a mode that appears twice, only the first row is stored.
				if(!dic.ContainsKey (item.BattleMode))
				{
					dic.Add (item.BattleMode, item);
				}
			}
		}

		public PreBattleMapConf Get(BattleMode mode)
		{
			return Get ((int)mode);
		}
	
		public PreBattleMapConf Get(int mode)
		{
			PreBattleMapConf conf = null;
			if(dic.TryGetValue (mode, out conf))
			{
				return conf;
			}
			return null;
		}
	}
}
