/*
 * Maps each battle mode number to its pre-battle food settings from one protobuf asset. Reloading
 * clears the map first; a missing mode gives null from Get.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using PbProtocol;
using Zalvolio;

namespace OblaRex
{
	public class ProfilePreBattleFood
	{
		Dictionary<int, PreBattleFoodConf> dic = new Dictionary<int, PreBattleFoodConf>();

		public ProfilePreBattleFood()
		{
			
		}

		public void DoLoad()
		{
			dic.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/PreBattleFoodConfs") as TextAsset;
			PreBattleFoodConfs conf = ProfileMgr.Deserialize<PreBattleFoodConfs> (ta.bytes);
			foreach(PreBattleFoodConf item in conf.items)
			{
				// Later rows with an already seen mode are skipped, so the first row wins.
				if(!dic.ContainsKey (item.BattleMode))
				{
					dic.Add (item.BattleMode, item);
				}
			}
		}

		public PreBattleFoodConf Get(BattleMode mode)
		{
			return Get ((int)mode);
		}

		public PreBattleFoodConf Get(int mode)
		{
			PreBattleFoodConf conf = null;
			if(dic.TryGetValue (mode, out conf))
			{
				return conf;
			}
			return null;
		}
	}
}
