/*
 * Builds the asset index from loose files on disk under Application.dataPath plus resRoot. Parse
 * must run first. It calls Init to fix the lowercase root and prefix, then walks every
 * subdirectory. It keeps only directories whose path contains a targetDirctory name, and only
 * files whose name ends with a registered extension. Each such file becomes a FileItem keyed by
 * its path without extension. The result lands in the base class's _pathFileItemsDic, which the
 * inherited lookup and load methods then search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

namespace Zalvolio
{
    public class AssetDatabaseParser : IResourceParser
    {
        private const string ResourceListFile = "ResourcesList";
        
        // 资源保存的路径根节点
        protected string _resPath;
        
        // 收集到的图集配置
        private Dictionary<string, SprInfo> _sprite_config = new Dictionary<string, SprInfo>();

        // 临时处理，资源加载限制
        private string[] targetDirctory = {
            "Language",
            "platform",
            "Profile",
            "SnakeSkin",
            "TLua",
            "TLuaChecker",
            "SmallAssets"
        };

        /// <summary>
        /// Priority 100 puts this parser ahead of lower-priority parsers once AssetsManager sorts
        /// them; the sprite table is filtered and rekeyed here, at construction.
        /// </summary>
        public AssetDatabaseParser(Dictionary<string, SprInfo> resSprites)
        {
            searchPriority = 100;
            _sprite_config = FilterResSprites(resSprites);
        }

        /// <summary>
        /// Keeps only entries whose key contains Assets/Game/Res/ and rekeys them by lowercase
        /// relative path without extension; two keys that reduce to the same path make Add throw.
        /// </summary>
        private Dictionary<string, SprInfo> FilterResSprites(Dictionary<string, SprInfo> config)
        {
            Dictionary<string, SprInfo> dict = new Dictionary<string, SprInfo>();
            foreach (var item in config)
            {
                if (item.Key.Contains("Assets/Game/Res/"))
                {
                    string path = GetReletivePath(item.Key).ToLower();
                    dict.Add(path, item.Value);
                }
            }
            return dict;
        }

        /// <summary>
        /// Splitting on both /Res/ and dots, with empty parts removed, leaves the part after Res as
        /// element 1, e.g. Assets/Game/Res/UI/icon.png splits into Assets/Game, UI/icon and png, so
        /// UI/icon is returned.
        /// </summary>
        public static string GetReletivePath(string path)
        {
            string[] seps = new string[] { "/Res/", "." };
            return path.Split(seps, StringSplitOptions.RemoveEmptyEntries)[1];
        }

        /// <summary>
        /// The root is lowercased because ParseFile lowercases each file path and then cuts exactly
        /// this many characters off its front.
        /// </summary>
        protected virtual void Init()
        {
            _resPath = (Application.dataPath + resRoot).ToLower();
            _prefix = "Assets" + resRoot;
            _prefix = _prefix.ToLower();
        }

        public override IEnumerator Parse(Action<Dictionary<string, List<FileItem>>> finish, Dictionary<Type, List<string>> exts)
        {
            _exts = exts;
            Init();
            yield return 1;

            List<string> dirs = new List<string>();
            // Subdirectories are collected first and the root is added last, so files lying
            // directly under the root are also considered, subject to CheckPath.
            GetDirs(dirs,_resPath);
            dirs.Add(_resPath);
            foreach (string dir in dirs)
            {
                // CheckPath is a substring test on the full path, so any subfolder of a listed
                // folder passes too.
                if(CheckPath(dir))
                    GetFiles(_files, dir);
            }

            // 规范化
            for (int i = 0; i < _files.Count; i++)
            {
                // Backslashes become forward slashes so load paths use the same separator that
                // GetFiles and callers split on.
                _files[i] = _files[i].Replace('\\', '/');
            }

            // Files that share a load path but differ in extension, such as ui/icon.png and
            // ui/icon.prefab, land in one list; GetFileItem then needs a type to choose between
            // them.
            foreach (string file in _files)
            {
                FileItem item = ParseFile(file);
                if (item != null)
                {
                    if (!_pathFileItemsDic.ContainsKey(item.load_path))
                    {
                        _pathFileItemsDic.Add(item.load_path, new List<FileItem>());
                    }

                    _pathFileItemsDic[item.load_path].Add(item);
                }
            }

            _percentage = 1;
            if (finish != null)
            {
                finish(_pathFileItemsDic);
            }
        }

        private FileItem ParseFile(string file)
        {
            // Lowercasing first keeps the cut aligned with the lowercase _resPath, so a file at
            // <root>/UI/Icon.png leaves ui/icon.png.
            file = file.ToLower();
            
            FileItem item = new FileItem();

            string path = file.Substring(_resPath.Length);

            // Paths containing .# are dropped without any log.
            if (path.Contains(".#")) //ERROR文件
                return null;

            // Exactly one dot is required: ui/icon.png gives load path ui/icon and extension png,
            // while a.b.png, or a dot in a folder name, is logged and skipped.
            string[] sep = path.Split('.');
            if (sep.Length != 2)
            {
                Debug.LogErrorFormat("Pase file {0} error", file);
                return null;
            }

            item.load_path = sep[0];
            string ext = sep[1];
            item.reletive_path = _prefix + path;
            item.parser = this;

            // The first type whose extension list holds the extension wins; an unknown extension
            // is skipped with a warning, whereas BundleParser keeps such files untyped.
            foreach (KeyValuePair<Type, List<string>> iter in _exts)
            {
                if (iter.Value.Contains(ext))
                {
                    item.type = iter.Key;
                    return item;
                }
            }
            Debug.LogWarningFormat("Can't find default type for file {0}. Skipped.", file);
            return null;
        }

        /// <summary>
        /// A plain suffix test against every registered extension, so any name ending in those
        /// characters passes; ParseFile later applies the exact extension match.
        /// </summary>
        private bool IsValidFile(string file)
        {
            foreach (var pair in _exts)
            {
                foreach (var ext in pair.Value)
                {
                    if (file.EndsWith(ext))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Takes only the files directly inside this directory; the recursion is done by GetDirs.
        /// </summary>
        private void GetFiles(List<string> result, string path)
        {
            if (!Directory.Exists(path))
                return;
            
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                if (IsValidFile(file))
                    result.Add(file);
            }
        }

        /// <summary>
        /// Appends all immediate subdirectories and then recurses into each, so the list ends up
        /// holding every descendant directory of path, unfiltered.
        /// </summary>
        private void GetDirs(List<string> list, string path)
        {
            string[] dirs = null;
            if (!Directory.Exists(path))
                return;
            dirs = Directory.GetDirectories(path);

            if (dirs != null && dirs.Length > 0)
            {
                list.AddRange(dirs);
                foreach (string p in dirs)
                {
                    GetDirs(list, p);
                }
            }
        }

        private bool CheckPath(string path)
        {
            for (int i = 0; i < targetDirctory.Length; i++)
            {
                if (path.Contains(targetDirctory[i]))
                    return true;
            }
            return false;
        }
        
        protected override UnityEngine.Object InternalLoad(FileItem item, Type type)
        {

            return null;
        }

        protected override IEnumerator InternalLoadAsync(FileItem item, Action<UnityEngine.Object> cb)
        {
            string path = item.reletive_path;
            System.Type type = item.type;
            yield return null;
        }
    }
}
