/*
 * Loads snake surnames into an id-keyed dictionary plus a list of its values, then serves lookups
 * by id, random picks and the list itself.
 */
using Zalvolio;
using PbProtocol;
using UnityEngine;
using System.Collections.Generic;
using System;

namespace OblaRex
{
	public class ProfileSnakeSurname
	{
		private Dictionary<int, string> mSnakeSurnameLib = new Dictionary<int, string>();
		private List<string> mSurnameLib = new List<string>();
		
		public ProfileSnakeSurname()
		{
		}



		public void Doload()
		{
			mSurnameLib.Clear();
			AssetsManager assetsMgr = Manager.Get<AssetsManager>();
			TextAsset txtTemp = assetsMgr.Load("Snake/Profile/SnakeSurname") as TextAsset;
			Profile.SnakeSurname snakeSurname = ProfileMgr.Deserialize<Profile.SnakeSurname>(txtTemp.bytes);
			foreach (Profile.SnakeSurnameInfo info in snakeSurname.surNames)
			{
				// The indexer overwrites, so for a repeated ID the last surname wins; IDs from an
				// earlier load remain.
				mSnakeSurnameLib[info.ID] = info.surname;
			}
			
			mSurnameLib = new List<string>(mSnakeSurnameLib.Values);
		}
		public string GetSnakeSurnameByID(int id)
		{
			if (mSnakeSurnameLib.ContainsKey(id))
			{
				return mSnakeSurnameLib[id];
			}
			return null;
		}
		public string RandomSnakeSurname()
		{
			int count = mSurnameLib.Count;
			if (count > 0)
			{
				// The integer overload excludes the upper bound, so the index stays between 0 and
				// count minus 1.
				int random = UnityEngine.Random.Range(0, count);
				return mSurnameLib[random];
			}
			return null;
		}
		public List<string> AllSnakeSurname()
		{
			// Returns the internal list itself, so a caller's changes alter what
			// RandomSnakeSurname picks from.
			return mSurnameLib;
		}
	}

}
