/*
 * Caches attribute records pushed by the server in a two-level map from type to key to the latest
 * AttrSync. Ownership questions are answered by passing stored or required data through per-type
 * count strategies. Init must run first: it fetches ProfileMgr and registers the strategies.
 * UpdateAttr adds, replaces or deletes a record, then raises MyCoupleClubUpdate for couple club
 * records and LevelChanged with the old and new level info for player level records. The remaining
 * methods resolve icon and art paths through the profile resource map and apply them to UI images,
 * with default sprites as fallback for skins.
 */
using System;  
using System.Collections.Generic;  
using System.IO;  
  
namespace Zalvolio  
{  
    public class AttributeManager : IManager  
    {  
        private OblaRex.ProfileMgr profileMgr;  
  
        /// <summary>
        /// The outer key is the attribute type and the inner key the record key. A type whose
        /// records were all deleted keeps an empty inner map, so GetAttrList then returns an empty
        /// list rather than null.
        /// </summary>
        private Dictionary<int, Dictionary<ulong, PbProtocol.AttrSync>> mDicAttr = new Dictionary<int, Dictionary<ulong, PbProtocol.AttrSync>>();  
          
        /// <summary>
        /// Holds one shared strategy object per type. GetAttributeCount overwrites its DataPackage
        /// on each call, so a strategy keeps whichever package was counted last.
        /// </summary>
        private Dictionary<int, IAttributeStrategy> mAttrStrategyDic =  new Dictionary<int, IAttributeStrategy>();  
          
        public AttributeManager()  
        {  
  
        }  
  
        public bool Init()  
        {  
            profileMgr = Manager.Get<OblaRex.ProfileMgr>();  
            RegisterAttrDataType();  
            return true;  
        }  
  
        public void Shutdown()  
        {  
            ClearAttr();  
            UnregisterAttrDataType();  
        }  
  
        public void Reset()  
        {  
            ClearAttr();  
        }  
  
        public void ClearAttr()  
        {  
            mDicAttr.Clear();  
        }  
  
        public void UpdateAttr(PbProtocol.AttrSync attr)  
        {  
            // The old level snapshot must be taken before the record changes so it can be compared
            // with the new one afterward.
            object[] oldLV = null;  
            if (attr.Type == (int)PbProtocol.ATTR_TYPE.AT_PLAYER_LEVEL)   
            {  
                oldLV = GetLevelInfo();  
            }  
  
            // Deleting a type or key that is not stored does nothing; any other flag value adds or
            // replaces the record.
            if (attr.Flag == (uint)PbProtocol.ATTR_OPR_FLAG.AO_DEL)  
            {  
                if (mDicAttr.ContainsKey(attr.Type) && mDicAttr[attr.Type].ContainsKey(attr.Key))  
                {  
                    mDicAttr[attr.Type].Remove(attr.Key);  
                }  
            }  
            else  
            {  
                // An existing key is overwritten with the newer AttrSync, so only the latest sync
                // per type and key is kept.
                if (mDicAttr.ContainsKey(attr.Type))  
                {  
                    if (mDicAttr[attr.Type].ContainsKey(attr.Key))  
                    {  
                        mDicAttr[attr.Type][attr.Key] = attr;  
                    }  
                    else  
                    {  
                        mDicAttr[attr.Type].Add(attr.Key, attr);  
                    }  
                }  
                else  
                {  
                    Dictionary<ulong, PbProtocol.AttrSync> dicAttr2 = new Dictionary<ulong, PbProtocol.AttrSync>();  
                    dicAttr2.Add(attr.Key, attr);  
                    mDicAttr.Add(attr.Type, dicAttr2);  
                }  
            }  
  
            // The event fires for deletions as well as additions of couple club records.
            if (attr.Type == (int)PbProtocol.ATTR_TYPE.AT_COUPLE_CLUB)   
            {  
                Manager.Get<EventManager>().Dispatch(RelateEvent.MyCoupleClubUpdate);  
            }  
  
            // oldLV is always set when the type is player level. No LevelChanged fires when the
            // previous level was 0, which is the case when no level record was stored yet, so the
            // first level sync does not raise the event.
            if (attr.Type == (int)PbProtocol.ATTR_TYPE.AT_PLAYER_LEVEL && (int)oldLV[0] > 0)  
            {  
                object[] newLV = GetLevelInfo();  
                Manager.Get<EventManager>().Dispatch(RelateEvent.LevelChanged, oldLV, newLV);  
            }  
   
        }  
  
