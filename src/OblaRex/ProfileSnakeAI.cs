/*
 * Loads the serialized SpSnakeAIInfos asset and exposes its all_infos list in a public field,
 * which stays empty until DoLoad runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;

namespace OblaRex
{
	public class ProfileSnakeAI
	{
		public List<SpSnakeAIInfo> infos = new List<SpSnakeAIInfo>();
		public void DoLoad()
		{
			TextAsset asset = Manager.Get<AssetsManager>().Load("Snake/Profile/SpSnakeAIInfos") as TextAsset;
			SpSnakeAIInfos sai = ProfileMgr.Deserialize<SpSnakeAIInfos>(asset.bytes);
			infos = sai.all_infos;
		}
	}
}
