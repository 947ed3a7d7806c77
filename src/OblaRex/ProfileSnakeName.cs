/*
 * Loads the snake name table into an ID-to-name dictionary plus a list used for random names.
 * Before Doload runs, both are empty and the lookups return null.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;

namespace OblaRex
{
	public class ProfileSnakeName
	{
		Dictionary<int, string> mSnakeNameLib =	new Dictionary<int, string>();
		
		List<string> mNameLib	= new List<string>();

		public void Doload()
		{
			mSnakeNameLib.Clear();
			
			TextAsset asset = Manager.Get<AssetsManager>().Load("Snake/Profile/SnakeName") as TextAsset;
			Profile.SnakeName conf = ProfileMgr.Deserialize<Profile.SnakeName>(asset.bytes);

			foreach (var p in conf.names)
			{
				// A repeated ID overwrites the earlier name, so the list below holds one name per
				// ID.
				mSnakeNameLib[p.ID] =  p.name;
			}

			mNameLib = new List<string>(mSnakeNameLib.Values);
		}

		public string GetSnakeNameByID(int id)
		{
			if (mSnakeNameLib.ContainsKey(id))
			{
				return mSnakeNameLib[id];
			}
			return  null;
		}

		public string RandomSnakeName()
		{
			int cnt = mNameLib.Count;
			if (cnt > 0)
			{
				// The maximum is excluded, so every index stays inside the list.
				int index =	UnityEngine.Random.Range(0, cnt);
				return 	mNameLib[index];
            }
            return null;
        }

		public List<string> AllSnakeName()
		{
			return mNameLib;
		}
	}
}
