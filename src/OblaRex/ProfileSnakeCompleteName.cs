/*
 * Keeps the snake complete-name table loaded from its asset, both as an ID lookup and as a flat
 * list used for random picks. Doload must run first. Before that, lookups return null and
 * RandomCompleteName returns null.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;
using Protocol;

namespace OblaRex
{
	public class ProfileSnakeCompleteName
	{
        Dictionary<int,string> mDicCompleteName  =   new Dictionary<int, string>();
        List<string> mListCompleteName = new List<string>();

		public void Doload()
		{
            mDicCompleteName.Clear();
            
			TextAsset asset = Manager.Get<AssetsManager>().Load("Snake/Profile/SnakeCompleteName") as TextAsset;
			Profile.SnakeCompleteName conf = ProfileMgr.Deserialize<Profile.SnakeCompleteName>(asset.bytes);

			foreach (var p in conf.completeNames)
			{
				// If an ID appears twice, the later entry replaces the earlier one.
				mDicCompleteName[p.ID] = p.completename;
			}

            // The list is rebuilt from the dictionary on every load, so it never holds two names
            // for one ID.
            mListCompleteName = new List<string>(mDicCompleteName.Values);
             
		}

        public string GetCompleteNameByID(int id)
        {
            if (mDicCompleteName.ContainsKey(id))
            {
                return mDicCompleteName[id];
            }
            return  null;
        }
        

        public string RandomCompleteName()
        {
            int cnt = mListCompleteName.Count;
            
            if (cnt > 0)
            {
                // The int Range overload excludes its maximum, so with cnt 3 the index is 0, 1 or
                // 2.
                int index = UnityEngine.Random.Range(0, cnt);
                return mListCompleteName[index];
            }
            return null;
        }

        public List<string> AllCompleteName()
        {
            // Returns the class's own list, so a caller that changes it also changes what later
            // random picks choose from.
            return mListCompleteName;
        }
	}
}
