/*
 * Keeps the robot name pool. Random hands out names from an unused list without repeats until that
 * list is empty, then picks from all names with repeats allowed. Recycle and Reset put names back
 * into the unused list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Profile;
using Zalvolio;

namespace OblaRex
{
	public class ProfileRobotName
	{
		private List<string> names = new List<string>();
		private List<string> unusedNames = new List<string>();
		
		public ProfileRobotName()
		{
			
		}

		public void Doload()
		{
			TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/RobotName") as TextAsset;
			RobotName lvlInfos = ProfileMgr.Deserialize<RobotName>(ta.bytes);
			foreach(RobotNameInfo info in lvlInfos.items)
			{
				// A name that appears more than once in the asset is loaded only once.
				if(!names.Contains(info.Name))
				{
					names.Add (info.Name);
					unusedNames.Add(info.Name);
				}
			}

		}

		public string Random()
		{
			if (unusedNames.Count > 0)
			{
				string name = unusedNames[UnityEngine.Random.Range(0, unusedNames.Count)];
				unusedNames.Remove(name);
				return name;
			}
			else
				return names[UnityEngine.Random.Range(0, names.Count)];
		}

		public void Recycle(string name)
		{
			if (!unusedNames.Contains(name))
			{
				unusedNames.Add(name);
			}
		}

		public void Reset()
		{
			this.unusedNames.Clear();
			this.unusedNames.AddRange(this.names.ToArray());
		}

		/// <summary>
		/// Returns the live list, so a caller that changes it alters the pool itself.
		/// </summary>
		public List<string> AllRobotNames()
		{
			return this.names;
		}
	}
}
