/*
 * Shows network portraits in RawImage widgets, looking up a key made from the MD5 of the url plus
 * a feature string in three places: an in-memory dictionary, then a file under the Photo cache
 * folder, then a download queued on ResourceManager. An entry whose Texture is still null is
 * treated as pending, and widgets asking for that key meanwhile join its list. The download
 * callback decodes the bytes, saves them to disk and fills every queued widget. The error callback
 * drops the entry so that the next request retries.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine.UI;

public class NetTextureLitMgr : MonoBehaviour, IManager
{

    public const string PicPath = "Photo";
    /// <summary>
    /// Because the key includes featureStr, the same url with two feature strings is cached twice.
    /// </summary>
    private Dictionary<string, PlayerTexutreChache> mPlayerTextures = new Dictionary<string, PlayerTexutreChache>();

    private class PlayerTexutreChache
    {
        public Texture2D Texture;
        public OnTextureLoaded LoadCallback;
        public List<GameObject> TextureWidgetList = new List<GameObject>();
    }

    public delegate void OnTextureLoaded(Texture2D tex);

    public bool Init()
    {
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }

    /// <summary>
    /// The widget is hidden until a texture is set. On a memory hit whose entry is still pending,
    /// this widget is queued and shown when that download finishes.
    /// </summary>
    public void GetPortraitByUrl(string url,string featureStr, GameObject widget)
    {
        // The widget is hidden and its texture cleared first, so an old image never shows; only
        // the paths that end with a texture turn it back on.
        widget.SetActive(false);
        if(string.IsNullOrEmpty(url))
        {
            return;
        }
        // Trimming and dropping newlines before hashing make "url\n" and "url" share one key.
        // ReleaseTextures hashes the url as given, so pass it the cleaned form.
        url = url.Trim().Replace("\n", string.Empty);
        var rimg = widget.GetComponent<RawImage>();
        if (rimg != null)
        {
            rimg.texture = null;
        }

        string md5Key = StringUtility.GetMD5(url + featureStr);
        PlayerTexutreChache chache = null;
        if (mPlayerTextures.TryGetValue(md5Key, out chache))
        {
            // Unity's bool test on a Texture2D is false for null or destroyed objects, so a
            // pending entry falls to the else branch and the widget waits in the list.
            if (chache.Texture)
            {
                var rImage = widget.GetComponent<RawImage>();
                if (rImage != null)
                {
                    rImage.texture = chache.Texture;
                    rImage.gameObject.SetActive(true);
                }
            }
            else
            {
                chache.TextureWidgetList.Add(widget);
            }
        }
        else
        {
            ///2.获取本地缓存文件看看是否存在

            byte[] data = IOUtility.ReadFile(PicPath, md5Key);
            // This entry is stored at the end of the branch whatever happens below, so later calls
            // for the key take the in-memory path.
            chache = new PlayerTexutreChache();
            if (data != null)
            {
                Texture2D t2d = RetainTexture(ref data);
                if (t2d)
                {
                    t2d.wrapMode = TextureWrapMode.Clamp;
                    chache.Texture = t2d;
                    var rImage = widget.GetComponent<RawImage>();
                    if (rImage != null)
                    {
                        rImage.texture = chache.Texture;
                        rImage.gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                // The widget that misses first is queued here; the entry added below marks the key
                // as pending.
                chache.TextureWidgetList.Add(widget);
                RequestTexture(md5Key, url);
            }
            mPlayerTextures[md5Key] = chache;
        }
    }

    Texture2D RetainTexture(ref byte[] data)
    {
        // GIF is tried first, then a BMP parser when the bytes start with the ASCII letters B and
        // M, then Unity's LoadImage. Null means no decoder accepted the data.
        Texture2D texture = GIFDecoder.Decode(data);
        if (texture == null)
        {
            if (data.Length >= 2 && data[0] == 'B' && data[1] == 'M')
            {
                texture = BmpParser.ParseBmpDataToTexture2D(data);
            }
            else
            {
                // The 4x4 RGB24 size is only a placeholder, because LoadImage resizes the texture
                // to the image it loads.
                texture = new Texture2D(4, 4, TextureFormat.RGB24, false);
                if (!texture.LoadImage(data))
                {
                    texture = null;
                }
            }

        }
        return texture;
    }

    private void DownloadByID(WWWRequestHandle handler, string md5Key)
    {
        PlayerTexutreChache chache = null;
        // If the entry was released during the download or already has a texture, the callback
        // returns here and changes nothing.
        if (!mPlayerTextures.TryGetValue(md5Key, out chache) || chache.Texture != null)
            return;

        byte[] data = handler.RetainAsBytes();
        Texture2D t2d = RetainTexture(ref data);
        if (t2d)
        {
            // 存储
            if (data.Length > 0)
            {
                IOUtility.SaveFile(PicPath, md5Key, data);
            }

            chache.Texture = t2d;
            // 更新所有对应的头像
            for (int i = 0;i < chache.TextureWidgetList.Count; i++)
            {
                if(chache.TextureWidgetList[i] !=null)
                {
                    var rImage = chache.TextureWidgetList[i].GetComponent<RawImage>();
                    if (rImage != null)
                    {
                        rImage.texture = chache.Texture;
                        rImage.gameObject.SetActive(true);
                    }
                }
            }
        }
        // The list is cleared even when decoding failed, so the entry keeps no widget references.
        chache.TextureWidgetList.Clear();

        handler.Release();

    }

    private void DownloadByIDError(WWWRequestHandle handler, string md5Key)
    {
        PlayerTexutreChache chache = null;
        if (!mPlayerTextures.TryGetValue(md5Key, out chache))
            return;

        // Removing the entry lets the next GetPortraitByUrl for this key start a fresh download.
        mPlayerTextures.Remove(md5Key);
        handler.Release();
    }

    public void ReleaseAllTextures()
    {
        // Only the dictionary is dropped; files already saved under the Photo folder stay and are
        // reused on the next lookup.
        mPlayerTextures.Clear();
    }

    public void ReleaseTextures(string url,string featureStr)
    {
        if(string.IsNullOrEmpty(url))
        {
            return;
        }

        string md5Key = StringUtility.GetMD5(url + featureStr);

        mPlayerTextures.Remove(md5Key);
    }

    void RequestTexture(string md5Key, string url)
    {
        ResourceManager rm = Manager.Get<ResourceManager>();
        // Each lambda captures md5Key, so the callback can find its entry again.
        rm.RequestWWW(url, (handler) => { DownloadByID(handler, md5Key); }, (handler) => { DownloadByIDError(handler, md5Key); }, ThreadPriority.Normal);
    }

}
