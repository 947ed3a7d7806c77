/*
 * Keeps a folder of small assets under the app's persistent data path in sync with a manifest and
 * files served from a CDN. Init must run first: it builds the versioned CDN address, creates the
 * folder and loads the saved manifest into localList. RefreshData then fetches the remote manifest
 * into netList when the local one is older than checkDuration minutes or a check is forced. It
 * deletes assets the server dropped and downloads new or changed ones at most five at a time. It
 * notifies registered handlers with each downloaded file's bytes and saves the manifest when
 * anything changed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Collections;
using ProtoBuf;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Security;

namespace Zalvolio
{
    public class CdnFastAssetsMgr : IManager
    {
        /// <summary>
        /// Used only when the cdnFastAssetsUrl setting is null or empty; must end with a slash
        /// because the rest of the address is appended directly.
        /// </summary>
        private const string CDNDir = "https://cdn.assets.example/client/FastAssets/";

        private const string CDNAssetManifest = "CDNAssetManifest.bytes";

        //every 5 min, we will check update from net
        private int checkDuration = 5;

        private const int MaxAsyncLoadingCount = 5;

        private Profile.CDNUpdateList localList;
        private Profile.CDNUpdateList netList;

        private string fullCDNDir;

        /// <summary>
        /// Number of AsyncDownloadAsset coroutines in flight; raised at the start of each and
        /// lowered in its finally block so a failed download still frees its slot.
        /// </summary>
        private int asyncLoadingCounter;

        private readonly string LocalFastAssetsDir = Application.persistentDataPath + "/FastAssets";

        /// <summary>
        /// Epoch used for manifest timestamps, which are stored as whole minutes since this point.
        /// </summary>
        private readonly DateTime TimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

        /// <summary>
        /// we use a flag to indicate list has any different
        /// if something is different, we will delete anything new or existed
        /// after done, we save current list to local file
        /// </summary>
        private bool listHasDiff = false;

        public CdnFastAssetsMgr()
        {

        }
        public bool Init()
        {
            var version = new System.Version(Version.DolphinSourceVersion);
            var resVersion = new System.Version(version.Major, version.Minor, 0, 0).ToString();
            string cdnDir = Manager.Get<GameSettings>().GetString("cdnFastAssetsUrl");
            fullCDNDir = $"{(string.IsNullOrEmpty(cdnDir) ? CDNDir : cdnDir)}Distribution/{resVersion}/";

            if (!Directory.Exists(LocalFastAssetsDir))
            {
                Directory.CreateDirectory(LocalFastAssetsDir);
            }

            LoadConfigsListFromLocal();

            return true;
        }

        public void Shutdown()
        {

        }
        public void Reset()
        {

        }

        /// <summary>
        /// When no manifest file exists, localList stays null, which RefreshData treats as
        /// "download everything".
        /// </summary>
        private void LoadConfigsListFromLocal()
        {
            if (File.Exists(Path.Combine(LocalFastAssetsDir, CDNAssetManifest)))
            {
                var localCdnList = File.ReadAllBytes(Path.Combine(LocalFastAssetsDir, CDNAssetManifest));
                using (var ms = new MemoryStream(localCdnList))
                {
                    localList = Serializer.Deserialize<Profile.CDNUpdateList>(ms);
                }
            }
        }

        /// <summary>
        /// check if we need to check from net or keep using current local resources
        /// </summary>
        /// <returns><c>true</c>, if local file valid was checked, <c>false</c> otherwise.</returns>
        private bool CheckLocalConfigFileValid()
        {
            if (localList == null)
            {
                return false;
            }

            // Example: a manifest saved at minute 1000 and checked at minute 1006 gives 6 > 5, so
            // the caller goes to the network; at minute 1004 the local copy is still used.
            var curMin = (long)(DateTime.Now - TimeStart).TotalMinutes;
            if (curMin - localList.Timestamp > checkDuration)
            {
                return false;
            }

            return true;
        }

        private IEnumerator LoadConfigListFromNet()
        {
            var url = fullCDNDir + CDNAssetManifest;
            var www = new WWW(url);
            yield return www;
            try
            {
                // On an HTTP error or empty body netList is left as it was; RefreshData clears it
                // beforehand, so a failed fetch skips the whole sync.
                if (string.IsNullOrEmpty(www.error) && www.bytes.Length > 0)
                {
                    using (var networkFileStream = new MemoryStream(www.bytes))
                    {
                        netList = Serializer.Deserialize<Profile.CDNUpdateList>(networkFileStream);
                    }
                }
            }
            catch (Exception e)
            {
                Debug.logger.LogError("CdnFastAssetsMgr", "Download manifest file with error : " + (!string.IsNullOrEmpty(www.error) ? www.error : www.text));
            }
            finally
            {
                www.Dispose();
            }
        }

        private IEnumerator CompareConfigList()
        {
            // A set difference runs in each direction under AssetInfoEqualityComparer, which
            // matches on Name and Hash together. An asset whose content changed therefore shows up
            // in both lists: its old entry is deleted and its new entry downloaded.
            if (localList.VersionCode < netList.VersionCode)
            {
                var local = new HashSet<Profile.AssetInfo>(localList.AssetInfos, new AssetInfoEqualityComparer());
                var net = new HashSet<Profile.AssetInfo>(netList.AssetInfos, new AssetInfoEqualityComparer());
                local.ExceptWith(net);

                var needDeleteAssets = new List<Profile.AssetInfo>(local);

                // Rebuilt because ExceptWith above emptied the local set of everything shared with
                // net.
                local = new HashSet<Profile.AssetInfo>(localList.AssetInfos, new AssetInfoEqualityComparer());
                net.ExceptWith(local);

                var needDownloadAssets = new List<Profile.AssetInfo>(net);

                if (needDeleteAssets.Count > 0 || needDownloadAssets.Count > 0)
                {
                    listHasDiff = true;
                }

                // Deletion must come before downloading: a changed asset keeps its file name, so
                // deleting afterwards would remove the freshly written file.
                DeleteAssets(needDeleteAssets);
                yield return DownloadAssetsAsync(needDownloadAssets);
            }
        }

        private IEnumerator DownloadAssetsAsync(List<Profile.AssetInfo> list)
        {
            for (var i = 0; i < list.Count; i++)
            {
                // Waits a frame while five downloads are running, capping concurrent requests at
                // MaxAsyncLoadingCount.
                while (asyncLoadingCounter >= MaxAsyncLoadingCount)
                {
                    yield return null;
                }

                Manager.Get<CoroutineManager>().StartCoroutine(AsyncDownloadAsset(list[i]));
            }
            // Keeps the caller's yield blocked until every started download has finished or
            // failed, so RefreshData sees the final localList.
            while (asyncLoadingCounter > 0)
            {
                yield return null;
            }
        }

        private IEnumerator AsyncDownloadAsset(Profile.AssetInfo assetInfo)
        {
            asyncLoadingCounter++;
            var url = fullCDNDir + assetInfo.Name;
            using (var www = new WWW(url))
            {
                yield return www;

                try
                {
                    var localPath = GetLocalAssetPath(assetInfo.Name);
                    // A name that resolves outside the assets folder is logged and skipped, and it
                    // is not added to localList.
                    if (localPath == null)
                    {
                        Debug.logger.LogError("CdnFastAssetsMgr", "Asset name outside of local assets folder : " + assetInfo.Name);
                    }
                    else if (string.IsNullOrEmpty(www.error) && www.bytes.Length > 0)
                    {
                        File.WriteAllBytes(localPath, www.bytes);
                        // Handlers get the bytes just written, so listeners can update without
                        // reading the file back.
                        CallDataUpdateHandler(assetInfo.Name, www.bytes);
                        if (localList == null) {
                            localList = new Profile.CDNUpdateList();
                        }
                        // Only successful downloads are recorded, which is what lets RefreshData
                        // detect a partial sync by comparing list counts.
                        localList.AssetInfos.Add(assetInfo);
                    }
                }
                catch (Exception e)
                {
                    Debug.logger.LogError("CdnFastAssetsMgr", "Download image file with error : " + www.error);
                }
                finally
                {
                    www.Dispose();
                    asyncLoadingCounter--;
                }
            }
        }

        private void DeleteAssets(List<Profile.AssetInfo> list)
        {
            for (var i = 0; i < list.Count; i++)
            {
                var localPath = GetLocalAssetPath(list[i].Name);
                if (localPath != null)
                {
                    File.Delete(localPath);
                }
                // The items come from a set built over localList.AssetInfos, so they are the same
                // objects held in that list.
                localList.AssetInfos.Remove(list[i]);
            }
        }

        private string GetLocalAssetPath(string name)
        {
            var baseDir = Path.GetFullPath(LocalFastAssetsDir);
            // The trailing separator stops a sibling such as "FastAssetsOther" from passing the
            // prefix check.
            var prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments: "icons/a.png" stays inside the folder, while
            // "../x.bytes" resolves above it and yields null.
            var fullPath = Path.GetFullPath(Path.Combine(baseDir, name));
            return fullPath.StartsWith(prefix, StringComparison.Ordinal) ? fullPath : null;
        }

        private void SaveCurrentLocalConfigsList(bool setTimestamp = true)
        {
            if (localList != null)
            {
                if (setTimestamp)
                {
                    // Refreshing the timestamp restarts the checkDuration window; RefreshData
                    // skips this after a partial sync so the window is not renewed.
                    localList.Timestamp = (long)(DateTime.Now - TimeStart).TotalMinutes;
                }
                try
                {
                    using (var ms = File.Create(Path.Combine(LocalFastAssetsDir, CDNAssetManifest)))
                    {
                        Serializer.Serialize(ms, localList);
                    }
                }
                catch {

                }
            }
        }

        private void CallDataUpdateHandler(string name, byte[] data)
        {
            if (dataHandlers.ContainsKey(name))
            {
                for (int i = 0; i < dataHandlers[name].Count; i++)
                {
                    dataHandlers[name][i].FastAssetChanged(data);
                }
            }
        }

        private string GetMd5(byte[] bytes)
        {
            MD5 md5 = MD5.Create();
            byte[] md5bytes = md5.ComputeHash(bytes);
            // The digest is hashed a second time, and the hex string is built from that second
            // result.
            md5bytes = md5.ComputeHash(md5bytes);
            string result = string.Empty;
            for (int i = 0; i < md5bytes.Length; i++)
            {
                // "X" does not pad, so byte 0x0A yields "A" and 0xFF yields "FF"; the result is 16
                // to 32 characters long.
                result += md5bytes[i].ToString("X");
            }
            return result;
        }

        /// <summary>
        /// names to corresponding cb to call, if we receive a update from cdn
        /// </summary>
        private Dictionary<string, List<IFastAssetUpdate>> dataHandlers = new Dictionary<string, List<IFastAssetUpdate>>();

        public IEnumerator RefreshData(bool forceCheck = false)
        {
            listHasDiff = false;
            // forceCheck bypasses the freshness check, but a failed manifest fetch still leaves
            // everything unchanged.
            if (!CheckLocalConfigFileValid() || forceCheck)
            {
                netList = null;
                yield return LoadConfigListFromNet();

                if (localList != null && netList != null)
                {
                    yield return CompareConfigList();
                }
                else if (localList == null && netList != null)
                {
                    //download whole list
                    listHasDiff = true;
                    // Starting from an empty list lets each successful download append itself, so
                    // after a partial failure only the fetched assets are recorded.
                    localList = new Profile.CDNUpdateList();
                    yield return DownloadAssetsAsync(netList.AssetInfos);
                }

                if (netList != null)
                {
                    bool needSetTimestamp = false;
                    // Matching counts are taken as a complete sync: the server version is adopted
                    // and the timestamp refreshed.
                    if (localList.AssetInfos.Count == netList.AssetInfos.Count)
                    {
                        localList.VersionCode = netList.VersionCode;
                        needSetTimestamp = true;
                    }
                    else
                    {
                        // After a partial sync the stored version stays one below the server's, so
                        // the next refresh again passes the VersionCode check and retries the
                        // missing assets.
                        localList.VersionCode = netList.VersionCode - 1;
                    }


                    // The manifest file is written only when assets were added or removed during
                    // this pass.
                    if (listHasDiff)
                    {
                        SaveCurrentLocalConfigsList(needSetTimestamp);
                    }
                }
            }
        }

        public void RefreshDataAsync(bool forceCheck = false)
        {
            Manager.Get<CoroutineManager>().StartCoroutine(RefreshData(forceCheck));
        }

        public void ClearAllData()
        {
            if (Directory.Exists(LocalFastAssetsDir))
            {
                DirectoryInfo dir = new DirectoryInfo(LocalFastAssetsDir);
                dir.Delete(true);
                // Recreated empty so later downloads have a folder to write into.
                Directory.CreateDirectory(LocalFastAssetsDir);
            }
        }

        public byte[] LoadAssetByName(string name)
        {
            if (localList != null)
            {
                for (var i = 0; i < localList.AssetInfos.Count; i++)
                {
                    // The name is compared with ordinal, case-sensitive equality, and only assets
                    // listed in the manifest are served. Returns null when the entry is missing,
                    // its path escapes the folder or its file is gone.
                    if (localList.AssetInfos[i].Name.Equals(name))
                    {
                        var abPath = GetLocalAssetPath(localList.AssetInfos[i].Name);
                        if (abPath != null && File.Exists(abPath))
                        {
                            return File.ReadAllBytes(abPath);
                        }
                    }
                }
            }

            return null;
        }
        public void RegisterHandler(string name, IFastAssetUpdate handler)
        {
            if (!dataHandlers.ContainsKey(name))
            {
                dataHandlers.Add(name, new List<IFastAssetUpdate>());
            }

            // Registering the same handler twice for a name has no effect, so it is notified once
            // per update.
            if (!dataHandlers[name].Contains(handler))
            {
                dataHandlers[name].Add(handler);
            }
        }
    }

    /// <summary>
    /// Two entries are equal only when both Name and Hash match; CompareConfigList relies on this
    /// to treat a changed hash under the same name as a different asset.
    /// </summary>
    public class AssetInfoEqualityComparer : IEqualityComparer<Profile.AssetInfo>
    {
        public AssetInfoEqualityComparer()
        {

        }

        public bool Equals(Profile.AssetInfo x, Profile.AssetInfo y)
        {
            if (x == y)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.Hash.Equals(y.Hash) && x.Name.Equals(y.Name);
        }

        public int GetHashCode(Profile.AssetInfo obj)
        {
            if (obj == null)
            {
                return 0;
            }
            // Combines the same two fields Equals checks, so equal entries always hash alike.
            return obj.Hash.GetHashCode() + obj.Name.GetHashCode();
        }
    }
}
