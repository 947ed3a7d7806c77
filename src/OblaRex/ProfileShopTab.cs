/*
 * Turns the ShopTab config into a table that says which shop tabs can sell an item of a given type
 * and subtype. DoLoad must run before GetTabIds, because it builds the dictionary that GetTabIds
 * reads. DoLoad splits each tab's TypeMap string into match entries keyed by tab Id. GetTabIds
 * walks the tabs in ascending Id order and collects every tab with an entry that fits.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;

namespace OblaRex
{
	public class ProfileShopTab
	{
		public static int TabId_ItemsPack = 1;
		public static int TabId_SkinDecoAll = 2;

		public List<ShopTabInfo> shopTabConfigs;

		/// <summary>
		/// Maps each tab Id to its parsed match entries. Add throws on a duplicate tab Id.
		/// </summary>
		Dictionary<int, List<TypeMatchEntry>> typeMatchDic;

		//配置文件会读取加载。
		public void DoLoad()
		{
			var asset = Manager.Get<AssetsManager>().Load(@"Snake/Profile/ShopTab") as TextAsset;
			var conf = ProfileMgr.Deserialize<Profile.ShopTab>(asset.bytes);
			this.shopTabConfigs = conf.items;

			this.typeMatchDic = new Dictionary<int, List<TypeMatchEntry>>();
			foreach (ShopTabInfo info in shopTabConfigs) {
				int id = info.Id;
				// A tab that is not switched on gets the map "-1". That parses to type -1, so it
				// only matches a query for type -1.
				if (info.IsOn != 1) {
					info.TypeMap = "-1";
				}
				string testStr = info.TypeMap;
				string[] ss = testStr.Split('|');
				List<TypeMatchEntry> entries = new List<TypeMatchEntry>();
				foreach (string s in ss) {
					// All spaces are removed, so " 3 , 2 " reads as type 3, subtype 2. An empty
					// piece leaves type 0, which GetTabIds treats as a wildcard.
					string trimmed = s.Replace(" ", string.Empty);

					TypeMatchEntry entry = null;
					if (trimmed == string.Empty) {
						entry = new TypeMatchEntry();
					}
					else if (trimmed.Contains(',')) {
						// "3,2" gives type 3 and subtype 2. Any parts after the second are
						// ignored, and a non-numeric part makes int.Parse throw.
						string[] typeParts = trimmed.Split(',');
						entry = new TypeMatchEntry();
						entry.type = int.Parse(typeParts[0]);
						entry.subType = int.Parse(typeParts[1]);
					}
					else {
						entry = new TypeMatchEntry();
						entry.type = int.Parse(trimmed);
					}
					entries.Add(entry);
				}
				this.typeMatchDic.Add(id, entries);
			}
		}

		//一个type可以对应多个tableId，这些tabId都可以购买
		public List<int> GetTabIds(int type, int subType)
		{
			List<int> ids = new List<int>();
			//排序
			List<int> tabIds = this.typeMatchDic.Keys.ToList();
			tabIds.Sort();
			foreach (int id in tabIds) {
				List<TypeMatchEntry> entries = this.typeMatchDic[id];
				foreach (TypeMatchEntry entry in entries) {
					// A wildcard tab is only added when no tab has been collected yet, or when
					// TabId_SkinDecoAll is the only one. Example: if the list holds [1, 4], a
					// later wildcard tab is skipped.
					if (entry.type == 0) {
						if (ids.Count == 0 || (ids.Count == 1 && ids[0] == TabId_SkinDecoAll)) {
							ids.Add(id);
						}
						continue;
					}
					if (entry.type != type) {
						continue;
					}
					// Subtype 0 in an entry accepts any requested subtype. Example: entry (5,0)
					// matches the query (5,7).
					if (entry.subType != 0 && entry.subType != subType) {
						continue;
					}
					ids.Add(id);
					// A match on the items-pack tab stops the search, so tabs with higher Ids are
					// not added.
					if (id == TabId_ItemsPack) {
						return ids;
					}
				}
			}
			return ids;
		}

		class TypeMatchEntry
		{
			public int type;
			public int subType;
		}

	}
}
