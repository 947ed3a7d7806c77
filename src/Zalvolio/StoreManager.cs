/*
 * Keeps the client-side catalogue of shop entries received from the server, grouped by item type
 * in one master dictionary, and derives the store, wardrobe and filtered display lists from it.
 * UpdateShopInfoDict and RewriteShopInfo change the master lists. UpdateShopItemList,
 * UpdateWardrobeItemList and CreateTempListBySkinFilter rebuild the derived lists, which hold the
 * same CSShopInfo objects, so field edits show through at once but removals only show after a
 * rebuild. Ownership, slice counts and grade scores are read from AttributeManager on every call,
 * and the ServerConfigManager cached by Init supplies skin and adorn configuration. The remaining
 * helpers format remaining-time strings from server time and answer new-flag, level-up and combine
 * questions.
 */
using System;
using System.Collections.Generic;
using PbProtocol;

namespace Zalvolio
{
	public class StoreManager : IManager
    {
        /// <summary>
        /// Both cached managers stay null until Init runs, so any method that reads adorn or skin
        /// configs or shop tabs must be called after Init.
        /// </summary>
        ServerConfigManager svrCfgMgr = null;
        OblaRex.ProfileMgr profileMgr = null;

        public CSSecretShopItemsNtf SecretShopNtf;
        public GSShopAdNtf AdInfos;

        /// <summary>
        /// Master store keyed by CSShopInfo.Type; every list is created and filled by
        /// UpdateShopInfoDict, and the display lists below are only views built from these lists.
        /// </summary>
        Dictionary<int, List<CSShopInfo>> mListShopInfoDict = new Dictionary<int, List<CSShopInfo>>();

        // 用于显示列表的临时列表
        List<CSShopInfo> mTmpOwnItemList = new List<CSShopInfo>();
        /// <summary>
        /// Together with the owned list above and the locked list below, this list is cleared and
        /// refilled by each CreateTempListBySkinFilter call; GetShopInfo and the count getters
        /// return whatever the last call left.
        /// </summary>
        List<CSShopInfo> mTmpNotOwnItemList = new List<CSShopInfo>();
        List<CSShopInfo> mTmpNotOwnLockedItemList = new List<CSShopInfo>();

        // 商店展示用的物品列表 和 分类下的物品列表
        public List<CSShopInfo> HotItemLst = new List<CSShopInfo>();
        public List<CSShopInfo> ShopItemLst = new List<CSShopInfo>();
        /// <summary>
        /// Keyed by shop tab id from profileMgr.ShopTab; one store entry can sit under several tab
        /// ids at once.
        /// </summary>
        public Dictionary<int, List<CSShopInfo>> ShopItemDict = new Dictionary<int, List<CSShopInfo>>();

        // 衣柜临时列表
        public List<CSShopInfo> WardrobeSkinItemLst = new List<CSShopInfo>();
        public List<CSShopInfo> WardrobeOwnSkinItemLst = new List<CSShopInfo>();
        /// <summary>
        /// Keyed by the adorn config Type; UpdateWardrobeItemList pre-creates one empty list per
        /// value in allAdornTypes before filling.
        /// </summary>
        public Dictionary<int, List<CSShopInfo>> WardrobeAdornLstDict = new Dictionary<int, List<CSShopInfo>>();
        public Dictionary<int, List<CSShopInfo>> WardrobeOwnAdornLstDict = new Dictionary<int, List<CSShopInfo>>();

        /// <summary>
        /// Fixed set of adorn slots; both wardrobe adorn dictionaries only ever get keys from this
        /// array.
        /// </summary>
        private GachaType[] allAdornTypes = { GachaType.GACHA_CUR_SWING,
                                            GachaType.GACHA_CUR_TAIL,
                                            GachaType.GACHA_CUR_NECK,
                                            GachaType.GACHA_CUR_ACCE,
                                            GachaType.GACHA_CUR_DEAD,
                                            };

        /// <summary>
        /// Caches the two managers used by the rest of the class; always reports success.
        /// </summary>
        public bool Init()
        {
            svrCfgMgr = Manager.Get<ServerConfigManager>();
            profileMgr = Manager.Get<OblaRex.ProfileMgr>();

            return true;
        }

        public void Shutdown()
        {
        }

        public void Reset()
        {
        }

        public void ClearShopInfoListDict()
        {
            // Only the master lists are emptied; the store, wardrobe and temp lists keep their old
            // references until they are rebuilt.
            mListShopInfoDict.Clear();
        }

