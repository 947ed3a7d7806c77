/*
 * Resolves an item's type and id to the folder and file path of its resource, using two tables
 * decoded from protobuf assets. Directory rows are matched by type, sub-type and expression type;
 * map rows are matched by type and id. For adorn and adorn-slice items, the sub-type comes from
 * the server config entry for that id. Items-pack entries whose Icon field holds a "type|id" pair
 * are redirected to the referenced item, and only one such hop is followed. DoLoad must run before
 * any lookup, since it also captures the server config manager that the lookups read.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using PbProtocol;
using Zalvolio;
using Profile;

namespace OblaRex
{
    public class ProfileResourceMap
    {
        /// <summary>
        /// Type numbers with special handling in the lookups below; any other type uses
        /// SubTypeIgnore as its sub-type.
        /// </summary>
        private const int TypeAdorn = 9;
        private const int TypeAdornSlice = 10;
        private const int TypeItemsPack = 15;

        public static int SubTypeIgnore = 0;
        public List<ResourceDirConfig> resourceDirConfigs;
        public List<ResourceMapConfig> resourceMapConfigs;

        private StoreManager storeMgr;
        private ServerConfigManager svrCfgMgr;

        public void DoLoad()
        {
            storeMgr = Manager.Get<StoreManager>();
            svrCfgMgr = Manager.Get<ServerConfigManager>();

            TextAsset dirTa = Manager.Get<AssetsManager>().Load("Snake/Profile/ResourceDirConfigs") as TextAsset;
            ResourceDirConfigs dirCfgs = ProfileMgr.Deserialize<ResourceDirConfigs>(dirTa.bytes);
            resourceDirConfigs = dirCfgs.all_configs;

            TextAsset mapTa = Manager.Get<AssetsManager>().Load ("Snake/Profile/ResourceMapConfigs") as TextAsset;
            ResourceMapConfigs mapCfgs = ProfileMgr.Deserialize<ResourceMapConfigs>(mapTa.bytes);
            resourceMapConfigs = mapCfgs.all_configs;
        }

        public ResourceDirConfig GetResDirCfg(int type, ulong id, ExpressionType expressionType)
        {
            return getResDirCfg(type, id, expressionType, false);
        }

        /// <summary>
        /// Picks a sub-type and hands it to the three-argument overload. Adorn or slice ids missing
        /// from the server config fall through to SubTypeIgnore. ignoreResRef is true after one
        /// items-pack redirect, so a pack that points at another pack is not followed again and
        /// takes the last branch.
        /// </summary>
        private ResourceDirConfig getResDirCfg(int type, ulong id, ExpressionType expressionType, bool ignoreResRef)
        {
            int idInt = (int)id;
            if (type == TypeAdorn && svrCfgMgr.adornConfigData.CfgDict.ContainsKey(idInt))
            {
                // look up subtype (specific ResourceDirConfig)
                CSAdornInfo adornInfo = svrCfgMgr.adornConfigData.CfgDict[idInt];
                return getResDirCfg(type, adornInfo.Type, expressionType);
            } 
            else if (type == TypeAdornSlice && svrCfgMgr.adornSliceConfigData.CfgDict.ContainsKey(idInt))
            {
                CSSliceInfo sliceInfo = svrCfgMgr.adornSliceConfigData.CfgDict[idInt];
                return getResDirCfg(type, sliceInfo.Type, expressionType);
            }
            else if (type == TypeItemsPack && !ignoreResRef && svrCfgMgr.itemsPackConfigData.CfgDict.ContainsKey(idInt))
            {
                // For example, an Icon of "9|1203" yields {9, 1203}. The lookup then continues as
                // adorn id 1203 and takes the adorn branch if that id is in the adorn config.
                int[] resRef = resolveItemsPackResRef(type, idInt);

                return getResDirCfg(resRef[0], (ulong)resRef[1], expressionType, true);
            }
            else
            {
                // use SubTypeIgnore always
                return getResDirCfg(type, SubTypeIgnore, expressionType);
            }
        }

        public string GetDirByTypeId(int type, ulong id, ExpressionType expressionType)
        {
            ResourceDirConfig dir = GetResDirCfg(type, id, expressionType);
            if (dir == null)
                return null;

            return dir.dir;
        }

        /// <summary>
        /// Returns {type, id} unchanged when the pack is unknown, when its Icon is empty or has no
        /// pipe, or when either side fails to parse as an int. Only the last case is also passed to
        /// Util.BuglyReportException and Util.ShowMsgBoxIfNotDist.
        /// </summary>
        private int[] resolveItemsPackResRef(int type, int id)
        {
            if (!svrCfgMgr.itemsPackConfigData.CfgDict.ContainsKey(id)) {
                // return itself
                return new int[]{ type, id };
            }
            CSItemsPackageConf pkgConf = svrCfgMgr.itemsPackConfigData.CfgDict[id];
            string iconField = pkgConf.Icon;
            if (string.IsNullOrEmpty(iconField) || !iconField.Contains("|")) {
                // return itself
                return new int[]{ type, id };
            }
            
            // Only the first pipe splits the field, so "9|12|3" leaves "12|3" as the id text. That
            // text fails to parse, and the pack itself is returned.
            int pipeIndex = iconField.IndexOf("|");
            string typeField = iconField.Substring(0, pipeIndex);
            // from (pipeIndex + 1) get remaining length
            string idField = iconField.Substring(pipeIndex + 1, iconField.Length - pipeIndex - 1);

            int t_refTypeInt = 0;
            int t_refIdInt = 0;
            bool typeParsed = int.TryParse(typeField, out t_refTypeInt);
            bool idParsed = int.TryParse(idField, out t_refIdInt);
            if (!typeParsed || !idParsed) {
                string errString = string.Format("Invalid ItemsPack res reference config: {0}", iconField);
                Util.BuglyReportException("ProfileResourceMap", errString, string.Empty);
                Util.ShowMsgBoxIfNotDist(errString);
                return new int[]{ type, id }; // return itself if got anything wrong
            }
            return new int[]{ t_refTypeInt, t_refIdInt };
        }

        /// <summary>
        /// Returns the first directory row in file order whose type and sub-type each pass
        /// Util.EqualOrComp0 and whose expression type is equal; returns null if none does.
        /// </summary>
        private ResourceDirConfig getResDirCfg(int type, int subType, ExpressionType expressionType)
        {
            foreach(ResourceDirConfig item in resourceDirConfigs)
            {
                if (Util.EqualOrComp0(type, item.type) &&
                    Util.EqualOrComp0(subType, item.subType) &&
                    expressionType == item.expressionType)
                {
                    return item;
                }
            }
            return null;
        }

		/// <summary>
		/// Uses the same match rule as the private overload above, but takes the sub-type directly
		/// with no adorn or items-pack resolution, and returns only the folder.
		/// </summary>
		public string GetDir(int type, int subType, ExpressionType expressionType)
		{
            foreach(ResourceDirConfig item in resourceDirConfigs)
            {
                if (Util.EqualOrComp0(type, item.type) &&
                    Util.EqualOrComp0(subType, item.subType) &&
                    expressionType == item.expressionType)
                {
                    return item.dir;
                }
            }
            return null;
		}
		
		/// <summary>
		/// Needs both a directory row and a map row, and returns null if either is missing. Both
		/// lookups resolve an items-pack reference the same way, so the two rows describe the same
		/// target. The file name is map.param1, placed into nameFormat when that contains %s.
		/// </summary>
		public string GetResPath(int type, ulong id, ExpressionType expressionType)
		{
            ResourceDirConfig dir = GetResDirCfg(type, id, expressionType);
            if (dir == null)
                return null;

            ResourceMapConfig map = GetResMapCfg(type, id);
            if (map == null)
                return null;

            string filePath = map.param1;
            if (!string.IsNullOrEmpty(dir.nameFormat) && dir.nameFormat.Contains("%s")) {
                // format file path, since we need something like blah_%s_blah_%s.png
                string fn = dir.nameFormat.Replace("%s", "{0}");
                filePath = string.Format(fn, map.param1);
            }

            return Path.Combine(dir.dir, filePath);
		}
	
        public ResourceMapConfig GetResMapCfg(int type, ulong id)
        {
            return getResMapCfg(type, id, false);
        }

        /// <summary>
        /// Every map row of the type, in file order.
        /// </summary>
        public List<ResourceMapConfig> GetResMapList(int type)
        {
            List<ResourceMapConfig> list = new List<ResourceMapConfig>();
            for(int i = 0; i < resourceMapConfigs.Count; ++i)
            {
                if(resourceMapConfigs[i].type == type)
                {
                    list.Add(resourceMapConfigs[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// Unlike the directory lookup, this never consults the adorn or slice config. An items
        /// pack is redirected once, then the first row matching type and id wins.
        /// </summary>
        private ResourceMapConfig getResMapCfg(int type, ulong id, bool ignoreResRef)
        {
            int idInt = (int)id;
            if (type == TypeItemsPack && !ignoreResRef) {
                int[] resRef = resolveItemsPackResRef(type, idInt);
                return getResMapCfg(resRef[0], (ulong)resRef[1], true); // ignore resRef here
            } 

            for(int i = 0; i < resourceMapConfigs.Count; ++i)
            {
                if((resourceMapConfigs[i].type == type) && (resourceMapConfigs[i].id == (int)id))
                {
                    return resourceMapConfigs[i];
                }
            }
            return null;
        }
    }
}
