/*
 * Loads images into UI RawImage components from URLs or local files. Up to ten decoded textures
 * are kept in memory, and downloaded bytes are saved to a disk file named after the URL's hash
 * code. GetTexture hides the image and then reuses the memory or disk copy while that disk file is
 * younger than seven days; otherwise it starts a download coroutine. _requests maps each URL being
 * downloaded to the images waiting for it, so one download serves every image asking for that URL,
 * and an image given a new URL stops waiting on its old one. All loaded bytes pass through
 * DecodeTexture, and every cache insert is followed by CheckRemoveCache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Zalvolio
{
    public class WebTextureManager:IManager
    {
        class TextureItem
        {
            public string url;
            public Texture2D texture;
        }

        /// <summary>
        /// Downloaded files are written here under the name url.GetHashCode(). IsExist, IsValid,
        /// LoadFromFile and LoadFromNetwork all rebuild the same path to find them.
        /// </summary>
        private string _dir = Application.temporaryCachePath + "/" + "WebTexture";

        /// <summary>
        /// Seven days in seconds: 7 × 24 × 3600 = 604800. IsValid rejects disk files older than
        /// this.
        /// </summary>
        private long _max_exist_time = 7L * 24 * 3600;

        /// <summary>
        /// Insertion-ordered, so index 0 is always the oldest entry and the one CheckRemoveCache
        /// drops. Entries are keyed by URL, or by file path for GetLocalTexture.
        /// </summary>
        private List<TextureItem> _caches= new List<TextureItem>();

        private const int MaxCacheCount = 10;

        /// <summary>
        /// A key is present while a download for that URL is in flight. Its list holds the images
        /// that will receive the texture and may contain null.
        /// </summary>
        private Dictionary<string,List<RawImage>> _requests = new Dictionary<string, List<RawImage>>();
        /// <summary>
        /// Counts evictions since the last Resources.UnloadUnusedAssets call.
        /// </summary>
        private int removeCounter;


        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
            // Running download coroutines then find their URL gone from _requests, so they dispose
            // the download without assigning any texture.
            _caches.Clear();
            _requests.Clear();
        }

        public void Reset()
        {
            
        }

        public void GetTexture(string url, RawImage image)
        {
            // An empty URL leaves the image untouched, including its active state.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // The image stays hidden until a texture is assigned, so a failed load leaves it
            // inactive.
            if (image != null)
            {
                if (image.gameObject.activeSelf)
                {
                    image.gameObject.SetActive(false);
                }
            }

            // IsValid looks only at the disk file. A texture still in memory is therefore reused
            // only while its saved file exists and is under seven days old; otherwise the URL is
            // downloaded again.
            if (IsExist(url) && IsValid(url))
            {
                // Takes this image out of any download still in flight for another URL, so that
                // download cannot later overwrite the texture set here.
                RemoveWhenUrlChanged(image);
                LoadFromCache(url,ref image);
            }
            else
            {
                // LoadFromNetwork runs as a coroutine, so the texture arrives on a later frame.
                Manager.Get<CoroutineManager>().StartCoroutine(LoadFromNetwork(url, image));
            }
        }

        public void GetLocalTexture(string filePath, RawImage image)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            // Unlike GetTexture, the image is not hidden first, and the cache lookup uses the raw
            // file path with no expiry check.
            RemoveWhenUrlChanged(image);
            if (!File.Exists(filePath))
            {
                Debug.logger.LogError("WebTexture", "File is not exist in " + filePath);
                return;
            }
            TextureItem item = _caches.Find(i => i.url == filePath);
            if (item!=null)
            {
                if (image != null && item.texture != null)
                {
                    image.texture = item.texture;
                    if (!image.gameObject.activeSelf)
                    {
                        image.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                byte[] bytes = null;
                try
                {
                    bytes = File.ReadAllBytes(filePath);
                }
                catch
                {
                    // On a read failure the error is logged and the image keeps whatever texture
                    // it had.
                    Debug.logger.LogError("WebTexture","Load file failed from "+filePath);
                    return;
                }

                Texture2D texture = DecodeTexture(bytes);

                item = new TextureItem();
                item.url = filePath;
                item.texture = texture;
                _caches.Add(item);
                // The new entry may push the oldest one out of memory.
                CheckRemoveCache();
            
                if (image != null && texture != null )
                {
                    image.texture = texture;
                    if (!image.gameObject.activeSelf)
                    {
                        image.gameObject.SetActive(true);
                    }
                }
            }
        }

        public byte[] GetLocalTextureData(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return null;
            }
            if (!File.Exists(filePath))
            {
                Debug.logger.LogError("WebTexture", "File is not exist in " + filePath);
                return null;
            }
            TextureItem item = _caches.Find(i => i.url == filePath);
            // A cached texture is re-encoded to PNG, so the bytes returned can differ from the
            // file's own format.
            if (item != null && item.texture != null)
            {
                return item.texture.EncodeToPNG();
            }
            byte[] bytes = null;
            try
            {
                bytes = File.ReadAllBytes(filePath);
                return bytes;
            }
            catch
            {
                Debug.logger.LogError("WebTexture","Load file failed from "+filePath);
                return null;
            }
        }

        void SaveFile(string filePath, byte[] bytes)
        {
            // Empty downloads are not written. The directory is everything before the last "/" and
            // is created when missing; any IO failure is logged and ignored.
            if (bytes.Length == 0)
            {
                return;
            }
            try
            {
                string dir=filePath.Substring(0,filePath.LastIndexOf("/"));
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(filePath,bytes);
            }
            catch
            {
                Debug.logger.LogError("WebTexture","Save file failed at "+filePath);
            }
        }

        void RemoveWhenUrlChanged(RawImage image)
        {
            // Only the first URL whose list holds the image is handled, and the loop stops right
            // after the dictionary is changed. When the list becomes empty the key is removed,
            // which LoadFromNetwork later reads as the download no longer being wanted.
            foreach (var request in _requests)
            {
                if (request.Value.Contains(image))
                {
                    _requests[request.Key].Remove(image);
                    if (_requests[request.Key].Count == 0)
                    {
                        _requests.Remove(request.Key);
                    }
                    break;
                }
            }
        }

        IEnumerator LoadFromNetwork(string url,RawImage image)
        {   
            RemoveWhenUrlChanged(image);
            // The first request for a URL creates its waiting list and performs the download. A
            // later request made while that download is in flight only joins the list and ends;
            // the first coroutine then assigns the texture to it as well.
            if (!_requests.ContainsKey(url))
            {
                _requests.Add(url,new List<RawImage>());
                _requests[url].Add(image);
            }
            else
            {
                _requests[url].Add(image);
                yield break;
            }
            // Yielding the WWW request resumes the coroutine once the download finishes or fails.
            WWW www = new WWW(url);

            yield return www;

            // The result is used only while some image is still registered for this URL.
            if (!_requests.ContainsKey(url))
            {
                if (www != null)
                {
                    www.Dispose();
                }
                yield break;
            }

            // Success needs no error text and at least one byte. The decoded texture goes to every
            // non-null image still waiting, and the raw bytes are saved for later IsExist and
            // IsValid checks.
            if (string.IsNullOrEmpty(www.error) && www.bytes.Length > 0)
            {
                TextureItem item = new TextureItem();
                item.url = url;
                item.texture = DecodeTexture(www.bytes);
                _caches.Add(item);
                CheckRemoveCache();
                for (int i = 0; i < _requests[url].Count; i++)
                {
                    if (_requests[url][i] != null && item.texture != null)
                    {
                        _requests[url][i].texture = item.texture;
                        if (!_requests[url][i].gameObject.activeSelf)
                        {
                            _requests[url][i].gameObject.SetActive(true);
                        }
                    }
                }
                
                // This name must match the path built in IsExist, IsValid and LoadFromFile.
                string filePath = string.Format("{0}/{1}", _dir, url.GetHashCode());
                SaveFile(filePath, www.bytes);
                www.Dispose();
            }
            else if (www != null && www.error != null)
            {
                Debug.logger.LogError("WebTexture",string.Format("Load {0} from network failed.{1}",url,www.error));
            }
            else
            {
                Debug.logger.LogError("WebTexture", string.Format("Load {0} from network failed.", url));
            }

            if (www != null)
            {
                www.Dispose();
                www = null;
            }
            // The key is removed after both success and failure, so the next GetTexture for this
            // URL starts a fresh download.
            _requests.Remove(url);
        }

        void LoadFromCache(string url,ref RawImage image)
        {
            // Falls back to LoadFromFile when the texture has been evicted from memory but its
            // disk file is still there.
            TextureItem item = _caches.Find(i => i.url == url);
            if (item != null)
            {
                if (image != null && item.texture != null)
                {
                    image.texture = item.texture;
                    if (!image.gameObject.activeSelf)
                    {
                        image.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                LoadFromFile(url, ref image);
            }
        }

        //GIF GIF图像的第一个字段是一个6bytes长的字符串（GIF87a或GIF89a）
        //BMP位图文件的头是一个14bytes的数据结构，它包含了如文件类型、大小和位图起始位置等信息。这14bytes的定义如下:
        //png 文件有一个 8 字节的文件头，每个 png 文件都是以固定的 8 字节：89 50 4E 47 0D 0A 1A 0A
        //包含应用程序标记符的文件是JPEG（JFIF）文件。JPEG图像文件的头14个字节通常为：
        //FF D8 FF E0 00 10 4A 46 49 46

        Texture2D DecodeTexture(byte[] bytes)
        {
            // Fewer than two bytes cannot hold the BMP check, so null is returned. Decoders are
            // tried in order: GIFDecoder first, then the BMP parser when the bytes start with
            // 'B','M' (66, 77), and finally Texture2D.LoadImage for PNG or JPEG. A null result
            // means no decoder accepted the bytes.
            if (bytes==null||bytes.Length<2)
            {
                return null;
            }
            Texture2D texture = GIFDecoder.Decode(bytes);
            if (texture == null)
            {
                if (bytes[0] == 66 && bytes[1] == 77)
                {
                    texture = BmpParser.ParseBmpDataToTexture2D(bytes);
                }
                else
                {
                    // 4×4 is only a starting size, because LoadImage resizes the texture to the
                    // image it loads.
                    Texture2D t = new Texture2D(4, 4, TextureFormat.ARGB32, false);
                    if (t.LoadImage(bytes))
                    {
                        texture= t;
                    }
                }
            }
            return texture;
        }

        void LoadFromFile(string url,ref RawImage image)
        {
            // Reads the file that LoadFromNetwork saved for this URL and caches the result under
            // the URL, not the file path.
            string filePath = string.Format("{0}/{1}", _dir, url.GetHashCode());
            if (!File.Exists(filePath))
            {
                Debug.logger.LogError("WebTexture", "File is not exist in " + filePath);
                return;
            }
            byte[] bytes = null;
            try
            {
                bytes = File.ReadAllBytes(filePath);
            }
            catch
            {
                Debug.logger.LogError("WebTexture","Load file failed from "+filePath);
                return;
            }

            Texture2D texture = DecodeTexture(bytes);
            
            TextureItem item = new TextureItem();
            item.url = url;
            item.texture = texture;
            _caches.Add(item);
            CheckRemoveCache();
            
            if (image !=null&& item.texture !=null)
            {
                image.texture = item.texture;
                if (!image.gameObject.activeSelf)
                {
                    image.gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// True when the URL is in memory or its disk file exists; the file's age is left to
        /// IsValid.
        /// </summary>
        bool IsExist(string url)
        {
            if (_caches.Find(i=>i.url == url) !=null)
            {
                return true;
            }

            string filePath = string.Format("{0}/{1}",_dir,url.GetHashCode());

            if (File.Exists(filePath))
            {
                return true;
            }            

            return false;
        }

        bool IsValid(string url)
        {
            string filePath = string.Format("{0}/{1}",_dir,url.GetHashCode());
            if (File.Exists(filePath))
            {//时间过期不复用
                // Age is measured from the file's last write time. A file written 8 days ago gives
                // 691200 seconds, which is not under 604800, so it counts as expired.
                return (DateTime.Now - File.GetLastWriteTime(filePath)).TotalSeconds < _max_exist_time;
                
            }

            return false;
        }

        void CheckRemoveCache()
        {
            // Called after each add, so the list never grows past eleven entries and returns to
            // MaxCacheCount by dropping the oldest one. Every fifth eviction also calls
            // Resources.UnloadUnusedAssets, so evicted textures that nothing else references can
            // be unloaded.
            if (_caches.Count > MaxCacheCount)
            {
                _caches.RemoveAt(0);
                removeCounter++;
            }

            if (removeCounter >= 5)
            {
                removeCounter = 0;
                Resources.UnloadUnusedAssets(); 
            }
        }
    }
}