        /// <summary>
        /// 判断是否是重复的shopInfo(假如网络情况不好，服务器可能发送了两次物品消息，这里需要局部过滤)
        /// 假如是重复的，则pass掉
        /// </summary>
        /// <param name="shopInfo"></param>
        /// <returns></returns>
        private bool IsShopInfoDuplicated(CSShopInfo shopInfo)
        {
            // Requires the type key to exist, since the indexer throws KeyNotFoundException
            // otherwise; UpdateShopInfoDict creates the key before calling this.
            List<CSShopInfo> _listShopInfo = mListShopInfoDict[shopInfo.Type];

            for (int i = 0; i < _listShopInfo.Count; i++)
            {
                CSShopInfo _info = _listShopInfo[i];
                // Identity is ShopId, Id and ShowPlace together, so the same item offered in two
                // places is kept as two entries.
                if (_info.ShopId == shopInfo.ShopId && _info.Id == shopInfo.Id && _info.ShowPlace == shopInfo.ShowPlace)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 接收到新的商品信息的时候调用
        /// </summary>
        /// <param name="shopInfo">商品信息</param>
        /// <param name="onModify">是否是修改</param>
        public void UpdateShopInfoDict(CSShopInfo shopInfo, bool onModify = false)
        {
            // The first entry of a new type creates its list, which also satisfies the
            // precondition of IsShopInfoDuplicated.
            if (!mListShopInfoDict.ContainsKey(shopInfo.Type))
            {
                mListShopInfoDict[shopInfo.Type] = new List<CSShopInfo>();
            }
            if (!onModify)
            {
                if (!IsShopInfoDuplicated(shopInfo))
                {
                    mListShopInfoDict[shopInfo.Type].Add(shopInfo);
                }
                else
                {
                    // The first copy stays in the list and the repeat is dropped; the report is
                    // the only trace of the drop.
                    Util.BuglyReportException("ShopManager", string.Format("try to add duplicated ShopInfo (may related to network). ShopId:{0} Id:{1} ShowPlace:{2}", shopInfo.ShopId, shopInfo.Id, shopInfo.ShowPlace));
                }
            }
            else
            {
                // The modify path replaces every entry whose ShopId matches, without checking Id
                // or ShowPlace; if nothing matches, the new info is not added at all.
                var lstInfo = mListShopInfoDict[shopInfo.Type];
                for (int i = 0; i < lstInfo.Count; i++)
                {
                    if (lstInfo[i].ShopId == shopInfo.ShopId)
                    {
                        lstInfo[i] = shopInfo;
                    }
                }
            }
        }

        public void RewriteShopInfo(CSShopInfoRewrite rewriteInfo)
        {
            // Applies a server rewrite to the first matching entry across all master lists and
            // stops there. For the wardrobe place the entry's Id is compared with
            // rewriteInfo.ShopId; for every other place ShopId is compared with ShopId.
            foreach (var listItem in mListShopInfoDict.Values)
            {
                for (int i = listItem.Count - 1; i >= 0; --i)
                {
                    var info = listItem[i];
                    var bSamePlace = rewriteInfo.ShowPlace == info.ShowPlace;
                    if (!bSamePlace)
                    {
                        continue;
                    }
                    // Example: a rewrite with ShowPlace WARDROBE and ShopId 42 hits the wardrobe
                    // entry whose Id is 42, whatever its own ShopId.
                    var bHitAdorn = rewriteInfo.ShowPlace == (int)ePlace.WARDROBE && info.Id == rewriteInfo.ShopId;
                    var bHitSkin = rewriteInfo.ShowPlace != (int)ePlace.WARDROBE && info.ShopId == rewriteInfo.ShopId;
                    if (bHitSkin || bHitAdorn)
                    {
                        if (rewriteInfo.DeleteThis > 0)
                        {
                            // Removal only affects the master list; derived lists still hold the
                            // object until the next rebuild.
                            listItem.RemoveAt(i);
                        }
                        else
                        {
                            // The entry object is shared with the derived lists, so these updated
                            // counters and flag show there without a rebuild.
                            info.NewFlag = rewriteInfo.NewFlag;
                            info.DailyPurchaseCount = rewriteInfo.DailyPurchaseCount;
                            info.PurchaseCnt = rewriteInfo.PurchaseCnt;
                        }
                        // Returning here means later lists are never searched, even if another
                        // entry would also match.
                        return;
                    }
                }
            }
        }

        private SkinSliceData GetPaySkinSliceInfo(CSShopInfo shoInfo)
        {
            // Returns the skin slice data of the first pay entry with Type 3, or null when no pay
            // entry has that type.
            SkinSliceData skinSlice = null;
            for (int i = 0; i < shoInfo.PayInfoCount; i++)
            {
                AttrItem payItem = shoInfo.PayInfo[i];
                // skin slice
                if (payItem.Type == 3)
                {
                    skinSlice = payItem.Data.SkinSliceInfo;
                    break;
                }
            }
            return skinSlice;
        }

        private SliceData GetPaySliceInfo(CSShopInfo shoInfo)
        {
            // Same scan as GetPaySkinSliceInfo but for the first pay entry of Type 10, reading
            // SliceInfo; null when none is found.
            SliceData resSlice = null;
            for (int i = 0; i < shoInfo.PayInfoCount; i++)
            {
                AttrItem payItem = shoInfo.PayInfo[i];
                if (payItem.Type == 10)
                {
                    resSlice = payItem.Data.SliceInfo;
                    break;
                }
            }
            return resSlice;
        }

        private bool IsSliceComplete(CSShopInfo info)
        {
            // True only for BUY entries whose slice price the player already holds in full; every
            // other purchase type counts as not complete.
            bool isComplete = false;
            if (info.PurchaseType != (int)ePurchaseType.BUY)
            {
                return isComplete;
            }
            if (info.Type == (int)eItemType.SKIN)
            {
                SkinSliceData skinSlice = GetPaySkinSliceInfo(info);
                if (skinSlice != null)
                {
                    AttrSync sliceAttr = Manager.Get<AttributeManager>().GetAttr((int)eAttributeType.ATTR_TYPE_SKIN_SLICE, (ulong)skinSlice.Id);
                    // Complete when the held count reaches the price. Example: price 30 slices,
                    // attribute holds 30 gives true, 29 gives false; a missing attribute gives
                    // false.
                    if (sliceAttr != null && sliceAttr.Data.SkinSliceInfo.Count >= skinSlice.Count)
                    {
                        isComplete = true;
                    }
                }
            }
            else if (info.Type == (int)eItemType.ADORN)
            {
                SliceData resSlice = GetPaySliceInfo(info);
                if (resSlice != null)
                {
                    AttrSync sliceAttr = Manager.Get<AttributeManager>().GetAttr((int)eAttributeType.ATTR_TYPE_SLICE, (ulong)resSlice.Id);
                    if (sliceAttr != null && sliceAttr.Data.SliceInfo.Count >= resSlice.Count)
                    {
                        isComplete = true;
                    }
                }
            }
            return isComplete;
        }

        private bool IsLatestGet(CSShopInfo x, CSShopInfo y)
        {
            // Ownership time comparison; false when either attribute is missing, so unowned items
            // never count as newer.
            bool isLatestGet = false;
            AttrSync _xAttr = Manager.Get<AttributeManager>().GetAttr(x.Type, (ulong)x.Id);
            AttrSync _yAttr = Manager.Get<AttributeManager>().GetAttr(y.Type, (ulong)y.Id);
            if (_xAttr != null && _yAttr != null)
            {
                if (x.Type == (int)eItemType.SKIN)
                {
                    // The type of x alone picks skin or adorn data, so both items are expected to
                    // be of the same type.
                    isLatestGet = _xAttr.Data.SkinInfo.GetTime > _yAttr.Data.SkinInfo.GetTime;
                }
                else
                {
                    isLatestGet = _xAttr.Data.AdornInfo.GetTime > _yAttr.Data.AdornInfo.GetTime;
                }
            }
            return isLatestGet;
        }

        private int CompareShopInfoOwned(CSShopInfo x, CSShopInfo y)
        {
            // Never returns 0: x comes first only when it was obtained strictly later than y,
            // otherwise it is placed after.
            int isLarger = 1;   // 假如不是最近购买的，则排在次后面
            if (IsLatestGet(x, y))
            {
                isLarger = -1;  // 假如是最近购买的，则排在最前面
            }
            else
            {
                isLarger = 1;
            }
            return isLarger;
        }

        private int CompareShopInfo(CSShopInfo x, CSShopInfo y)
        {
            // Ordering rule: slice-complete entries come first; within the same purchase type
            // lower WardrobeShowSequence comes first; across purchase types UN_LOCK precedes
            // EVENT_OR_ACT and BUY, and EVENT_OR_ACT precedes BUY.
            int isLarger = 0;
            if (x.PurchaseType == y.PurchaseType)
            {
                if (IsSliceComplete(x) && !IsSliceComplete(y))
                {
                    isLarger = -1;
                }
                else if (!IsSliceComplete(x) && IsSliceComplete(y))
                {
                    isLarger = 1;
                }
                else
                {
                    // Example: two BUY entries, neither complete, sequences 3 and 7 return -1, so
                    // sequence 3 sorts first.
                    if (x.WardrobeShowSequence < y.WardrobeShowSequence)
                    {
                        isLarger = -1;
                    }
                    else if (x.WardrobeShowSequence == y.WardrobeShowSequence)
                    {
                        isLarger = 0;
                    }
                    else if (x.WardrobeShowSequence > y.WardrobeShowSequence)
                    {
                        isLarger = 1;
                    }
                }
            }
            else
            {
                if (IsSliceComplete(x) && !IsSliceComplete(y))
                {
                    isLarger = -1;
                }
                else if (!IsSliceComplete(x) && IsSliceComplete(y))
                {
                    isLarger = 1;
                }
                else
                {
                    // When x is BUY and the types differ, no branch here assigns a value, so
                    // isLarger stays 0 and the pair is treated as equal.
                    if (x.PurchaseType == (int)ePurchaseType.UN_LOCK)
                    {
                        if (y.PurchaseType == (int)ePurchaseType.EVENT_OR_ACT || y.PurchaseType == (int)ePurchaseType.BUY)
                        {
                            return -1;
                        }
                        else
                        {
                            isLarger = 1;
                        }
                    }
                    else if (x.PurchaseType == (int)ePurchaseType.EVENT_OR_ACT)
                    {
                        if (y.PurchaseType == (int)ePurchaseType.BUY)
                        {
                            return -1;
                        }
                        else
                        {
                            return 1;
                        }
                    }
                }
            }
            return isLarger;
        }

        public void SortShopInfoDict()
        {
            // Sorts each master list in place with CompareShopInfo; derived lists are not
            // re-sorted by this call.
            foreach (var info in mListShopInfoDict)
            {
                info.Value.Sort((x, y) =>
                    {
                        return CompareShopInfo(x, y);
                    }
                );
            }
        }

        /// <summary>
        /// 是否为已经拥有皮肤
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="Id">唯一Id</param>
        /// <returns>是否为已经拥有皮肤</returns>
        bool IsOwnedItem(int type, int Id)
        {
            // Owned means an attribute exists and its Status is nonzero; types other than SKIN and
            // ADORN always give false.
            bool isOwned = false;
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr(type, (ulong)Id);
            if (attr != null)
            {
                if (type == (int)eItemType.SKIN)
                {
                    if (attr.Data.SkinInfo.Status != 0)
                    {
                        isOwned = true;
                    }
                }
                else if (type == (int)eItemType.ADORN)
                {
                    if (attr.Data.AdornInfo.Status != 0)
                    {
                        isOwned = true;
                    }
                }
            }
            return isOwned;
        }

        /// <summary>
        /// 是否为已经拥有永久皮肤
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="Id">唯一Id</param>
        /// <returns>是否为已经拥有永久皮肤</returns>
        bool IsOwnedFull(int type, int Id)
        {
            // Stricter than IsOwnedItem: only Status equal to eShopStatus.FULL counts, so a
            // limited-time holding gives false.
            bool isOwned = false;
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr(type, (ulong)Id);
            if (attr != null)
            {
                if (type == (int)eItemType.SKIN)
                {
                    if (attr.Data.SkinInfo.Status == (int)eShopStatus.FULL)
                    {
                        isOwned = true;
                    }
                }
                else if (type == (int)eItemType.ADORN)
                {
                    if (attr.Data.AdornInfo.Status == (int)eShopStatus.FULL)
                    {
                        isOwned = true;
                    }
                }
            }
            return isOwned;
        }

        // obtainType = -1 将所有类型列出来
        public void CreateTempListBySkinFilter(int obtainType, int itemType = (int)eItemType.SKIN, int adornType = -1)
        {
            // Clearing first means an itemType with no master list leaves all three lists empty
            // rather than stale.
            mTmpOwnItemList.Clear();
            mTmpNotOwnItemList.Clear();
            mTmpNotOwnLockedItemList.Clear();

            if (mListShopInfoDict.ContainsKey(itemType))
            {
                List<CSShopInfo> _listInfo = mListShopInfoDict[itemType];

                // The player level comes from Lua once per call and is reused for every entry's
                // level lock check.
                object[] args = Manager.Get<LuaManager>().CallLuaFunction("LevelInfoData.GetCurLevel");
                int l = Convert.ToInt32(args[0]);

                for (int i = 0; i < _listInfo.Count; i++)
                {
                    CSShopInfo _info = _listInfo[i];

                    // 不是衣柜物品则不添加
                    if (_info.ShowPlace != (int)ePlace.WARDROBE)
                    {
                        continue;
                    }

                    // 循环顶部物品类型(装饰物类型)
                    if (itemType == (int)eItemType.ADORN)
                    {
                        // For adorn filtering the entry's adorn config must exist and its Type
                        // must equal adornType; entries without config are skipped.
                        CSAdornInfo adornInfo = svrCfgMgr.adornConfigData.GetConfigInfo(_info.Id);
                        if (adornInfo == null)
                        {
                            continue;
                        }
                        if (adornInfo.Type != adornType)
                        {
                            continue;
                        }
                    }

                    bool isLocked = false;
                    // TYPE_LEVEL locks when UnlockPara exceeds the level; TYPE_STAR locks when
                    // UnlockPara exceeds the best grade score. Example: UnlockPara 20 at level 18
                    // is locked, at level 20 it is not.
                    if (_info.UnlockType == (int)eUnlockType.TYPE_LEVEL)
                    {
                        isLocked = _info.UnlockPara > l;
                    }
                    else if (_info.UnlockType == (int)eUnlockType.TYPE_STAR)
                    {
                        // If the grade attribute is missing, isLocked stays false and the entry is
                        // treated as unlocked.
                        AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eAttributeType.ATTR_TYPE_GROUP_STAR, 0ul);
                        if (attr != null)
                        {
                            isLocked = _info.UnlockPara > attr.Info.PlayerGradeInfo.GradeInfo.BestScore;
                        }
                    }

                    bool belongToThisType = false;
                    if (obtainType == -1)
                    {
                        // -1表示所有商品类型都需要显示
                        belongToThisType = true;
                    }
                    else if (_info.PurchaseType == obtainType)
                    {
                        belongToThisType = true;
                    }

                    if (belongToThisType)
                    {
                        // Ownership is checked before the lock, so an owned entry always lands in
                        // the owned list even if its unlock condition is not met.
                        if (IsOwnedItem(itemType, _info.Id))
                        {
                            mTmpOwnItemList.Add(_info);
                        }
                        else if (!isLocked)
                        {

                            mTmpNotOwnItemList.Add(_info);
                        }
                        else
                        {
                            // 需要解锁的皮肤
                            mTmpNotOwnLockedItemList.Add(_info);
                        }
                    }
                }

                // 排序
                mTmpOwnItemList.Sort((x, y) =>
                    {
                        // Each of the three lists is sorted separately with CompareShopInfo after
                        // the split.
                        return CompareShopInfo(x, y);
                    }
                );

                mTmpNotOwnItemList.Sort((x, y) =>
                    {
                        return CompareShopInfo(x, y);
                    }
                );

                mTmpNotOwnLockedItemList.Sort((x, y) =>
                    {
                        return CompareShopInfo(x, y);
                    }
                );
            }
        }

        public int GetCollectingCount()
        {
            // Counts BUY entries among the unlocked, unowned list left by the last
            // CreateTempListBySkinFilter call.
            int count = 0;
            for (int i = 0; i < mTmpNotOwnItemList.Count; i++)
            {
                CSShopInfo info = mTmpNotOwnItemList[i];
                if (info.PurchaseType == (int)ePurchaseType.BUY)
                {
                    ++count;
                }
            }
            return count;
        }

        /// <summary>
        /// 获取临时皮肤列表个数
        /// </summary>
        /// <param name="owned">是否已拥有的皮肤</param>
        /// <returns>临时皮肤列表个数</returns>
        public int GetTmpSkinCount(bool owned)
        {
            // Reads the owned or the unlocked not-owned temp list; the locked list is counted only
            // by GetTmpLockedSkinCount.
            int count = 0;
            if (owned)
            {
                count = mTmpOwnItemList.Count;
            }
            else
            {
                count = mTmpNotOwnItemList.Count;
            }

            return count;
        }
        /// <summary>
        /// Same value as GetTmpSkinCount(false).
        /// </summary>
        public int GetTmpUnLockedSkinCount()
        {
            int count = 0;
            count = mTmpNotOwnItemList.Count;
            return count;
        }
        public int GetTmpLockedSkinCount()
        {
            int count = 0;
            count = mTmpNotOwnLockedItemList.Count;
            return count;
        }

        /// <summary>
        /// 获取商店信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="index"></param>
        /// <param name="owned"></param>
        /// <param name="locked"></param>
        /// <returns></returns>
        public CSShopInfo GetShopInfo(int type, int index, bool owned, bool locked = false)
        {
            // Picks the owned list when owned is true, otherwise the locked or unlocked not-owned
            // list; an index past the end returns null, while a negative index makes the list
            // indexer throw.
            CSShopInfo info = null;

            List<CSShopInfo> lstInfo = mTmpNotOwnItemList;
            if (owned)
            {
                lstInfo = mTmpOwnItemList;
            }
            else
            {
                if (!locked)
                {
                    lstInfo = mTmpNotOwnItemList;
                }
                else
                {
                    lstInfo = mTmpNotOwnLockedItemList;
                }
            }
            if (index < lstInfo.Count)
            {
                info = lstInfo[index];
            }
            return info;
        }

        /// <summary>
        /// 皮肤是否在有效期内
        /// </summary>
        /// <param name="skinCfg">皮肤信息供</param>
        /// <returns></returns>
        public bool IsSkinValid(SkinCfgInfo skinCfg)
        {
            // Valid when server time lies inside the inclusive window from OpenTime to CloseTime;
            // a null config is never valid.
            if (skinCfg == null)
            {
                return false;
            }

            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            if (serverTimeStamp >= (long)skinCfg.SkinBasicInfo.OpenTime && serverTimeStamp <= (long)skinCfg.SkinBasicInfo.CloseTime)
            {
                return true;
            }
            return false;
        }

        public bool IsItemHave(int type, int id)
        {
            // Held unless the attribute is missing or marked NOT_ACTIVIED; for types other than
            // SKIN and ADORN any existing attribute counts as held.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr(type, (ulong)id);
            if (attr == null)
            {
                return false;
            }
            if (type == (int)eItemType.SKIN && attr.Data.SkinInfo.Status == (int)eShopStatus.NOT_ACTIVIED)
            {
                return false;
            }
            if (type == (int)eItemType.ADORN && attr.Data.AdornInfo.Status == (int)eShopStatus.NOT_ACTIVIED)
            {
                return false;
            }
            return true;
        }

        public bool IsSkinHave(int skinId)
        {
            // Skin-only form of IsItemHave.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eItemType.SKIN, (ulong)skinId);
            if (attr == null)
            {
                return false;
            }
            if (attr.Data.SkinInfo.Status == (int)eShopStatus.NOT_ACTIVIED)
            {
                return false;
            }
            return true;
        }

        public string GetAdornExpireTime(int adornId)
        {
            // Returns empty text for a missing attribute or a status other than LIMITED; otherwise
            // a remaining-time string.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eItemType.ADORN, (ulong)adornId);
            if (attr == null)
            {
                return string.Empty;
            }

            // 非时效性皮肤
            if (attr.Data.AdornInfo.Status != (int)eShopStatus.LIMITED)
            {
                return string.Empty;
            }

            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            // ExpireTime is in seconds and is scaled to milliseconds, so ServerTime is compared as
            // milliseconds.
            long expire = (long)attr.Data.AdornInfo.ExpireTime * 1000L;
            if (expire > serverTimeStamp)
            {
                long remain = expire - serverTimeStamp;
                TimeSpan timeLimit = new TimeSpan(remain * TimeSpan.TicksPerMillisecond);

                // Example: 90,061,000 ms remain gives 1 day 1 hour 1 minute 1 second, shown as
                // days then hours with localized units; the seconds are dropped.
                if (timeLimit.Days > 0)
                {
                    return timeLimit.Days.ToString() + Manager.Get<LocalizationManager>().Get("Day", "Snake")
                    + " " + timeLimit.Hours.ToString() + Manager.Get<LocalizationManager>().Get("Hour", "Snake");
                }
                else
                {
                    // Under one day the format is hh:mm:ss. Example: 3,723,000 ms gives 01:02:03.
                    return timeLimit.Hours.ToString("D2") + ":"
                        + timeLimit.Minutes.ToString("D2") + ":"
                        + timeLimit.Seconds.ToString("D2");
                }
            }
            // Once expired the method returns the zero clock 00:00:00 rather than empty text.
            TimeSpan zero = TimeSpan.Zero;
            return zero.Hours.ToString("D2") + ":"
                        + zero.Minutes.ToString("D2") + ":"
                        + zero.Seconds.ToString("D2");
        }

        public string GetAdornBigRemainTime(int adornId)
        {
            // Produces six fields separated by '|' for a digit-by-digit display: two digits, a
            // unit, two digits, a unit; empty text when not limited or already expired.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eItemType.ADORN, (ulong)adornId);
            if (attr == null)
            {
                return string.Empty;
            }
            if (attr.Data.AdornInfo.Status != (int)eShopStatus.LIMITED)
            {
                return string.Empty;
            }

            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            long expire = (long)attr.Data.AdornInfo.ExpireTime * 1000L;

            if (expire > serverTimeStamp)
            {
                long remain = expire - serverTimeStamp;
                TimeSpan timeLimit = new TimeSpan(remain * TimeSpan.TicksPerMillisecond);

                string date_Tens = timeLimit.Days.ToString("D2");
                string hour_Tens = timeLimit.Hours.ToString("D2");
                string minute_Tens = timeLimit.Minutes.ToString("D2");

                LocalizationManager locMgr = Manager.Get<LocalizationManager>();
                // Example: 2 days 5 hours gives 0|2|ShopDay text|0|5|ShopHour text; with under one
                // day, 3 hours 7 minutes gives 0|3|ShopHour text|0|7|ShopMinute text.
                if (timeLimit.Days > 0)
                {
                    // 十
                    // 天
                    // 十
                    // 小时
                    return string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                        date_Tens[0],
                        date_Tens[1],
                        locMgr.Get("ShopDay", "Snake"),
                        hour_Tens[0],
                        hour_Tens[1],
                        locMgr.Get("ShopHour", "Snake"));
                }
                else
                {
                    // 十
                    // 小时
                    // 十
                    // 分钟
                    return string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                        hour_Tens[0],
                        hour_Tens[1],
                        locMgr.Get("ShopHour", "Snake"),
                        minute_Tens[0],
                        minute_Tens[1],
                        locMgr.Get("ShopMinute", "Snake"));
                }
            }
            return string.Empty;
        }

