/*
 * Serves as the single entry point for resource loading. Init fills an extension table from
 * AssetUtils.AssetTypeDict and publishes the instance through Inst. Parsers added with SetParser
 * are then asked in sorted order to turn a path, and optionally a type, into a FileItem, and the
 * first non-null answer is loaded through the parser stored on that item. A miss returns null or
 * passes null to the callback, and only the untyped Load logs an error. Sprites bypass the parsers
 * and come straight from Resources.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Zalvolio
{
    public class AssetsManager : MonoBehaviour, IManager
    {
        /// <summary>
        /// Maps each asset Type to the file extensions registered for it. An extension is stored
        /// once per type but may appear under several types.
        /// </summary>
        private Dictionary<Type, List<String>> _exts = new Dictionary<Type, List<string>>();
        private IResourceParser _parser;
        /// <summary>
        /// Parsers in lookup order. GetFileItem, GetFiles and IsExist all walk this list front to
        /// back.
        /// </summary>
        private List<IResourceParser> _parsers = new List<IResourceParser>();
        private static AssetsManager _inst;
        public AssetsManager()
        {
        }
        #region 获取方法

        public static AssetsManager Inst
        {
            get { return _inst; }
        }

        #endregion

        #region 初始化

        /// <summary>
        /// Always returns true. Each AssetUtils.AssetTypeDict entry supplies an extension as key
        /// and its Type as value. Inst stays null until this has run.
        /// </summary>
        public bool Init()
        {
            foreach (var iter in AssetUtils.AssetTypeDict)
            {
                RegisterExt(iter.Key, iter.Value);
            }

            _inst = this;

            return true;
        }

        public void Shutdown()
        {
            _exts.Clear();
            _parser = null;
            _inst = null;
        }

        public void Reset()
        {

        }

        #endregion

        #region 通用接口

        /// <summary>
        /// Returns the live dictionary rather than a copy, so a caller that edits it changes what
        /// this manager holds.
        /// </summary>
        public Dictionary<Type, List<string>> GetExts()
        {
            return _exts;
        }

        /// <summary>
        /// With clear set, earlier parsers are dropped before the new one is added. The list is
        /// re-sorted with the parsers' own default comparison after every addition, so insertion
        /// order does not decide which parser answers first.
        /// </summary>
        public void SetParser(IResourceParser parser, bool clear = false)
        {
            _parser = parser;
            if (clear)
            {
                _parsers = new List<IResourceParser>();
            }
            _parsers.Add(parser);
            _parsers.Sort();
        }

        /// <summary>
        /// 资源管理器的预加载处理
        /// </summary>
        /// <param name="finish"></param>
        public void PreBuildAssets(Action finish)
        {
            
        }

        #endregion

        #region 工具函数
        
        /// <summary>
        /// 注册解析器可用的扩展名
        /// </summary>
        /// <param name="ext"></param>
        /// <param name="type"></param>
        private void RegisterExt(string ext, Type type)
        {
            if (!_exts.ContainsKey(type))
            {
                _exts.Add(type, new List<string>());
            }

            if (!_exts[type].Contains(ext))
            {
                _exts[type].Add(ext);
            }
        }

        /// <summary>
        /// Returns the first non-null FileItem in _parsers order, or null when no parser knows the
        /// path. Once one parser answers, later parsers are not asked.
        /// </summary>
        private FileItem GetFileItem(string path, Type type = null)
        {
            FileItem item = null;
            foreach (IResourceParser parser in _parsers)
            {
                item = parser.GetFileItem(path, type);
                if (item != null)
                {
                    break;
                }
            }
            return item;
        }

        #endregion

        #region 加载

        /// <summary>
        /// A null or empty typename means no type filter. Type.GetType returns null for a name it
        /// cannot resolve, so an unknown name also becomes an untyped load rather than an error.
        /// </summary>
        public void LoadAsync(Action<Object> cb, string path, string typename = null)
        {
            Type type = null;
            if (!String.IsNullOrEmpty(typename))
            {
                type = Type.GetType(typename);
            }

            LoadAsyncByType(cb, path, type);
        }

        public void LoadAsyncByType(Action<Object> cb, string path, Type type)
        {
            FileItem item = GetFileItem(path, type);

            if (item != null)
            {                
                // The found item is copied into the single shared tmpFileItem with the requested
                // type replacing the item's own, so the parser loads under the caller's type.
                if (type != null)
                {
                    tmpFileItem.name = item.name;
                    tmpFileItem.load_path = item.load_path;
                    tmpFileItem.reletive_path = item.reletive_path;
                    tmpFileItem.type = type;
                    tmpFileItem.bundle = item.bundle;
                    tmpFileItem.parser = item.parser;
                    tmpFileItem.parser.LoadAsync(tmpFileItem, cb);
                }
                else
                {
                    item.parser.LoadAsync(item, cb);
                }
            }
            else
            {
                // On a miss the callback runs at once with null, before this method returns.
                if (cb != null)
                {
                    cb(null);
                }
            }

        }

        private FileItem tmpFileItem = new FileItem();

        /// <summary>
        /// Unlike LoadAsyncByType, the found item is passed on unchanged and keeps its own type
        /// even when typename names another. On a miss the callback gets null immediately and the
        /// returned Coroutine is null.
        /// </summary>
        public Coroutine LoadAsyncCoroutine(Action<Object> cb, string path, string typename = null)
        {
            Type type = null;
            if (!String.IsNullOrEmpty(typename))
            {
                type = Type.GetType(typename);
            }

            var item = GetFileItem(path, type);
            if (item != null)
            {
                return item.parser.LoadAsyncCoroutine(item, cb);
            }
            if (cb != null)
            {
                cb(null);
            }
            return null;
        }

        public Object Load(string path)
        {
            var item = GetFileItem(path, null);
            if (item != null)
            {
                return item.parser.Load(item);
            }
            Debug.LogErrorFormat("Resource not found. path:{0}", path);
            return null;
        }

        // path: example "Delegate/Packages/DelegateView/Resources/Delegate/demoupdatepop"
        public Object Load(string path, Type type)
        {
            FileItem item = GetFileItem(path, type);
            if (item != null)
            {
                return item.parser.Load(item, type);
            }
            return null;
        }

        /// <summary>
        /// When Type.GetType fails for a dotted name, everything before the last dot is taken as
        /// the assembly name. For example, for "Game.UI.Panel" the assembly "Game.UI" is loaded and
        /// then asked for "Game.UI.Panel".
        /// </summary>
        public Object Load(string path, string typeName)
        {
            Type type = null;
            if (!String.IsNullOrEmpty(typeName))
            {
                type = Type.GetType(typeName);

                //尝试从dll中加载类型
                if (type == null && typeName.Contains("."))
                {
                    string dllName = typeName.Substring(0, typeName.LastIndexOf('.'));
                    var ass = System.Reflection.Assembly.Load(dllName);
                    if (ass == null)
                    {
                        return null;
                    }
                    type = ass.GetType(typeName);
                }
            }

            return Load(path, type);
        }

        public T Load<T>(string path) where T : UnityEngine.Object
        {
            var item = GetFileItem(path, null);
            if (item != null)
            {
                return item.parser.Load<T>(item);
            }
            return null;
        }

        /// <summary>
        /// Loads every sprite under Atlas/ plus atlasPath on each call and returns the first whose
        /// name equals spriteName exactly, or null if none does.
        /// </summary>
        public Sprite LoadSprite(string spriteName, string atlasPath)
        {
            string path = "Atlas/" + atlasPath;
            Sprite[] allAtlasSprites = Resources.LoadAll<Sprite>(path);
            for (int i = 0; i < allAtlasSprites.Length; i++)
            {
                if (allAtlasSprites[i].name == spriteName)
                {
                    return allAtlasSprites[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Concatenates the answers of all parsers without removing duplicates, so a file known to
        /// two parsers is listed twice.
        /// </summary>
        public string[] GetFiles(string path, bool recursive = false)
        {
            List<string> result = new List<string>();
            foreach (IResourceParser parser in _parsers)
            {
                result.AddRange(parser.GetFiles(path, recursive));
            }
            return result.ToArray();
        }

        public bool IsExist(string file)
        {
            foreach (IResourceParser parser in _parsers)
            {
                var item = parser.GetFileItem(file, null);
                if (item != null)
                {
                    return true;
                }
            }
            return false;
        }

        public WWW LoadFromStream(string path)
        {
            return new WWW(path);
        }
        #endregion
    }
}
