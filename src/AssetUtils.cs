/*
 * Path and config helpers for loading assets from Resources. Paths are turned into
 * Resources-relative form without an extension. Path characters are escaped through
 * ResourcesListKey into names that can be parsed as enum members. A registered extension can be
 * appended for a requested Type. LoadResourcesFileListAsync reads an XML file list into FileItem
 * groups keyed by ResourcesFilesEnum value. GetSpriteConfig reads the static spritesConfig, so
 * that field must be assigned first, for example from LoadSpritesConfig.
 */
using UnityEngine;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System;
using Zalvolio;
using System.Text.RegularExpressions;

public class AssetUtils : MonoBehaviour
{
    /// <summary>
    /// This path is passed unchanged to ZENNEMEXSpritesConfig.Load by LoadSpritesConfig.
    /// </summary>
    public static string spritesConfigFile = "Resources/Atlas/spritesconfig.xml";
    public static ZENNEMEXSpritesConfig spritesConfig = null; //图集打包配置

    /// <summary>
    /// 资源key对应的值
    /// 项目内统一使用获取到的src
    /// src里面不能包括[空格,https://,http://]
    /// </summary>
    public static readonly Dictionary<string, string> ResourcesListKey = new Dictionary<string, string> {
        {"/", "_BL_"},
        {"-", "_UL_"},
        {".", "_PT_"},
        {"[", "_LSB_"},
        {"]", "_RSB_"},
        {"(", "_LRB_"},
        {")", "_RRB_"},
        {"+", "_ADD_"},
        {" ", "_BK_"},
    };

    /// <summary>
    /// 存储文件后缀
    /// </summary>
    public static readonly Dictionary<string, Type> AssetTypeDict = new Dictionary<string, Type> {
        { "xml", typeof (TextAsset) },
        { "txt", typeof (TextAsset) },
        { "bytes", typeof (TextAsset) },
        { "wav", typeof (AudioClip) },
        { "mp3", typeof (AudioClip) },
        { "controller", typeof (RuntimeAnimatorController) },
        { "anim", typeof (AnimationClip) },
        { "png", typeof (Sprite) },
        { "jpg", typeof (Texture2D) },
        { "prefab", typeof (GameObject) },
        { "mat", typeof (Material) },
        { "shader", typeof(Shader) },
        { "asset", typeof(ScriptableObject) }
    };

    //+++++++++++++++++++++
    //载入打包的精灵表配置
    //+++++++++++++++++++++

    static public ZENNEMEXSpritesConfig LoadSpritesConfig()
    {
        // On failure this logs an error and still returns null, so callers must check the result.
        ZENNEMEXSpritesConfig config = ZENNEMEXSpritesConfig.Load(spritesConfigFile);
        if (config == null) {
            Debug.LogError("failed to load sprites config, path = " + spritesConfigFile);
        }
        return config;
    }

    //+++++++++++++++++++++
    //为了创建动画配置，有时需要临时的从规则路径名里获取精灵表配置进行匹配
    //+++++++++++++++++++++

    static public ZENNEMEXSpritesConfigItem GetSpriteConfig(string assetPath)
    {
        // This is a linear scan that returns the first key containing assetPath as a substring. A
        // short path can match several keys, and the one returned depends on dictionary
        // enumeration order.
        foreach (KeyValuePair<string,ZENNEMEXSpritesConfigItem> i in spritesConfig.assetDict)
        {
            if (i.Key.Contains(assetPath))
            {
                return i.Value;
            }
        }
        return null;
    }

    //+++++++++++++++++++++
    //动画配置里的精灵表路径也要匹配
    //+++++++++++++++++++++

    static public string GetSpritePathInResrource(string path)
    {
        // Only paths mentioning Resources are trimmed to start at "Sprites/". For example,
        // "Assets/Resources/Sprites/ui/a.png" becomes "Sprites/ui/a.png". A path beginning with
        // "Sprites/" has index 0 and is returned as is.
        if (path.IndexOf("Resources") >= 0)
        {
            int index = path.IndexOf("Sprites/");
            if (index >0)
                return path.Substring(index);
        }
        return path;
    }

    /// <summary>
    /// 将全路径数据文件转化path
    /// </summary>
    /// <returns></returns>
    static public string GetAssetsPathInResrource(string path)
    {
        string ret = path;
        // Trace: "Assets/Resources/UI/Main.prefab" loses the prefix to give "UI/Main.prefab". The
        // extension is then cut to give "UI/Main".
        int index = path.IndexOf("Resources/");
        if (index >= 0)
        {
            ret = path.Substring(index + "Resources/".Length);
        }

        // The last dot anywhere in the string is used, so a dot in a folder name of an
        // extensionless path also cuts there. Index 0 is excluded, so a name like ".cfg" is kept
        // whole.
        index = ret.LastIndexOf('.');
        if (index > 0)
        {
            ret = ret.Substring(0, index);
        }
        return ret;
    }

    #region 字符串转enum
    /// <summary>
    /// 是否含有中文
    /// </summary>
    /// <param name="inputData"></param>
    /// <returns></returns>
    public static bool IsHasCHZN(string inputData) {
        // This matches any single character in the CJK range U+4E00 to U+9FA5. The Regex is
        // rebuilt on every call.
        Regex RegCHZN = new Regex("[\\u4e00-\\u9fa5]");
        Match match = RegCHZN.Match(inputData);

        return match.Success;
    }

