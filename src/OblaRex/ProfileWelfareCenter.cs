/*
 * Builds the list of welfare activities from two serialized profile assets. Sub-activities load
 * first and are grouped by their main id; then each main activity becomes an ActiveItem carrying
 * copies of its children, all starting as NotFinished. DoLoad can be called again, since it clears
 * every collection before reading.
 */
using System.Collections.Generic;
using Profile;
using Zalvolio;
using UnityEngine;

namespace OblaRex
{
	public class ProfileWelfareCenter
	{
		private Dictionary<int, Profile.MainActive> mainActiveDict = new Dictionary<int, Profile.MainActive>();
		private Dictionary<int, Profile.SubActive> subActiveDict = new Dictionary<int, Profile.SubActive>();
		private Dictionary<int, List<Profile.SubActive>> AllSubActiveDict = new Dictionary<int, List<Profile.SubActive>>();
		private List<ActiveItem> m_CurActiveData = new List<ActiveItem>();

		public void DoLoad()
		{
			this.LoadConfig();
		}

		private void LoadConfig()
		{
			// Clearing first keeps a reload from appending duplicates to the lists.
			this.mainActiveDict.Clear();
			this.subActiveDict.Clear();
			this.AllSubActiveDict.Clear();
			this.m_CurActiveData.Clear();
			TextAsset textAsset = Manager.Get<AssetsManager>().Load("Snake/Profile/SubActives") as TextAsset;
			Profile.SubActives subActives = ProfileMgr.Deserialize<Profile.SubActives>(textAsset.bytes);
			foreach (Profile.SubActive subActive in subActives.all_Infos)
			{
				// Repeated ids overwrite in the id map, last one wins, but every entry is still
				// added to its main id's group.
				this.subActiveDict[subActive.id] = subActive;
				if (!this.AllSubActiveDict.ContainsKey(subActive.mainId))
				{
					this.AllSubActiveDict[subActive.mainId] = new List<Profile.SubActive>();
				}
				this.AllSubActiveDict[subActive.mainId].Add(subActive);
			}
			// Mains are read second because they look up children already grouped in
			// AllSubActiveDict; a main with no group gets an empty sub list.
			textAsset = (Manager.Get<AssetsManager>().Load("Snake/Profile/MainActives") as TextAsset);
			Profile.MainActives mainActives = ProfileMgr.Deserialize<Profile.MainActives>(textAsset.bytes);
			foreach (Profile.MainActive mainActive in mainActives.all_Infos)
			{
				this.mainActiveDict[mainActive.id] = mainActive;
				OblaRex.ActiveItem activeItem = new OblaRex.ActiveItem();
				activeItem.id = mainActive.id;
				activeItem.activeType = mainActive.activeType;
				activeItem.beginTime = mainActive.beginTime;
				activeItem.endTime = mainActive.endTime;
				activeItem.title = mainActive.title;
				activeItem.desc = mainActive.desc;
				activeItem.icon = mainActive.icon;
				activeItem.cornericon = mainActive.cornericon;
				activeItem.activePrefab = mainActive.activePrefab;
				activeItem.picUrl = mainActive.picUrl;
				activeItem.jumpType = mainActive.jumpType;
				activeItem.jumpArg = mainActive.jumpArg;
				if (this.AllSubActiveDict.ContainsKey(mainActive.id))
				{
					List<Profile.SubActive> list = this.AllSubActiveDict[mainActive.id];
					for (int i = 0; i < list.Count; i++)
					{
						Profile.SubActive subActive = list[i];
						OblaRex.SubActiveItem item = new OblaRex.SubActiveItem
						{
							id = subActive.id,
							m_CurState = OblaRex.FinishState.NotFinished,
							mainId = subActive.mainId,
							desc = subActive.desc,
							jumpType = subActive.jumpType,
							jumpArg = subActive.jumpArg,
							showindex = subActive.showindex
						};
						activeItem.m_SubActives.Add(item);
					}
				}
				// Items keep the order of the MainActives asset.
				this.m_CurActiveData.Add(activeItem);
			}
		}

		public List<OblaRex.ActiveItem> GetCurActiveList()
		{
			// Returns the stored list itself, so callers share it and a later DoLoad empties it in
			// place.
			return this.m_CurActiveData;
		}
	}
}