    /// <summary>
    /// Returns level, current experience and total experience for key 0 as boxed values, in that
    /// order, with 0 for each when the record or its level info is missing.
    /// </summary>
    private object[] GetLevelInfo()  
        {  
            object[] lvNow = new object[3];  
            PbProtocol.AttrSync attrS = GetAttr((int)PbProtocol.ATTR_TYPE.AT_PLAYER_LEVEL, 0);  
            lvNow[0] = (attrS != null && attrS.Info != null && attrS.Info.PlayerLevelInfo != null) ?  
                attrS.Info.PlayerLevelInfo.LevelInfo.Level : 0;  
            lvNow[1] = (attrS != null && attrS.Info != null && attrS.Info.PlayerLevelInfo != null) ?  
                attrS.Info.PlayerLevelInfo.CurExp : 0;  
            lvNow[2] = (attrS != null && attrS.Info != null && attrS.Info.PlayerLevelInfo != null) ? 
                attrS.Info.PlayerLevelInfo.TotExp : 0;  
            return lvNow;  
        }  
  
        /// <summary>
        /// Keys are AttrType values cast to int; any type not registered here counts as 0 in
        /// GetAttributeCount.
        /// </summary>
        private void RegisterAttrDataType()  
        {  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_MONEY] = new MoneyAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_GACHA_INFO] = new GachaInfoAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_SKIN] = new SkinAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_SKIN_SLICE] = new SkinSliceAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_SHOP_GOODS] = new ShopGoodsAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_GRADE] = new GradeAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_GIFT] = new AttrGiftStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_ACT_ITEM] = new AttrActItemStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_ADORN] = new AdornAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_SLICE] = new SliceAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_PLAYER_LEVEL] = new LevelAttributeStrategy();  
            mAttrStrategyDic[(int)PbProtocol.AttrType.AT_AVATAR_FRAME] = new AttrAvatarFrameStrategy();  
        }  
  
        private void UnregisterAttrDataType()  
        {  
            mAttrStrategyDic.Clear();  
        }  
  
        public PbProtocol.AttrSync GetAttr(int type, ulong key)  
        {  
            if (mDicAttr.ContainsKey(type) && mDicAttr[type].ContainsKey(key))  
            {  
                return mDicAttr[type][key];  
            }  
            return null;  
        }  
  
        /// <summary>
        /// Same lookup as GetAttr, with the int key converted to ulong before searching.
        /// </summary>
        public PbProtocol.AttrSync GetAttrbyIntKey(int type, int key)   
        {  
            if (mDicAttr.ContainsKey(type) && mDicAttr[type].ContainsKey((ulong)key))  
            {  
                return mDicAttr[type][(ulong)key];  
            }   
            return null;  
        }  
  
        public List<PbProtocol.AttrSync> GetAttrList(int type)  
        {  
            if (mDicAttr.ContainsKey(type))  
            {  
                // Returns a new list of the values, so callers can change it without touching the
                // cache; its order follows the inner dictionary's enumeration.
                return new List<PbProtocol.AttrSync>(mDicAttr[type].Values);  
            }  
            return null;  
        }  
  
        public void SetImage(UnityEngine.UI.Image image, int type, int subType, ulong key)   
        {  
            string path = getImagePath(type, subType, key);  
            Util.SetImage(image, path);  
        }  
  
        public void SetSkinLevelIconImage(UnityEngine.UI.Image image, ulong id, int level)  
        {  
            OblaRex.ProfileResourceMap resourceMap = profileMgr.ResourceMap;  
            // Without a resource-map entry for this skin the image is left unchanged. Otherwise, a
            // missing directory or level parameter falls back to the default level icon.
            Profile.ResourceMapConfig resourceMap2 = resourceMap.GetResMapCfg((int)PbProtocol.ATTR_TYPE.AT_SKIN, id);  
            if (resourceMap2 == null)  
                return;  
            string imgName = null;  
            imgName = resourceMap2.GetParam(level);  
            string dir = resourceMap.GetDirByTypeId((int)PbProtocol.ATTR_TYPE.AT_SKIN, id, Profile.ExpressionType.LevelIcon);  
            if (string.IsNullOrEmpty(dir) || string.IsNullOrEmpty(imgName))  
                Util.SetImage(image, "Sprites/skinLevelIcon/default");  
            else  
                Util.SetImage(image, Path.Combine(dir, imgName));  
        }  
  
        public void SetSkinLihuiImage(UnityEngine.UI.Image image, ulong id, int level)  
        {  
            OblaRex.ProfileResourceMap resourceMap = profileMgr.ResourceMap;  
            Profile.ResourceMapConfig resourceMap2 = resourceMap.GetResMapCfg((int)PbProtocol.ATTR_TYPE.AT_SKIN, id);  
            if (resourceMap2 == null)  
                return;  
            // Same lookup as the level icon, but using the Lihui expression and the default skin
            // sprite as fallback.
            string imgName = resourceMap2.GetParam(level);  
            string dir = resourceMap.GetDirByTypeId((int)PbProtocol.ATTR_TYPE.AT_SKIN, id, Profile.ExpressionType.Lihui);  
            if (string.IsNullOrEmpty(dir) || string.IsNullOrEmpty(imgName))  
                Util.SetImage(image, "Sprites/skin/default");  
            else  
                 Util.SetImage(image, Path.Combine(dir, imgName));  
        }  
  
        /// <summary>
        /// Sets the icon with subtype 0, then the back plate: the shop quality when StoreManager
        /// has an entry for this type and id, otherwise the off state.
        /// </summary>
        public void SetImage(UnityEngine.UI.Image image, int type, ulong id) {  
            SetImage(image, type, 0, id);  
            PbProtocol.CSShopInfo shop = Manager.Get<StoreManager>().GetShopInfoByTypeAndId(type, (int)id);  
            if (shop != null)  
            {  
                Util.SetImageBack(image, shop.Quality, type);  
            }  
            else  
            {  
                Util.SetImageBackOff(image);  
            }  
        }  
  
        private string getImagePath(int type, int subType, ulong key) {  
            // Skins use the Lihui expression; every other type, skin slices included, uses Icon.
            Profile.ExpressionType exType = Profile.ExpressionType.Icon;  
            if (type == (int)PbProtocol.ATTR_TYPE.AT_SKIN)  
            {  
                exType = Profile.ExpressionType.Lihui;  
            }   
            else if (type == (int)PbProtocol.ATTR_TYPE.AT_SKIN_SLICE)   
            {  
                exType = Profile.ExpressionType.Icon;  
            }   
            OblaRex.ProfileResourceMap resourceMap = Manager.Get<OblaRex.ProfileMgr>().ResourceMap;  
            string path = resourceMap.GetResPath(type, key, exType);  
            // Only skins get a fallback path; for other types an empty or null path is passed on
            // to Util unchanged.
            if (string.IsNullOrEmpty(path) && type == (int)PbProtocol.ATTR_TYPE.AT_SKIN)  
            {  
                return "Sprites/skin/default";  
            }  
            return path;  
        }  
  
        public void SetImageAndFitSize(UnityEngine.UI.Image image, int type, int subType, ulong key)  
        {  
            string path = getImagePath(type, subType, key);  
            Util.SetImageAndFitSize(image, path);  
        }  
  
        public void SetImageAndFitSize(UnityEngine.UI.Image image, int type, ulong key)  
        {  
            SetImageAndFitSize(image, type, 0, key);  
        }  
  
        /// <summary>
        /// Any exception while reading the amount, such as a null Data or GameMoney, makes the
        /// result 10.
        /// </summary>
        public int GetMoney(PbProtocol.AttrItem item)  
        {  
            int count;  
            try  
            {  
                count = item.Data.GameMoney.Amount;  
            }  
            catch  
            {  
                count = 10;  
            }  
            return count;  
        }  
  
        /// <summary>
        /// A null item counts as enough. Otherwise the player's count for the item's type and key
        /// is compared with the count the item describes, e.g. 50 money held against 30 needed
        /// gives true.
        /// </summary>
        public bool IsEnoughItem(PbProtocol.AttrItem item)  
        {  
            if (item == null)  
            {  
                return true;  
            }  
  
            bool isEnough = true;  
  
            int haveCount = GetIHaveItemCount(item);  
            int needCount = GetINeedItemCount(item);  
            if (haveCount >= needCount)  
            {  
                isEnough = true;  
            }  
            else  
            {  
                isEnough = false;  
            }  
            return isEnough;  
        }  
  
        public int GetIHaveItemCount(PbProtocol.AttrItem item)  
        {  
            if (item == null)  
            {  
                return 0;  
            }  
            // The holding is the cached record for the item's type and key, counted with the same
            // strategy as the requirement; no record gives 0.
            PbProtocol.AttrSync attSync = GetAttr(item.Type, item.Key);  
            if (attSync == null)  
            {  
                return 0;  
            }  
  
            // The item's Type is cast to AttrType to pick the strategy, so a type without a
            // registered strategy gives 0 here.
            return GetAttributeCount(attSync.Data, (PbProtocol.AttrType)item.Type, item.Key);  
        }  
  
        public int GetIHaveItemCount(int type, ulong key)  
        {  
            PbProtocol.AttrSync attSync = GetAttr(type, key);  
            if (attSync == null)  
            {  
                return 0;  
            }  
            return GetAttributeCount(attSync.Data, (PbProtocol.AttrType)type, key);  
        }  
  
        public int GetINeedItemCount(PbProtocol.AttrItem item)  
        {  
            if (item == null)  
            {  
                return 0;  
            }  
            return GetAttributeCount(item);  
        }  
  
        public int GetAttributeCount(PbProtocol.AttrData item, PbProtocol.AttrType attrType, ulong attrKey)  
        {  
            IAttributeStrategy attrStrategy = null;  
            // Unregistered types yield 0. On the requirement side, IsEnoughItem then needs 0 and
            // passes for any holding.
            if (mAttrStrategyDic.TryGetValue((int)attrType, out attrStrategy))  
            {  
                attrStrategy.DataPackage = item;  
                return attrStrategy.GetCount();  
            }  
            return 0;  
        }  
  
        public int GetAttributeCount(PbProtocol.AttrItem item)  
        {  
            return GetAttributeCount(item.Data, (PbProtocol.AttrType)item.Type, item.Key);  
        }  
  
        /// <summary>
        /// Counts the distinct keys stored for the type, not the quantities inside them.
        /// </summary>
        public int GetAttributeTypeCount(int attrType)  
        {  
            int count = 0;  
            if (mDicAttr.ContainsKey(attrType))  
            {  
                count = mDicAttr[attrType].Count;  
            }  
            return count;  
        }  
  
        /// <summary>
        /// Scans every resource-map config and compares ids as int; the first match's type is
        /// returned, and -1 means none matched.
        /// </summary>
        public int GetItemTypeByKey(ulong id)  
        {  
            List<Profile.ResourceMapConfig> configList = Manager.Get<OblaRex.ProfileMgr>().ResourceMap.resourceMapConfigs;  
            for (int index = 0; index < configList.Count; ++index)  
            {  
                if (configList[index].id == (int)id)  
                    return configList[index].type;  
            }  
            return -1;  
        }  
    }  
  
}  