    public static bool PathToId<T>(string path, out T pathEnum) {
        string tmpPath = path;

        // The replacements run one after another in dictionary order. No replacement text contains
        // a key character, so later passes never re-escape earlier output. For example,
        // "UI/bg-1.png" becomes "UI_BL_bg_UL_1_PT_png".
        foreach (var passkey in ResourcesListKey) {
            tmpPath = tmpPath.Replace(passkey.Key, passkey.Value);
        }

        // This succeeds only if the escaped string parses as T. Otherwise pathEnum is default(T)
        // and the method returns false.
        if(EnumUtil.ParseEnum(tmpPath, out pathEnum)) {
            return true;
        }

        return false;
    }
    #endregion

    /// <summary>
    /// 获取Asset列表路径
    /// </summary>
    /// <param name="path"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static string GetResourceTypePath(string path, Type type) {
        // Any dot after the first character counts as an existing extension, and the path is
        // returned as is.
        if (path.IndexOf('.') > 0) {
            return path;
        }

        // The Type-to-extension table comes from AssetsManager.Inst, which must already exist.
        Dictionary<Type, List<string>> TypeExtDict = AssetsManager.Inst.GetExts();

        List<string> resourceExts;
        if (TypeExtDict.TryGetValue(type, out resourceExts)) {
            // When a Type has several registered extensions, none can be chosen, so the path is
            // returned without one.
            if (resourceExts.Count > 1) {
                Debug.LogErrorFormat("file type is more than one, path = {0}, typs = {1}", path, type.Name);
                return path;
            }
            return string.Format("{0}.{1}", path, resourceExts[0]);
        }

        Debug.LogErrorFormat("file type is not register, path = {0}, typs = {1}", path, type.Name);
        return path;
    }

    /// <summary>
    /// 在拼包模式下使用
    /// 格式化所有的资源路径
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static string FormateResourcesPath(string str)
    {
        string tmpPath = str;

        foreach (var passkey in ResourcesListKey)
        {
            tmpPath = tmpPath.Replace(passkey.Key, passkey.Value);
        }
        return tmpPath;
    }
  
    /// <summary>
    /// This is a coroutine. It waits for the async load, yields one frame after parsing the XML,
    /// and yields once more at the end.
    /// </summary>
    public static IEnumerator LoadResourcesFileListAsync(string path, IResourceParser parser, Dictionary<int, List<FileItem>> dict)
    {
        ResourceRequest async = Resources.LoadAsync<TextAsset>(path);
        yield return async;
        TextAsset text = async.asset as TextAsset;

        if (text == null) {
            Debug.LogError("failed to load text asset, path = " + path);
            yield break;
        }

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(text.text);
        yield return null;

        XmlElement xmlRoot = xmlDoc.DocumentElement;

        for (int x = 0; x < xmlRoot.ChildNodes.Count; ++x)
        {
            XmlNode node = xmlRoot.ChildNodes[x];
            string nodeName = node.Name;
            ResourcesFilesEnum enumId;
            // Top-level nodes whose names are not ResourcesFilesEnum members are skipped silently.
            if (EnumUtil.ParseEnum(nodeName, out enumId) == true)
            {
                List<FileItem> itemList = new List<FileItem>();
                // Dictionary.Add throws if the key already exists. That happens with a repeated
                // node name or a dict that was filled before.
                dict.Add((int)enumId, itemList);

                for (int index = 0; index < node.ChildNodes.Count; ++index)
                {
                    FileItem fileItem = new FileItem();
                    fileItem.id = (int)enumId;
                    // Each child node must carry the name, load path and type attributes. A
                    // missing attribute is null, and reading its Value then throws.
                    fileItem.name = node.ChildNodes[index].Attributes[AssetUnit.NAME].Value;
                    fileItem.load_path = node.ChildNodes[index].Attributes[AssetUnit.LOAD_PATH].Value;
                    // Every item in a group gets the same reletive_path: the escaped enum name,
                    // not the item's own path.
                    fileItem.reletive_path = AssetUtils.FormateResourcesPath(enumId.ToString());
                    fileItem.parser = parser;
                    string strType = node.ChildNodes[index].Attributes[AssetUnit.RES_TYPE].Value;
                    // An extension missing from AssetTypeDict leaves type null, while strType
                    // still keeps the raw string.
                    AssetTypeDict.TryGetValue(strType, out fileItem.type);
                    fileItem.strType = strType;
                    itemList.Add(fileItem);
                }
            }
        }

        yield return null;
    }

    public static string GetPathWithoutExtension(string path)
    {
        // Index 0 is excluded, so a name that starts with a dot is returned whole.
        int index = path.LastIndexOf('.');
        if (index > 0) {
            return path.Substring(0, index);
        }
        return path;
    }

    public static string GetFileExtensionName(string path)
    {
        // This returns the text after the last dot, or an empty string when there is no dot past
        // the first character.
        int index = path.LastIndexOf('.');
        if (index > 0) {
            return path.Substring(index+1);
        }
        return string.Empty;
    }
}
