/*
 * Holds server-sent config tables (skins, adornments, adornment slices, item packages, reborn pay)
 * in ConfigData containers, plus a skin piece dictionary keyed by Id. Shop-based lookups ask
 * StoreManager for a shop entry by item type, index, owned and locked state, then resolve that
 * entry's Id in the adornment or skin table. Init must run before those lookups because it caches
 * StoreManager. Reset and Shutdown leave every table untouched; ClearSkinPieceConfig only empties
 * the skin piece dictionary.
 */
namespace Zalvolio
{
    using PbProtocol;
    using System;
    using System.Collections.Generic;

    public class ServerConfigManager : IManager
    {
        public ConfigData<SkinCfgInfo> skinConfigData = new ConfigData<SkinCfgInfo>();
        public ConfigData<CSAdornInfo> adornConfigData = new ConfigData<CSAdornInfo>();
        public ConfigData<CSSliceInfo> adornSliceConfigData = new ConfigData<CSSliceInfo>();
        public ConfigData<CSItemsPackageConf> itemsPackConfigData = new ConfigData<CSItemsPackageConf>();
        public ConfigData<RebornPayConf> rebornPayData = new ConfigData<RebornPayConf>();
        private Dictionary<int, SkinSliceCfg> mDictSkinPieceCfg = new Dictionary<int, SkinSliceCfg>();
        private StoreManager storeMgr;

        public void ClearSkinPieceConfig()
        {
            this.mDictSkinPieceCfg.Clear();
        }

        public CSAdornInfo GetAdornConfig(int adornId)
        {
            return this.adornConfigData.GetConfigInfo(adornId);
        }

        public CSSliceInfo GetAdornSliceConfig(int adornSliceId)
        {
            return this.adornSliceConfigData.GetConfigInfo(adornSliceId);
        }

        /// <summary>
        /// Returns null when the store has no matching shop entry; otherwise the adornment config
        /// is looked up by the shop entry's Id.
        /// </summary>
        public CSAdornInfo GetAdornItemCfg(int itemType, int index, bool owned, bool locked)
        {
            CSAdornInfo configInfo = null;
            CSShopInfo shopInfo = this.storeMgr.GetShopInfo(itemType, index, owned, locked);
            if (shopInfo != null)
            {
                configInfo = this.GetAdornConfig(shopInfo.Id);
            }
            return configInfo;
        }

        public CSItemsPackageConf GetItemsPackageConfig(int id)
        {
            return this.itemsPackConfigData.GetConfigInfo(id);
        }

        /// <summary>
        /// Reads CfgDict directly and returns null for an unknown id, whereas GetSkinConfig goes
        /// through ConfigData.GetConfigInfo.
        /// </summary>
        public SkinCfgInfo GetSkinCfg(int skinId)
        {
            SkinCfgInfo info;
            if (this.skinConfigData.CfgDict.TryGetValue(skinId, out info))
            {
                return this.skinConfigData.CfgDict[skinId];
            }
            return null;
        }

        public SkinCfgInfo GetSkinConfig(int skinId)
        {
            return this.skinConfigData.GetConfigInfo(skinId);
        }

        public SkinCfgInfo GetSkinItemCfg(int itemType, int index, bool owned, bool locked)
        {
            CSShopInfo shopInfo = this.storeMgr.GetShopInfo(itemType, index, owned, locked);
            SkinCfgInfo configInfo = null;
            if (shopInfo != null)
            {
                configInfo = this.GetSkinConfig(shopInfo.Id);
            }
            return configInfo;
        }

        /// <summary>
        /// Matches on SkinBasicInfo.Id rather than the dictionary key, scanning every entry. The
        /// first match in dictionary enumeration order wins, and the result is null when nothing
        /// matches.
        /// </summary>
        public t_SkinBasicInfo GetSkinBaseCfg(int skinId)
        {
            foreach (KeyValuePair<int, SkinCfgInfo> pair in this.skinConfigData.CfgDict)
            {
                if (pair.Value.SkinBasicInfo.Id == skinId)
                {
                    return pair.Value.SkinBasicInfo;
                }
            }
            return null;
        }

        public SkinSliceCfg GetSkinSliceCfg(int id)
        {
            SkinSliceCfg cfg;
            // On a miss TryGetValue leaves cfg null, so the method returns null.
            this.mDictSkinPieceCfg.TryGetValue(id, out cfg);
            return cfg;
        }

        public bool Init()
        {
            // Cached here for GetAdornItemCfg and GetSkinItemCfg.
            this.storeMgr = Manager.Get<StoreManager>();
            return true;
        }

        /// <summary>
        /// Returns 0 when no skin has Label 1. Otherwise it returns a random value from 1 to 3,
        /// because the integer overload of Random.Range excludes its upper bound.
        /// </summary>
        public int HasNewSkin()
        {
            foreach (KeyValuePair<int, SkinCfgInfo> pair in this.skinConfigData.CfgDict)
            {
                if (pair.Value.SkinBasicInfo.Label == 1)
                {
                    return UnityEngine.Random.Range(1, 4);
                }
            }
            return 0;
        }

        public void Reset()
        {
        }

        public void Shutdown()
        {
        }

        /// <summary>
        /// The indexer set adds or replaces, so a later config with the same Id wins.
        /// </summary>
        public void UpdateSkinPieceConfig(SkinSliceCfg cfg)
        {
            this.mDictSkinPieceCfg[cfg.Id] = cfg;
        }
    }
}
