/*
 * Loads six configuration sheets (skin, accessory effect, cloth, decoration, trail and food) from
 * text assets through AssetsManager. Each sheet is deserialized with ProfileMgr, and its entries
 * are indexed by id in one dictionary per sheet. The lookup methods then read these dictionaries,
 * returning one entry by id or a view of all entries of one kind. DoLoad must run before any
 * lookup; until then every lookup returns null and every collection is empty.
 */
using Zalvolio;
using PbProtocol;
using UnityEngine;
using System.Collections.Generic;
namespace OblaRex
{
	public class ProfileSnakeSkin
	{
		/// <summary>
		/// Each dictionary maps a config id to its entry and is filled only by DoLoad; none of them
		/// is ever cleared.
		/// </summary>
		private Dictionary<int, Profile.SkinConf> skinConfDict = new Dictionary<int, Profile.SkinConf>();
		private Dictionary<int, Profile.AccFxConf> accFxConfDict = new Dictionary<int, Profile.AccFxConf>();
		private Dictionary<int, Profile.ClothConf> clothConfDict = new Dictionary<int, Profile.ClothConf>();
		private Dictionary<int, Profile.DecorationConf> decorationConfDict = new Dictionary<int, Profile.DecorationConf>();
		private Dictionary<int, Profile.TrailConf> trailConfDict = new Dictionary<int, Profile.TrailConf>();
		
		private Dictionary<int, Profile.FoodConf> foodConfDict = new Dictionary<int, Profile.FoodConf>();

		public ProfileSnakeSkin()
		{
		}

		public void DoLoad()
		{
			// Each block below follows the same steps: load the asset, cast it to TextAsset,
			// deserialize its bytes, then add every entry keyed by its id. A missing asset leaves
			// the cast null, so reading its bytes throws and the remaining sheets are not loaded.
			AssetsManager assetsMgr = Manager.Get<AssetsManager>();

			// skin
			TextAsset txtSkin = assetsMgr.Load("Snake/Profile/SkinConfSheet") as TextAsset;
			Profile.SkinConfSheet skinConfSheet = ProfileMgr.Deserialize<Profile.SkinConfSheet>(txtSkin.bytes);
			foreach (Profile.SkinConf conf in skinConfSheet.all_configs)
			{
				// Add throws on a repeated id, so a sheet with duplicate ids, or a second call to
				// DoLoad, fails here with an exception.
				skinConfDict.Add(conf.id, conf);
			}

			// accfx
			TextAsset txtAccFx = assetsMgr.Load("Snake/Profile/AccFxConfSheet") as TextAsset;
			Profile.AccFxConfSheet accFxConfSheet = ProfileMgr.Deserialize<Profile.AccFxConfSheet>(txtAccFx.bytes);
			foreach (Profile.AccFxConf conf in accFxConfSheet.all_configs)
			{
				accFxConfDict.Add(conf.id, conf);
			}

			// cloth
			TextAsset txtCloth = assetsMgr.Load("Snake/Profile/ClothConfSheet") as TextAsset;
			Profile.ClothConfSheet clothConfSheet = ProfileMgr.Deserialize<Profile.ClothConfSheet>(txtCloth.bytes);
			foreach (Profile.ClothConf conf in clothConfSheet.all_configs)
			{
				clothConfDict.Add(conf.id, conf);
			}

			// decorationConf
			TextAsset txtDecoration = assetsMgr.Load("Snake/Profile/DecorationConfSheet") as TextAsset;
			Profile.DecorationConfSheet decorationConfSheet = ProfileMgr.Deserialize<Profile.DecorationConfSheet>(txtDecoration.bytes);
			foreach (Profile.DecorationConf conf in decorationConfSheet.all_configs)
			{
				decorationConfDict.Add(conf.id, conf);
			}

			// trail
			TextAsset txtTrail = assetsMgr.Load("Snake/Profile/TrailConfSheet") as TextAsset;
			Profile.TrailConfSheet trailConfSheet = ProfileMgr.Deserialize<Profile.TrailConfSheet>(txtTrail.bytes);
			foreach (Profile.TrailConf conf in trailConfSheet.all_configs)
			{
				trailConfDict.Add(conf.id, conf);
			}


			TextAsset txtFoodConf = assetsMgr.Load("Snake/Profile/FoodConfSheet") as TextAsset;
			Profile.FoodConfSheet foodConfSheet = ProfileMgr.Deserialize<Profile.FoodConfSheet>(txtFoodConf.bytes);
			foreach (Profile.FoodConf conf in foodConfSheet.all_configs)
			{
				foodConfDict.Add(conf.id, conf);
			}

		}

		public Profile.SkinConf GetSkinConf(int id)
		{
			Profile.SkinConf conf = null;
			// When the id is absent, TryGetValue leaves conf at null, so an unknown id yields null
			// rather than an exception.
			skinConfDict.TryGetValue(id, out conf);
			return conf;
		}

		public Dictionary<int, Profile.SkinConf>.ValueCollection GetAllSkinConfs()
		{
			// Returns a live view of the dictionary's values, not a copy, so it reflects any later
			// change to the dictionary.
			return skinConfDict.Values;
		}

		public Profile.AccFxConf GetAccFxConf(int id)
		{
			Profile.AccFxConf conf = null;
			accFxConfDict.TryGetValue(id, out conf);
			return conf;
		}

		public Dictionary<int, Profile.AccFxConf>.ValueCollection GetAllAccFxConfs()
		{
			return accFxConfDict.Values;
		}
		public Profile.ClothConf GetClothConf(int id)
		{
			Profile.ClothConf conf = null;
			clothConfDict.TryGetValue(id, out conf);
			return conf;
		}

		/// <summary>
		/// Same lookup as the other getters: an id that was not loaded gives null.
		/// </summary>
		public Profile.FoodConf GetFoodConf(int id)
		{
			Profile.FoodConf conf = null;
			foodConfDict.TryGetValue(id, out conf);
			return conf;
		}
		
		public Dictionary<int, Profile.ClothConf>.ValueCollection GetAllClothConfs()
		{
			return clothConfDict.Values;
		}

		public Profile.DecorationConf GetDecorationConf(int id)
		{
			Profile.DecorationConf conf = null;
			decorationConfDict.TryGetValue(id, out conf);
			return conf;
		}

		public Dictionary<int, Profile.DecorationConf>.ValueCollection GetAllDecorationConfs()
		{
			return decorationConfDict.Values;
		}

		public Profile.TrailConf GetTrailConf(int id)
		{
			Profile.TrailConf conf = null;
			trailConfDict.TryGetValue(id, out conf);
			return conf;
		}

		public Dictionary<int, Profile.TrailConf>.ValueCollection GetAllTrailConfs()
		{
			return trailConfDict.Values;
		}

	}

}