        public string GetExpireTime(int skinId)
        {
            // Skin version of GetAdornExpireTime; the only difference is that the day branch puts
            // no space between the day and hour parts.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eItemType.SKIN, (ulong)skinId);
            if (attr == null)
            {
                return string.Empty;
            }

            // 非时效性皮肤
            if (attr.Data.SkinInfo.Status != (int)eShopStatus.LIMITED)
            {
                return string.Empty;
            }

            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            long expire = (long)attr.Data.SkinInfo.ExpireTime * 1000L;
            if (expire > serverTimeStamp)
            {
                long remain = expire - serverTimeStamp;
                TimeSpan timeLimit = new TimeSpan(remain * TimeSpan.TicksPerMillisecond);

                if (timeLimit.Days > 0)
                {
                    return timeLimit.Days.ToString() + Manager.Get<LocalizationManager>().Get("Day", "Snake")
                    + timeLimit.Hours.ToString() + Manager.Get<LocalizationManager>().Get("Hour", "Snake");
                }
                else
                {
                    return timeLimit.Hours.ToString("D2") + ":"
                        + timeLimit.Minutes.ToString("D2") + ":"
                        + timeLimit.Seconds.ToString("D2");
                }
            }
            TimeSpan zero = TimeSpan.Zero;
            return zero.Hours.ToString("D2") + ":"
                        + zero.Minutes.ToString("D2") + ":"
                        + zero.Seconds.ToString("D2");
        }
        public string GetBigRemainTime(int skinId)
        {
            // Skin version of GetAdornBigRemainTime, producing the same six-field layout from the
            // skin attribute.
            AttrSync attr = Manager.Get<AttributeManager>().GetAttr((int)eItemType.SKIN, (ulong)skinId);
            if (attr == null)
            {
                return string.Empty;
            }
            if (attr.Data.SkinInfo.Status != (int)eShopStatus.LIMITED)
            {
                return string.Empty;
            }

            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            long expire = (long)attr.Data.SkinInfo.ExpireTime * 1000L;

            if (expire > serverTimeStamp)
            {
                long remain = expire - serverTimeStamp;
                TimeSpan timeLimit = new TimeSpan(remain * TimeSpan.TicksPerMillisecond);

                string date_Tens = timeLimit.Days.ToString("D2");
                string hour_Tens = timeLimit.Hours.ToString("D2");
                string minute_Tens = timeLimit.Minutes.ToString("D2");

                LocalizationManager locMgr = Manager.Get<LocalizationManager>();
                if (timeLimit.Days > 0)
                {
                    // 十
                    // 天
                    // 十
                    // 小时
                    return string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                        date_Tens[0],
                        date_Tens[1],
                        locMgr.Get("ShopDay", "Snake"),
                        hour_Tens[0],
                        hour_Tens[1],
                        locMgr.Get("ShopHour", "Snake"));
                }
                else
                {
                    // 十
                    // 小时
                    // 十
                    // 分钟
                    return string.Format("{0}|{1}|{2}|{3}|{4}|{5}",
                        hour_Tens[0],
                        hour_Tens[1],
                        locMgr.Get("ShopHour", "Snake"),
                        minute_Tens[0],
                        minute_Tens[1],
                        locMgr.Get("ShopMinute", "Snake"));
                }
            }
            return string.Empty;
        }

        public string GetAvailableTime(ulong time)
        {
            // time is a duration in seconds; zero means no time limit and yields the localized
            // infinite text.
            if (time == 0)
            {
                return Manager.Get<LocalizationManager>().Get("StoreInfiniteAvailableTime", "Snake");
            }

            long timeLimit = (long)time * 1000L;

            TimeSpan countDown = new TimeSpan(timeLimit * TimeSpan.TicksPerMillisecond);
            // Example: 90,000 s gives 1 day 1 hour; 86,400 s gives only the day part because whole
            // hours are zero; 3,723 s gives 01:02:03.
            if (countDown.Days > 0)
            {
                string res = countDown.Days.ToString() + Manager.Get<LocalizationManager>().Get("Day", "Snake");
                if (countDown.Hours > 0)
                {
                    res += countDown.Hours.ToString() + Manager.Get<LocalizationManager>().Get("Hour", "Snake");
                }
                return res;
            }
            else
            {
                return countDown.Hours.ToString("D2") + ":"
                + countDown.Minutes.ToString("D2") + ":"
                + countDown.Seconds.ToString("D2");
            }

        }

        public string GetOnBoardRemainTime(long expireTime)
        {
            // expireTime arrives in seconds and is scaled to milliseconds before comparing with
            // ServerTime; an already passed time yields empty text.
            long serverTimeStamp = Manager.Get<Data>().ServerTime;
            expireTime *= 1000L;

            if (expireTime > serverTimeStamp)
            {
                long remain = expireTime - serverTimeStamp;

                TimeSpan timeLimit = new TimeSpan(remain * TimeSpan.TicksPerMillisecond);

                // A partial day counts as a full day only when whole hours remain, and at least 1
                // is shown. Example: 1 day 3 hours gives 2, 1 day 40 minutes gives 1, 30 minutes
                // gives 1.
                int dayRemain = timeLimit.Days;
                if (timeLimit.Hours > 0)
                {
                    dayRemain += 1;
                }
                dayRemain = UnityEngine.Mathf.Max(1, dayRemain);

                return dayRemain.ToString();
            }

            return string.Empty;
        }

        public void SetProgressBar(ProgressBar bar, int count, int totleCount)
        {
            // Float division: totleCount of zero gives infinity, or NaN when count is also zero,
            // instead of an exception.
            float v = (float)count / totleCount;
            bar.value = v;
        }

        public bool HasAnyNewFlag()
        {
            // True if any master entry of any type carries the NEW flag; COMPOSITED flags are not
            // counted here.
            bool hasNew = false;

            foreach (var skins in mListShopInfoDict.Values)
            {
                for (int i = 0; i < skins.Count; i++)
                {
                    CSShopInfo info = skins[i];
                    if (info.NewFlag == (int)eNewFlag.NEW)
                    {
                        hasNew = true;
                        break;
                    }
                }
            }
            return hasNew;
        }

        public bool HasNewFlag(int type, int subType)
        {
            // A type with no master list gives false. Skins always match; for other types subType
            // must equal the adorn config Type, and entries without config are skipped.
            bool hasNew = false;
            List<CSShopInfo> lstSkin = null;
            mListShopInfoDict.TryGetValue(type, out lstSkin);
            if (lstSkin == null)
            {
                return false;
            }
            for (int i = 0; i < lstSkin.Count; i++)
            {
                CSShopInfo info = lstSkin[i];

                bool isHitSubType = false;
                if (type == (int)eItemType.SKIN)
                {
                    isHitSubType = true;
                }
                else
                {
                    CSAdornInfo adornInfo = svrCfgMgr.adornConfigData.GetConfigInfo(info.Id);
                    if (adornInfo == null)
                    {
                        continue;
                    }
                    if (adornInfo.Type != subType)
                    {
                        continue;
                    }
                    isHitSubType = true;
                }

                if (info.NewFlag == (int)eNewFlag.NEW)
                {
                    if (isHitSubType)
                    {
                        hasNew = true;
                        break;
                    }
                }
            }
            return hasNew;
        }

        public void ClearNewFlag(int type, int adornType)
        {
            // Requires the type key to exist, since the indexer throws KeyNotFoundException
            // otherwise.
            List<CSShopInfo> infos = mListShopInfoDict[type];
            for (int i = 0; i < infos.Count; i++)
            {
                CSShopInfo info = infos[i];

                bool isHitAdornType = false;
                if (type == (int)eItemType.SKIN)
                {
                    isHitAdornType = true;
                }
                else
                {
                    CSAdornInfo adornInfo = svrCfgMgr.adornConfigData.GetConfigInfo(info.Id);
                    if (adornInfo == null)
                    {
                        continue;
                    }
                    if (adornInfo.Type != adornType)
                    {
                        continue;
                    }
                    isHitAdornType = true;
                }

                // Any flag other than NONE, including COMPOSITED, is reset for matching entries,
                // so this also clears what HasNewCompositedType reports.
                if (info.NewFlag != (int)eNewFlag.NONE)
                {
                    if (isHitAdornType)
                    {
                        info.NewFlag = (int)eNewFlag.NONE;
                    }
                }
            }
        }

        public int NeedTotalCount(int type, ulong id)
        {
            // Finds the first pay entry in any master list whose Type and Key match and returns -1
            // if the item it buys is fully owned, else the slice count it asks for; 0 when nothing
            // matches.
            foreach (var shops in mListShopInfoDict.Values)
            {
                for (int j = 0; j < shops.Count; ++j)
                {
                    for (int i = 0; i < shops[j].PayInfo.Count; ++i)
                    {
                        if (shops[j].PayInfo[i].Type == type && shops[j].PayInfo[i].Key == id)
                        {
                            if (IsOwnedFull(shops[j].Type, shops[j].Id))
                            {
                                return -1;//! 已满
                            }

                            // A match with some other attribute type falls through both branches
                            // and the search continues.
                            if (type == (int)eAttributeType.ATTR_TYPE_SKIN_SLICE)
                            {
                                return shops[j].PayInfo[i].Data.SkinSliceInfo.Count;
                            }
                            else if (type == (int)eAttributeType.ATTR_TYPE_SLICE)
                            {
                                return shops[j].PayInfo[i].Data.SliceInfo.Count;
                            }
                        }
                    }
                }
            }

            return 0;
        }

        public CSShopInfo GetShopInfoByTypeAndId(int type, int id)
        {
            switch (type)
            {
                // Item attribute types look up mListShopInfoDict directly with type as key and
                // match on Id; a missing key is reported and the method returns null.
                case (int)eAttributeType.ATTR_TYPE_SKIN:
                case (int)eAttributeType.ATTR_TYPE_ADORN:
                case (int)eAttributeType.ATTR_TYPE_SNAKE_HEAD:
					List<CSShopInfo> infos = null;
					if (mListShopInfoDict.TryGetValue (type, out infos)) {
						for (int i = 0; i < infos.Count; i++) {
							if (infos [i].Id == id) {
								return infos [i];
							}
						}
					} else {
						Util.BuglyReportException ("ShopInfo missing", string.Format ("type {0} not exist", type), string.Empty);
					}
                    break;
                default:
					// A skin slice id is mapped through its slice config to the owning skin, then
					// looked up again as a skin; no config means null.
					if (type == (int)eAttributeType.ATTR_TYPE_SKIN_SLICE) {
						PbProtocol.SkinSliceCfg cfg = svrCfgMgr.GetSkinSliceCfg (id);
						if (cfg != null) {
							return GetShopInfoByTypeAndId ((int)eAttributeType.ATTR_TYPE_SKIN, cfg.SkinId);
						}
					} else if (type == (int)eAttributeType.ATTR_TYPE_SKIN_SLICE || type == (int)eAttributeType.ATTR_TYPE_SLICE) {
						// Reached for ATTR_TYPE_SLICE, since skin slices take the branch above;
						// returns the first entry paying with that slice id.
						foreach (var shops in mListShopInfoDict.Values) {
							for (int j = 0; j < shops.Count; ++j) {
								for (int i = 0; i < shops[j].PayInfo.Count; ++i) {
									if (shops [j].PayInfo [i].Type == type && (long)shops [j].PayInfo [i].Key == id) {
										return shops[j];
									}
								}
							}
						}
					}
                    break;
            }
            return null;
        }

        public bool HasNewCompositedItem()
        {
            // Like HasAnyNewFlag but looks for the COMPOSITED flag.
            bool hasNew = false;

            foreach (var skins in mListShopInfoDict.Values)
            {
                for (int i = 0; i < skins.Count; i++)
                {
                    CSShopInfo info = skins[i];
                    if (info.NewFlag == (int)eNewFlag.COMPOSITED)
                    {
                        hasNew = true;
                        break;
                    }
                }
            }
            return hasNew;
        }

        public bool HasNewCompositedType(int type, int adornType)
        {
            bool hasNew = false;
            // Requires the type key to exist; the indexer throws KeyNotFoundException otherwise.
            // Subtype matching follows HasNewFlag.
            List<CSShopInfo> lstSkin = mListShopInfoDict[type];
            for (int i = 0; i < lstSkin.Count; i++)
            {
                CSShopInfo info = lstSkin[i];

                bool isHitAdornType = false;
                if (type == (int)eItemType.SKIN)
                {
                    isHitAdornType = true;
                }
                else
                {
                    CSAdornInfo adornInfo = svrCfgMgr.adornConfigData.GetConfigInfo(info.Id);
                    if (adornInfo == null)
                    {
                        continue;
                    }
                    if (adornInfo.Type != adornType)
                    {
                        continue;
                    }
                    isHitAdornType = true;
                }

                if (info.NewFlag == (int)eNewFlag.COMPOSITED)
                {
                    if (isHitAdornType)
                    {
                        hasNew = true;
                        break;
                    }
                }
            }
            return hasNew;
        }

        public bool IsSkinCanLvUp(SkinCfgInfo skinCfg)
        {
            // Level-up needs a permanent skin below MaxLevel that is owned with FULL status and
            // enough slices.
            if (skinCfg == null)
            {
                return false;
            }

            // 假如是时效性皮肤
            bool isValidPeriod = skinCfg.SkinBasicInfo.ValidPeriod != 0;
            if (isValidPeriod)
            {
                return false;
            }

            // 皮肤等级满
            if (skinCfg.SkinBasicInfo.CurLevel >= skinCfg.SkinBasicInfo.MaxLevel)
            {
                return false;
            }

            // 不调用GetSkinSliceInfo的原因是有系统皮肤强化是提高积分系数，这样会产生循环推导
            int comSliceId = skinCfg.SkinBasicInfo.SliceId;
            int myComSliceCount = 0;

            AttributeManager attrMgr = Manager.Get<AttributeManager>();

            if (!IsOwnedFull((int)eItemType.SKIN, skinCfg.SkinBasicInfo.Id))
            {
                return false;
            }
            AttrSync attrComSlice = attrMgr.GetAttr((int)eAttributeType.ATTR_TYPE_SKIN_SLICE, (ulong)comSliceId);
            if (attrComSlice != null)
            {
                myComSliceCount = attrComSlice.Data.SkinSliceInfo.Count;
            }

            int allUseSliceId = skinCfg.SkinBasicInfo.AllUseSliceId;
            int myAllUseSliceCount = 0;
            attrComSlice = attrMgr.GetAttr((int)eAttributeType.ATTR_TYPE_SKIN_SLICE, (ulong)allUseSliceId);
            if (attrComSlice != null)
            {
                myAllUseSliceCount = attrComSlice.Data.SkinSliceInfo.Count;
            }

            int composeCount = skinCfg.SkinBasicInfo.ComposeSliceCount;
            int composeNeed = skinCfg.SkinBasicInfo.ComposeSkinSliceNeed;

            // Example: ComposeSkinSliceNeed 10, ComposeSliceCount 30, 12 dedicated slices and 20
            // universal slices: 12 >= 10 and 32 >= 30, so true; with 8 dedicated it fails even
            // with 40 universal.
            return myComSliceCount >= composeNeed && ((myComSliceCount + myAllUseSliceCount) >= composeCount);

        }

        public bool IsAnySkinCanLvUp()
        {
			// Stops at the first skin config that can level up, so the cost grows with the number
			// of configs only when none can.
			foreach (SkinCfgInfo skinCfg in svrCfgMgr.skinConfigData.CfgDict.Values) {
				if (IsSkinCanLvUp(skinCfg)) {
					return true;
				}
			}
            return false;
        }

        public bool IsSkinCanCombine(SkinCfgInfo skinCfg)
        {
            // Combining needs the skin not yet fully owned; a limited-time holding still allows
            // combining.
            if (skinCfg == null)
            {
                return false;
            }

            // 假如已经拥有皮肤
            if (IsOwnedFull((int)eItemType.SKIN, skinCfg.SkinBasicInfo.Id))
            {
                return false;
            }

            int comSliceId = skinCfg.SkinBasicInfo.SliceId;
            int myComSliceCount = 0;

            AttributeManager attrMgr = Manager.Get<AttributeManager>();
            AttrSync attrComSlice = attrMgr.GetAttr((int)eAttributeType.ATTR_TYPE_SKIN_SLICE, (ulong)comSliceId);
            if (attrComSlice != null)
            {
                myComSliceCount = attrComSlice.Data.SkinSliceInfo.Count;
            }
            int allUseSliceId = skinCfg.SkinBasicInfo.AllUseSliceId;
            int myAllUseSliceCount = 0;
            attrComSlice = attrMgr.GetAttr((int)eAttributeType.ATTR_TYPE_SKIN_SLICE, (ulong)allUseSliceId);
            if (attrComSlice != null)
            {
                myAllUseSliceCount = attrComSlice.Data.SkinSliceInfo.Count;
            }
            int composeCount = skinCfg.SkinBasicInfo.ComposeSliceCount;
            int composeNeed = skinCfg.SkinBasicInfo.ComposeSkinSliceNeed;

            // Same slice rule as IsSkinCanLvUp: the dedicated count alone must reach
            // ComposeSkinSliceNeed and, with universal slices added, ComposeSliceCount.
            return myComSliceCount >= composeNeed && ((myComSliceCount + myAllUseSliceCount) >= composeCount);
        }

        public bool HasItemOfSubTab(int subTabIdx)
        {
            // True only after UpdateShopItemList has put at least one entry under this tab id.
            return ShopItemDict.ContainsKey(subTabIdx);
        }

        /// <summary>
        /// 更新商店信息
        /// </summary>
        public void UpdateShopItemList()
        {
            // Rebuilds all three store views from scratch using only master entries shown in the
            // STORE place.
            HotItemLst.Clear();
            ShopItemLst.Clear();
            ShopItemDict.Clear();

            foreach (var items in mListShopInfoDict.Values)
            {
                foreach (var item in items)
                {
                    if (item.ShowPlace != (int)ePlace.STORE)
                    {
                        continue;
                    }

                    // 判断属性
                    int subType = 0;
                    if (item.Type == (int)eItemType.ADORN)
                    {
                        // Adorn entries expect a config here, since its Type is read without a
                        // null check; skins use subtype 0.
                        CSAdornInfo adorn = svrCfgMgr.GetAdornConfig(item.Id);
                        subType = adorn.Type;
                    }

                    // Each returned tab id receives the same entry object, so an entry can be
                    // listed under several tabs.
                    List<int> itemIds = profileMgr.ShopTab.GetTabIds(item.Type, subType);
                    foreach (var tabId in itemIds)
                    {
                        if (!ShopItemDict.ContainsKey(tabId))
                        {
                            ShopItemDict.Add(tabId, new List<CSShopInfo>());
                        }

                        ShopItemDict[tabId].Add(item);
                    }

                    ShopItemLst.Add(item);
                    // Only entries with HotSequence above 0 appear in the hot list.
                    if (item.HotSequence > 0)
                    {
                        HotItemLst.Add(item);
                    }
                }
            }

            // All lists are ordered ascending by their sequence value through subtraction; lower
            // sequence comes first.
            ShopItemLst.Sort((a, b) => { return a.ShowSequence - b.ShowSequence; });
            HotItemLst.Sort((a, b) => { return a.HotSequence - b.HotSequence; });
            foreach (var shops in ShopItemDict.Values)
            {
                shops.Sort((a, b) => { return a.ShowSequence - b.ShowSequence; });
            }
        }

        /// <summary>
        /// 物品是否包含在商店中
        /// </summary>
        /// <returns></returns>
        public bool IsItemInShop(int type, int id)
        {
            // Searches the store list built by UpdateShopItemList, so results stay empty until
            // that has run.
            foreach (CSShopInfo info in ShopItemLst)
            {
                if (info.Type == type && info.Id == id)
                {
                    return true;
                }
            }
            return false;
        }

        public CSShopInfo GetItemInShop(int type, int id)
        {
            // Returns the first store entry with this type and Id, or null.
            foreach (CSShopInfo info in ShopItemLst)
            {
                if (info.Type == type && info.Id == id)
                {
                    return info;
                }
            }
            return null;
        }

        public List<CSShopInfo> GetWardrobeAdornLst(int adornType)
        {
            // Returns null for an adorn type that has no key yet, before UpdateWardrobeItemList
            // has run.
            List<CSShopInfo> lst = null;
            WardrobeAdornLstDict.TryGetValue(adornType, out lst);
            return lst;
        }

        public void UpdateWardrobeItemList()
        {
            WardrobeSkinItemLst.Clear();
            // Requires master lists for both SKIN and ADORN, since both are read with the indexer.
            foreach (var item in mListShopInfoDict[(int)eItemType.SKIN])
            {
                if (item.ShowPlace != (int)ePlace.WARDROBE)
                {
                    continue;
                }
                WardrobeSkinItemLst.Add(item);
            }

            // 填充key
            foreach (var adornType in allAdornTypes)
            {
                // Keys are kept and only emptied, so lists handed out earlier by
                // GetWardrobeAdornLst are refilled in place.
                int value = (int)adornType;
                if (!WardrobeAdornLstDict.ContainsKey(value))
                {
                    WardrobeAdornLstDict.Add(value, new List<CSShopInfo>());
                }
                WardrobeAdornLstDict[value].Clear();
            }

            foreach (var item in mListShopInfoDict[(int)eItemType.ADORN])
            {
                if (item.ShowPlace != (int)ePlace.WARDROBE)
                {
                    continue;
                }

                // The adorn config Type must be one of the allAdornTypes values, because only
                // those keys exist in the dictionary.
                CSAdornInfo adorn = svrCfgMgr.GetAdornConfig(item.Id);
                if (adorn != null)
                {
                    WardrobeAdornLstDict[adorn.Type].Add(item);
                }
            }

            // Sorting runs before UpdateOwnItemLst so the owned lists, copied in order, share the
            // wardrobe order.
            SortWardrobe();
            UpdateOwnItemLst();
        }

        /// <summary>
        /// Scores each entry and puts the higher score first: combinable adds 1,000,000, level-up
        /// ready adds 100,000, owned adds 10,000, and the show sequence is subtracted.
        /// </summary>
        private int WardrobeItemSortFunc(CSShopInfo a, CSShopInfo b)
        {
            // 假如都是未拥有装饰，则数值越大越靠前（展示顺序）
            int aSortValue = -a.WardrobeShowSequence;
            int bSortValue = -b.WardrobeShowSequence;

            int con1 = 1000000;
            aSortValue += !CanCombine(a) ? 0 : con1;
            bSortValue += !CanCombine(b) ? 0 : con1;

            int con2 = 100000;
            aSortValue += !CanLvUp_ForSort(a) ? 0 : con2;
            bSortValue += !CanLvUp_ForSort(b) ? 0 : con2;

            int con3 = 10000;
            aSortValue += !IsOwnedItem(a.Type, a.Id) ? 0 : con3;
            bSortValue += !IsOwnedItem(b.Type, b.Id) ? 0 : con3;

            // Example: a combinable entry with sequence 5 scores 999,995, an owned one with
            // sequence 2 scores 9,998, so the combinable one comes first; with no bonuses,
            // sequence 3 scores -3 and beats sequence 7 at -7.
            return bSortValue - aSortValue;
        }

        private bool CanCombine(CSShopInfo shopInfo)
        {
            // 假如已经拥有皮肤
            bool isOwned = IsOwnedItem(shopInfo.Type, shopInfo.Id);
            // Any owned entry, even a limited-time one, can never combine here.
            if (isOwned)
            {
                return false;
            }

            // 是皮肤
            if (shopInfo.Type == (int)eItemType.SKIN)
            {
                PbProtocol.SkinCfgInfo skinCfg = svrCfgMgr.GetSkinCfg(shopInfo.Id);
                return IsSkinCanCombine(skinCfg);
            }
            else if (shopInfo.Type == (int)eItemType.ADORN)
            {
                PbProtocol.SliceData resSliceData = null;
                // 支付方式list
                for (int i = 0; i < shopInfo.PayInfoCount; i++)
                {
                    if (shopInfo.PayInfo[i].Type == (int)eAttributeType.ATTR_TYPE_SLICE)
                    {
                        resSliceData = shopInfo.PayInfo[i].Data.SliceInfo;
                        break;
                    }
                }

                if (resSliceData == null)
                {
                    return false;
                }

                int resId = resSliceData.Id;
                // myResCount holds the required amount from the pay entry and is compared against
                // the held count read from AttributeManager.
                int myResCount = resSliceData.Count;

                // 资源道具
                AttrSync attrRes = Manager.Get<AttributeManager>().GetAttr((int)eAttributeType.ATTR_TYPE_SLICE, (ulong)resId);

                if (attrRes == null)
                {
                    return false;
                }
                else
                {
                    int curResCount = attrRes.Data.SliceInfo.Count;
                    return (curResCount >= myResCount);
                }
            }
            return false;
        }

        private bool CanLvUp_ForSort(CSShopInfo shopInfo)
        {
            // Only skins can level up, so adorn entries never get the level-up weight in sorting.
            if (shopInfo.Type != (int)eItemType.SKIN)
            {
                return false;
            }
            PbProtocol.SkinCfgInfo skinCfg = svrCfgMgr.GetSkinCfg(shopInfo.Id);
            return IsSkinCanLvUp(skinCfg);
        }

        public void SortWardrobe()
        {
            // Sorts the skin list and every existing adorn list in place with
            // WardrobeItemSortFunc.
            WardrobeSkinItemLst.Sort(WardrobeItemSortFunc);

            foreach (var adornType in allAdornTypes)
            {
                int value = (int)adornType;
                if (WardrobeAdornLstDict.ContainsKey(value))
                {
                    WardrobeAdornLstDict[value].Sort(WardrobeItemSortFunc);
                }
            }
        }

        public void UpdateOwnItemLst()
        {
            // Filters the already sorted wardrobe lists down to owned entries, keeping their
            // order.
            WardrobeOwnSkinItemLst.Clear();

            foreach (var item in WardrobeSkinItemLst)
            {
                if (IsOwnedItem(item.Type, item.Id))
                {
                    WardrobeOwnSkinItemLst.Add(item);
                }
            }

            // 填充key
            foreach (var adornType in allAdornTypes)
            {
                int value = (int)adornType;
                if (!WardrobeOwnAdornLstDict.ContainsKey(value))
                {
                    WardrobeOwnAdornLstDict.Add(value, new List<CSShopInfo>());
                }
                WardrobeOwnAdornLstDict[value].Clear();
            }

            foreach (var adornType in allAdornTypes)
            {
                int value = (int)adornType;
                if (!WardrobeAdornLstDict.ContainsKey(value))
                {
                    continue;
                }
                foreach (var item in WardrobeAdornLstDict[value])
                {
                    if (IsOwnedItem(item.Type, item.Id))
                    {
                        WardrobeOwnAdornLstDict[value].Add(item);
                    }
                }
            }
        }

        public CSShopInfo GetShopInfoQuickPurchase(int place)
        {
            // Returns the first master entry whose ShowPlace equals place; entries with an empty
            // PayInfo list are never returned because the check sits inside the pay loop.
            foreach (var shops in mListShopInfoDict.Values)
            {
                for (int j = 0; j < shops.Count; ++j)
                {
                    for (int i = 0; i < shops[j].PayInfo.Count; ++i)
                    {
                        if (shops[j].ShowPlace == place)
                        {
                            return shops[j];
                        }
                    }
                }
            }

            return null;
        }
    }
}
