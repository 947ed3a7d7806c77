/*
 * Loads sprite config XML from Resources into two lookups, one keyed by asset path and one by
 * guid. Diff compares the saved config with a new one and writes the old atlas textures of moved
 * sprites as an XML file of atlas_texture elements. LoadDiff reads that file back, and ClearFile
 * resets it to an empty root. Resources lookups go through GetAssetsPathInResrource, so callers
 * can pass paths that include folders and an extension.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using System;
using System.IO;

	[Serializable]
	public class ZENNEMEXSpritesConfig : ScriptableObject
	{
		public SerializableDictionary<string, ZENNEMEXSpritesConfigItem> assetDict = new SerializableDictionary<string, ZENNEMEXSpritesConfigItem>();
        public SerializableDictionary<string, ZENNEMEXSpritesConfigItem> assetDictGuid = new SerializableDictionary<string, ZENNEMEXSpritesConfigItem>();
        public static ZENNEMEXSpritesConfig Load(string assetPath)
		{
			// If the text asset is missing, the error is logged and this empty instance is
			// returned, so callers never get null.
			ZENNEMEXSpritesConfig result = CreateInstance<ZENNEMEXSpritesConfig>();
			string assetsPath = GetAssetsPathInResrource(assetPath);
			TextAsset textAsset = Resources.Load<TextAsset>(assetsPath);
			if (textAsset == null)
			{
				Debug.LogError("failed to load sprites config, path = " + assetsPath);
				return result;
			}
            XmlDocument xmlDoc = new XmlDocument();
		    xmlDoc.LoadXml(textAsset.text);
			XmlElement rootNode = xmlDoc.DocumentElement;
			foreach (XmlNode node in rootNode.ChildNodes)
			{
				ZENNEMEXSpritesConfigItem item = new ZENNEMEXSpritesConfigItem();
				item.DeserializedXml(node);
				// When a path repeats, the first item stays and the later one is only logged.
				if (!result.assetDict.ContainsKey(item.path))
				{
					result.assetDict.Add(item.path, item);
				}
				else
				{
					Debug.LogError("sprite config key is exist, path = " + item.path);
				}

                // Repeated guids are dropped without a log. Items with no guid attribute all share
                // the empty-string key, so only the first of them is stored here.
                if(!result.assetDictGuid.ContainsKey(item.guid))
                {
                    result.assetDictGuid.Add(item.guid, item);
                }

            }
        
		    return result;
        }

        //changed sprites
        public static void Diff(string path, string diffpath, ZENNEMEXSpritesConfig data)
        {
            List<string> diffAtlasTextures = new List<string>();
            // The old config is read through Resources, so path must resolve inside a Resources
            // folder.
            ZENNEMEXSpritesConfig oldData = Load(path);
            List<KeyValuePair<string, ZENNEMEXSpritesConfigItem>> oldDataArray = new List<KeyValuePair<string, ZENNEMEXSpritesConfigItem>>(oldData.assetDict);

            // Only paths found in both configs are compared. Each sprite whose atlasTexturePath
            // changed adds its old texture path, so the list can hold the same texture more than
            // once.
            for (int i = 0; i < oldDataArray.Count; i++)
            {
                if (data.assetDict.ContainsKey(oldDataArray[i].Key))
                {
                    if (oldDataArray[i].Value.atlasTexturePath != data.assetDict[oldDataArray[i].Key].atlasTexturePath)
                    {
                        diffAtlasTextures.Add(oldDataArray[i].Value.atlasTexturePath);
                    }
                }
            }

            XmlDocument xmlDoc = new XmlDocument();
            XmlElement rootNode = xmlDoc.CreateElement("All");
            xmlDoc.AppendChild(rootNode);
            
            foreach (var dd in diffAtlasTextures)
            {
                XmlElement itemNode = xmlDoc.CreateElement(ZENNEMEXSpritesConfigItem.ATLAS_TEXTURE);
                itemNode.InnerText = dd;
                rootNode.AppendChild(itemNode);
            }

            xmlDoc.Save(diffpath);
        }

        /// <summary>
        /// Appends to the caller's list and returns true if the list ends up non-empty, which
        /// includes entries it already held before the call. A missing asset returns false and
        /// leaves the list as it was.
        /// </summary>
        public static bool LoadDiff(string assetPath, ref List<string> diffAssets)
        {
            string assetsPath = GetAssetsPathInResrource(assetPath);
            TextAsset textAsset = Resources.Load<TextAsset>(assetsPath);

            if(textAsset == null)
            {
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(textAsset.text);
            XmlElement rootNode = xmlDoc.DocumentElement;
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                diffAssets.Add(node.InnerText);
            }

            return diffAssets.Count > 0;
        }

        public static void ClearFile(string assetPath)
        {
            // The path is resolved under Application.dataPath, not Resources, so assetPath is
            // relative to the Assets folder.
            string path = Path.GetFullPath(string.Format("{0}/{1}", Application.dataPath, assetPath));
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement rootNode = xmlDoc.CreateElement("All");
            xmlDoc.AppendChild(rootNode);
          
            xmlDoc.Save(path);
        }
        
        /// <summary>
        /// Example: "Assets\Resources\UI\sprites.xml" becomes "UI/sprites". If there is no
        /// Resources segment, the original path keeps its backslashes and only loses its extension.
        /// A dot at index 0 is kept.
        /// </summary>
        public static string GetAssetsPathInResrource(string path)
		{
			string result = path;
			path = path.Replace("\\", "/");
			int index = path.IndexOf("Resources/");
			if (index >= 0)
			{
				result =  path.Substring(index + "Resources/".Length);
			}
			index = result.LastIndexOf('.');
			if (index > 0)
			{
				result = result.Substring(0, index);
			}
            return result;
		}

        public static bool EqualsTo(ZENNEMEXSpritesConfig otherCfg)
        {
            return true;
        }
    }
