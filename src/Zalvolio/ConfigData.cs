/*
 * Stores configuration entries of any type by integer id; UpdateConfig adds or overwrites entries
 * and GetConfigInfo reads them without throwing.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Zalvolio
{
	public class ConfigData<T>
	{
		private Dictionary<int, T> mCfgDict = new Dictionary<int, T>();

		public Dictionary<int, T> CfgDict 
		{
			get { return mCfgDict; }
		}

        public ConfigData() { }

		public void Clear()
		{
			mCfgDict.Clear();
		}

        /// <summary>
        /// A repeated id replaces the earlier entry, so the last value stored for an id wins.
        /// </summary>
        public void UpdateConfig(int id, T cfg)
        {
            if (!mCfgDict.ContainsKey(id))
            {
                mCfgDict.Add(id, cfg);
            }
            else
            {
                mCfgDict[id] = cfg;
            }
        }

		public T GetConfigInfo(int id)
		{
            // A missing id returns default(T), such as null for a class type.
            T ret = default(T);
			if (mCfgDict.ContainsKey(id)) {
				ret = mCfgDict [id];
			}

			return ret;
		}
	}
}
