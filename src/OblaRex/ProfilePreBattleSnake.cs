/*
 * Keeps the pre-battle snake settings keyed by battle mode number, read from one protobuf asset.
 * DoLoad empties the map before refilling it, and Get returns null for absent modes.
 */
using UnityEngine;
using System.Collections.Generic;
using Profile;
using PbProtocol;
using Zalvolio;

namespace OblaRex
{
	public class ProfilePreBattleSnake
	{
		Dictionary<int, PreBattleSnakeConf> dic = new Dictionary<int, PreBattleSnakeConf>();

		public ProfilePreBattleSnake()
		{
			
		}

		public void DoLoad()
		{
			dic.Clear();

			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/PreBattleSnakeConfs") as TextAsset;
			PreBattleSnakeConfs conf = ProfileMgr.Deserialize<PreBattleSnakeConfs> (ta.bytes);
			foreach(PreBattleSnakeConf item in conf.items)
			{
				// Only the first row for each mode is kept; repeats are ignored.
				if(!dic.ContainsKey (item.BattleMode))
				{
					dic.Add (item.BattleMode, item);
				}
			}
		}

		public PreBattleSnakeConf Get(BattleMode mode)
		{
			return Get ((int)mode);
		}

		public PreBattleSnakeConf Get(int mode)
		{
			PreBattleSnakeConf conf = null;
			if(dic.TryGetValue (mode, out conf))
			{
				return conf;
			}
			return null;
		}
	}
}
