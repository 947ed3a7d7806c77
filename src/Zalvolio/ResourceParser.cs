/*
 * Resolves asset paths to file entries read from the ResourcesFileMap list and loads them through
 * Unity's Resources API. Parse runs LoadFromConfig on the CoroutineManager; that clears assetDict,
 * has AssetUtils load the list into it and then hands the base class's path map to finish.
 * GetFileItem maps a path to an enum id, looks up that id's entries and uses the requested type's
 * extension to choose among several. InternalLoad and InternalLoadAsync then load the chosen
 * entry, picking sprites by name out of their atlas.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Zalvolio
{
    public class ResourceParser : IResourceParser
    {
        public bool usePrefabTemplate = false;
        static string ResourceListFile = "ResourcesList";
        static string resourceListFilePath = "ResourcesFileMap";

        public Dictionary<int, List<FileItem>> assetDict = new Dictionary<int, List<FileItem>>();

        public ResourceParser(Dictionary<string, SprInfo> resSprites)
        {
            searchPriority = 10;
        }

        /// <summary>
        /// Keeps only keys under RefToResources/ or Assets/Game/Res/, re-keyed by their lower-cased
        /// relative path without extension. A key containing both uses the RefToResources/ rule,
        /// and two keys that reduce to the same path make Add throw.
        /// </summary>
        private Dictionary<string, SprInfo> FilterRefSprites(Dictionary<string, SprInfo> config)
        {
            var newDic = new Dictionary<string, SprInfo>();

            foreach (var item in config)
            {
                if (item.Key.Contains("RefToResources/"))
                {
                    string tmpKey = GetReletivePath(item.Key).ToLower();
                    newDic.Add(tmpKey, item.Value);
                }
                else if (item.Key.Contains("Assets/Game/Res/"))
                {
                    string tmpKey = GetResReletivePath(item.Key).ToLower();
                    newDic.Add(tmpKey, item.Value);
                }
            }
            return newDic;
        }

        /// <summary>
        /// Example: with a mat entry and a png entry under one id, a Sprite request returns the png
        /// entry and a GameObject request logs an error and returns null.
        /// </summary>
        public override FileItem GetFileItem(string path, Type type = null)
        {
            string tmp_path = AssetUtils.FormateResourcesPath(path);
            ResourcesFilesEnum id;
            if (AssetUtils.PathToId(tmp_path, out id))
            {
                List<FileItem> items;
                if (assetDict.TryGetValue((int)id, out items))
                {
                    // Several files share this id and no type that GetExt maps was given to choose
                    // between them, so nothing is returned.
                    if ((type == null || GetExt(type) == null) && items.Count > 1)
                    {
                        Debug.LogErrorFormat("Don't know which file to load of {0}", path);
                        return null;
                    }

                    if (type != null && GetExt(type) != null)
                    {
                        // Only Material and Sprite reach here; other types use the single item
                        // below. If no item matches, Find returns null.
                        var item = items.Find(f =>
                        {
                            string ext = GetExt(type);
                            if (ext == null)
                            {
                                throw new Exception("GetExt didn't handle type: " + type.ToString());
                            }
                            return f.strType == ext;
                        });
                        return item;
                    }
                    // Reached with a null or unmapped type and at most one entry.
                    return items[0];
                }
                // PathToId matched but assetDict holds nothing for the id, as while it is still
                // empty; a failed PathToId returns null without logging.
                Debug.LogError("failed to get file item, enum path = " + id);
            }

            return null;
        }

        /// <summary>
        /// Compares exact types, so a subclass of Material or Sprite gets no extension.
        /// </summary>
        public static string GetExt(Type type)
        {
            if (type == typeof(Material))
            {
                return "mat";
            }
            else if (type == typeof(Sprite))
            {
                return "png";
            }
            return null;
        }

        public static string GetResReletivePath(string path)
        {
            // Example: "Assets/Game/Res/UI/Icon.png" splits at "/Res/" and "." into "Assets/Game",
            // "UI/Icon" and "png", and element 1, "UI/Icon", is returned; a dot earlier in the
            // path shifts the pieces.
            var reletivePath = path.Split(new string[] { "/Res/", "." }, StringSplitOptions.RemoveEmptyEntries)[1];
            return reletivePath;
        }
        public static string GetReletivePath(string path)
        {
            // Same split on RefToResources/: "Assets/RefToResources/UI/Icon.png" gives "UI/Icon".
            var reletivePath = path.Split(new string[] { "RefToResources/", "." }, StringSplitOptions.RemoveEmptyEntries)[1];
            return reletivePath;
        }

        
        public override IEnumerator Parse(Action<Dictionary<string, List<FileItem>>> finish, Dictionary<Type, List<string>> exts)
        {
            // Yielding the returned wrapper resumes Parse after LoadFromConfig ends; if the
            // manager's GameObject is inactive, the call returns null and Parse ends after one
            // frame without loading.
            _percentage = 1;
            yield return Manager.Get<CoroutineManager>().StartCoroutine(LoadFromConfig(finish, exts), null);
        }

        IEnumerator LoadFromConfig(Action<Dictionary<string, List<FileItem>>> finish, Dictionary<Type, List<string>> exts)
        {
            _exts = exts;
            // Cleared so entries from an earlier Parse are not mixed in; finish then receives
            // _pathFileItemsDic, not assetDict.
            assetDict.Clear();
            yield return AssetUtils.LoadResourcesFileListAsync(resourceListFilePath, this, assetDict);
            if (finish != null)
                finish(_pathFileItemsDic);
        }

        /// <summary>
        /// Non-prefab files are always kept. A prefab is kept only when whether its path contains
        /// EditorPrefabsResources matches the parameter, which shadows the field. Example: with
        /// true, ["a.png", "EditorPrefabsResources/b.prefab", "c.prefab"] keeps the first two; with
        /// false, the first and last.
        /// </summary>
        private List<string> HandlePrefabs(List<string> files, bool usePrefabTemplate)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < files.Count; i++)
            {
                if (files[i].EndsWith(".prefab") == false)
                {
                    list.Add(files[i]);
                }
                else
                {
                    if (usePrefabTemplate)
                    {
                        if (files[i].Contains("EditorPrefabsResources"))
                            list.Add(files[i]);
                    }
                    else
                    {
                        if (files[i].Contains("EditorPrefabsResources") == false)
                            list.Add(files[i]);
                    }
                }
            }
            return list;
        }

        public override void PreLoadAssets()
        {
            // The returned arrays and the async request are not kept.
            Resources.LoadAll<Sprite>("Atlas/atlas_piece/atlas_piece-0.png");
            Resources.LoadAll<Sprite>("Atlas/atlas_piece/atlas_piece-0_alpha.png");
            Resources.LoadAll<Sprite>("Atlas/atlas_common/atlas_common-0_alpha.png");
            Resources.LoadAsync("Atlas/atlas_piece/atlas_piece-0.png");
        }

        /// <summary>
        /// With no type the untyped Resources.Load is used; Sprite goes through LoadSprite because
        /// one atlas file holds many sprites.
        /// </summary>
        protected override UnityEngine.Object InternalLoad(FileItem item, Type type)
        {
            if (type == null)
            {
                return Resources.Load(item.load_path);
            }
            else if(type == typeof(Sprite))
            {
                return LoadSprite(item);
            }
            else
            {
                return Resources.Load(item.load_path, type); ;
            }
        }

        private Sprite LoadSprite(FileItem fileItem)
        {
            var sprites = Resources.LoadAll<Sprite>(fileItem.load_path);
            if (sprites != null)
            {
                // Returns the first sprite whose name equals the entry's name; no match logs an
                // error and returns null.
                for (int i = 0; i < sprites.Length; i++)
                {
                    if(sprites[i].name == fileItem.name)
                    {
                        return sprites[i];
                    }
                }
                Debug.LogErrorFormat("can not find sprite from atlas, atlas(load_path) = {0}, sprite = {1}. Please check if res exists in Resources and ResourcesFileMap.xml", fileItem.load_path, fileItem.name);
                return null;
            }
            Debug.LogError("failed to load sprite from resources, path = " + fileItem.load_path);
            return null;
        }

        protected override IEnumerator InternalLoadAsync(FileItem item, Action<UnityEngine.Object> cb)
        {
            // Loads as UnityEngine.Object; a Sprite item is then picked by name out of its atlas,
            // as InternalLoad does, from a copy taken before the wait (AssetsManager reuses one
            // item for every typed load). cb may receive null.
            FileItem spriteItem = item.type == typeof(Sprite) ? new FileItem { name = item.name, load_path = item.load_path } : null;
            ResourceRequest resAsync = Resources.LoadAsync(item.load_path, typeof(UnityEngine.Object));
            yield return resAsync;
            if (cb != null)
            {
                cb(spriteItem != null ? LoadSprite(spriteItem) : resAsync.asset);
            }
        }
    }
}
