/*
 * Loads the revive cost table and answers per-revive-count questions. Each getter returns the
 * first entry whose times equals the requested count. Each returns 0 when no entry matches or when
 * DoLoad has not run.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Protocol;
using PbProtocol;
using Profile;

namespace OblaRex
{
	public class ProfileSnakeRevive
	{
		SpSnakeReviveConfigs data;
		
		/// <summary>
		/// Stays -1 until DoLoad runs. After that it holds the largest times value in the table.
		/// </summary>
		int _reviveLimitTimes = -1;
		public void DoLoad()
		{
			TextAsset asset = Manager.Get<AssetsManager>().Load("Snake/Profile/SpSnakeReviveConfigs") as TextAsset;
			data = ProfileMgr.Deserialize<Profile.SpSnakeReviveConfigs>(asset.bytes);

            foreach (var i in data.all_cfgs)
            {
                // Example: entries with times 1, 2 and 3 leave the limit at 3. An empty table
                // leaves it at -1.
                if (i.times > _reviveLimitTimes)
                {
                    _reviveLimitTimes = i.times;
                }
            }
		}

        public int ReviveLimitTimes
        {
            get { return _reviveLimitTimes; }
        }

		public int GetMoneyType(int reviveTime)
		{
			if (data != null)
			{
				foreach (var item in data.all_cfgs)
				{
					if (item.times == reviveTime)
					{
						return item.costType;
					}
				}
			}
			return 0;
		}

		public int GetMoneyCost(int reviveTime)
		{
			if (data != null)
			{
				foreach (var item in data.all_cfgs)
				{
					if (item.times == reviveTime)
					{
						return item.costPrice;
					}
				}
			}
			return 0;
		}

		public float GetRetainLengthRatio(int reviveTime, bool cost)
		{
			if (data != null)
			{
				foreach (var item in data.all_cfgs)
				{
					if (item.times == reviveTime)
					{
						// The cost flag picks the paid retention rate. Otherwise the free rate for
						// the same entry is used.
						if (cost)
						{
							return item.costRetainLengthRate;
						}
						return item.freeRetainLengthRate;
					}
				}
			}
			return 0;
		}

	}
}
