/*
 * Builds a resource index from the asset bundles listed in the platform manifest under the
 * persistent data path, and loads assets out of them. Parse reads the manifest and starts
 * LoadBundle for one bundle at a time through the CoroutineManager. It waits until the shared
 * _threadCount returns to zero, then Analyze turns the recorded asset names into FileItems grouped
 * by load path and passes that table to finish. When the PlayerPrefs key BundleFromCdn is 1, each
 * bundle is first downloaded and written over the local copy if its md5 matches the resource list.
 * Later loads read straight from the AssetBundle stored in each FileItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace Zalvolio
{   
    public class BundleParser : IResourceParser
    {
        public string _platform = "pc";
        private Dictionary<AssetBundle, List<string>> _bundles = new Dictionary<AssetBundle, List<string>>();
        private int _threadCount = 0;

        /// <summary>
        /// With a value of 1, Parse starts the next bundle only after the previous one has called
        /// BundleLoaded.
        /// </summary>
        private int _maxThreadCount = 1;

        private bool fromCdn = false;
        #region 初始化

        public BundleParser()
        {
            searchPriority = 100;
        }

        public event Action ExceptionHandler;

        /// <summary>
        /// Only Android and iOS are handled. Any other platform, the editor included, throws, so
        /// Parse fails inside Init.
        /// </summary>
        public static string GetPlatformDirName()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return "android";
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "ios";
            }
            else
            {
                throw new Exception("platform not supported: " + Application.platform);
            }
        }


        /// <summary>
        /// Must run before any path work. ParseFile strips _prefix by its length, and the lowercase
        /// form matches the lowercased names it compares against.
        /// </summary>
        private void Init()
        {
            _platform = GetPlatformDirName();

            _prefix = "Assets" + resRoot;
            _prefix = _prefix.ToLower();

            fromCdn = PlayerPrefs.GetInt("BundleFromCdn", 0) == 1;
        }
        #endregion

        private float perBundlePercent;

        /// <summary>
        /// Spreads the share left above _percentage over the bundle count. For example, with
        /// _percentage 0, _currCount 3, perBundlePercent 0 and _maxCount 10, it reports 0.3. Once
        /// Analyze sets _percentage to 1, it reports 1.
        /// </summary>
        public override float percentage
        {
            get
            {
                return _percentage + (1 - _percentage)*((_currCount + perBundlePercent)/ _maxCount);            
            }
        }

        public override IEnumerator Parse(Action<Dictionary<string, List<FileItem>>> finish, Dictionary<Type, List<string>> exts)
        {
            _exts = exts;
            Init();

            string mainBundlePath = string.Format("{0}/{1}/{1}",
                DolphinManager.dolphinPersistantDataPath, _platform);

            // Without the main bundle there is no manifest. After the message box this coroutine
            // yields forever and finish is never called.
            if (false == File.Exists(mainBundlePath))
            {
                BundleSourceErrorHandler.BundleErrorMessageBox(mainBundlePath);
                while (true)
                    yield return null;
            }

            var mainBundleReq = AssetBundle.LoadFromFileAsync(mainBundlePath);
            yield return mainBundleReq;
            var mainBundle = mainBundleReq.assetBundle;
            var manifest = mainBundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unload(false) frees the bundle but keeps the loaded manifest object usable for the
            // loop below.
            mainBundle.Unload(false);

            var dps = manifest.GetAllAssetBundles();
            int idx = 0;

            _maxCount = dps.Length;
            while (idx < dps.Length)
            {
                // StartCoroutine runs LoadBundle up to its first yield at once, so _threadCount is
                // already raised when this check runs on the next frame. As a result, only one
                // bundle loads at a time.
                if (_threadCount < _maxThreadCount)
                {
                    _currCount = idx;
                    Manager.Get<CoroutineManager>().StartCoroutine(LoadBundle(dps[idx++], BundleLoaded));
                }
                yield return 1;
            }
            // The last bundle may still be loading after the index loop ends.
            while (_threadCount != 0)
            {
                yield return 1;
            }

            Analyze(finish);
        }

        private void Analyze(Action<Dictionary<string, List<FileItem>>> finish)
        {
            _percentage = 0.9f;

            foreach (var kvp in _bundles)
            {
                _files.AddRange(kvp.Value);
            }

            // Backslashes become forward slashes so ParseFile sees one separator style.
            for (int i = 0; i < _files.Count; i++)
            {
                _files[i] = _files[i].Replace('\\', '/');
            }

            foreach (string file in _files)
            {
                FileItem item = ParseFile(file);
                if (item != null)
                {
                    // Several items can share one load path when only the extension differs. For
                    // example, ui/icon.png and ui/icon.prefab both land under ui/icon.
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

        /// <summary>
        /// With _prefix "assets/res/", the name "assets/res/ui/panel.prefab" gives load_path
        /// "ui/panel", extension "prefab" and the full lowercase name as reletive_path. A name with
        /// no dot, or more than one dot, after the prefix returns null and is left out of the
        /// index.
        /// </summary>
        private FileItem ParseFile(string file)
        {
            FileItem item = new FileItem();

            file = file.ToLower();


            string path = file.Substring(_prefix.Length);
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

            // Finds the owning bundle by a linear search of each bundle's recorded asset names,
            // compared in lowercase.
            foreach (var kvp in _bundles)
            {
                if (kvp.Value.Contains(file))
                {
                    item.bundle = kvp.Key;
                    break;
                }
            }

            // The first type whose extension list holds ext wins. With no match the error is
            // logged, but the item is still returned with a null type.
            foreach (KeyValuePair<Type, List<string>> iter in _exts)
            {
                if (iter.Value.Contains(ext))
                {
                    item.type = iter.Key;
                    return item;
                }
            }
            Debug.LogErrorFormat("Can't find type for file {0}", file);
            return item;
        }

        /// <summary>
        /// Called once per LoadBundle that finishes, whether it loaded the bundle or gave up after
        /// a refused download.
        /// </summary>
        private void BundleLoaded()
        {
            _threadCount--;
        }

        private string GetFilePathInStreamingAssets(string file)
        {
            return string.Format("{0}/{1}/{2}", Application.streamingAssetsPath, _platform, file);
        }

        /// <summary>
        /// Without a bundleCdnUrl setting, a built-in base is used. The base must end in a slash
        /// because only the platform name and file are appended to it.
        /// </summary>
        private string GetFilePathOnCdn(string file)
        {
            string cdnUrl = Manager.Get<GameSettings>().GetString("bundleCdnUrl");
            return string.Format("{0}{1}/{2}", string.IsNullOrEmpty(cdnUrl) ? "http://cdn.gameassets.example/BOT/" : cdnUrl, _platform, file);
        }

        /// <summary>
        /// Whether the bytes have the md5 that the resource list in dataDir, which the update validates
        /// that folder against, gives for the file; a file the list does not name never matches.
        /// </summary>
        private bool MatchesResourceList(string dataDir, string file, byte[] bytes)
        {
            string resListPath = dataDir + "/" + DolphinManager.resourceListFileName;
            if (false == File.Exists(resListPath))
            {
                return false;
            }

            string md5;
            using (MD5 hash = MD5.Create())
            {
                // Lowercase hex with no dashes, the form compared against the list's md5 entries.
                md5 = BitConverter.ToString(hash.ComputeHash(bytes)).Replace("-", string.Empty).ToLower();
            }

            // The list is a JSON array of objects with relaPath and md5. The first entry whose
            // relaPath equals file exactly decides the result.
            foreach (object info in (List<object>)MiniJSON.Json.Deserialize(File.ReadAllText(resListPath)))
            {
                var resInfo = info as Dictionary<string, object>;
                if (resInfo["relaPath"].ToString() == file)
                {
                    return resInfo["md5"].ToString() == md5;
                }
            }
            return false;
        }

        IEnumerator LoadBundle(string path, Action finish)
        {
            // Raised before the first yield so Parse sees the slot as taken. The success path and
            // the refused-download path both call finish, which lowers it again.
            _threadCount++;

            string bundleSourceFile = null;

            string dataDir = string.Format("{0}/{1}",
                DolphinManager.dolphinPersistantDataPath, _platform);

            if (false == Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }

            string bundleFilePath = dataDir + "/" + path;

            if (fromCdn)
            {
                bundleSourceFile = GetFilePathOnCdn(path);             
                var request = new WWW(bundleSourceFile);
                yield return request;
                // The download replaces the local bundle only when it is the bundle the resource list
                // names; any other content is refused like a failed download.
                if (string.IsNullOrEmpty(request.error) && MatchesResourceList(dataDir, path, request.bytes))
                {

                    try
                    {
                        // The bundle name may contain folders, so the parent folder of
                        // bundleFilePath is created before writing.
                        if (false == Directory.Exists(bundleFilePath.Substring(0,
                            bundleFilePath.LastIndexOf('/'))))
                        {
                            Directory.CreateDirectory(bundleFilePath.Substring(0,
                            bundleFilePath.LastIndexOf('/')));
                        }

                        File.WriteAllBytes(bundleFilePath, request.bytes);
                    }
                    finally
                    {

                    }
                }
                else
                {
                    // Clearing BundleFromCdn makes later launches skip the CDN, but this run keeps
                    // fromCdn set. The bundle is not added, so its assets are missing from the
                    // index.
                    PlayerPrefs.SetInt("BundleFromCdn", 0);
                    PlayerPrefs.Save();

                    Debug.LogError(string.IsNullOrEmpty(request.error) ? "bundle differs from the resource list: " + bundleSourceFile : request.error);
                    request.Dispose();
                    if (finish != null)
                        finish();
                    yield break;
                }
                request.Dispose();
            }

            
            // A missing local bundle stops loading for good. This coroutine never calls finish, so
            // _threadCount never returns to zero and Parse never reaches Analyze.
            if (false == File.Exists(bundleFilePath))
            { 
                BundleSourceErrorHandler.BundleErrorMessageBox(bundleFilePath);
                
                while (true)
                    yield return null;
            }

       

            var req = AssetBundle.LoadFromFileAsync(bundleFilePath);
            yield return req;
            AssetBundle bundle = req.assetBundle;

            // The names recorded here are what Analyze later indexes and what ParseFile searches
            // to find each item's bundle.
            _bundles.Add(bundle, new List<string>(bundle.GetAllAssetNames()));
            perBundlePercent = 0f;

            if (finish != null)
                finish();
        }
        #region 加载资源

        protected override Object InternalLoad(FileItem item, Type type)
        {
            // Looks up the asset by the full name kept in reletive_path, filtered by the given
            // type.
            return item.bundle.LoadAsset(item.reletive_path, type);
        }

        /// <summary>
        /// Polls isDone each frame rather than yielding on the request. cb gets req.asset, which is
        /// null when no asset of item.type has that name.
        /// </summary>
        protected override IEnumerator InternalLoadAsync(FileItem item, Action<Object> cb)
        {
            AssetBundleRequest req = item.bundle.LoadAssetAsync(item.reletive_path, item.type);
            while (!req.isDone)
            {
                yield return null;
            }
            if (cb != null)
            {
                cb(req.asset);
            }
        }

    }
    #endregion
}
