/*
 * Shows network portraits in RawImage widgets, keyed by the MD5 of the url after http is rewritten
 * to https. Lookup runs through the memory dictionary, then a file under the Pic folder that is
 * younger than seven days, then a download through ResourceManager. While the download is pending,
 * widgets join the entry's list, and the completion callback saves the bytes and fills them all.
 * GetPortraitTexture reads only the memory cache.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Zalvolio;
using UnityEngine.UI;
using System.IO;


public class NetTextureManager : MonoBehaviour, IManager
{
    /// <summary>
    /// 1 * 24 * 3600 * 7 = 604800 seconds, which is seven days.
    /// </summary>
    const long MAX_EXIST_TIME = 1/* day */ * 24/*hours */ * 3600 * 7; //文件最大缓存时间 7天
    #region TextureCache

    public const string PicPath = "Pic";
    private Dictionary<string, PlayerTexutreChache> mPlayerTextures = new Dictionary<string, PlayerTexutreChache>();
    private long _max_exist_time = MAX_EXIST_TIME;


    private class PlayerTexutreChache
    {
        public Texture2D Texture;
        public OnTextureLoaded LoadCallback;
        public List<GameObject> TextureWidgetList = new List<GameObject>();
    }

    public delegate void OnTextureLoaded(Texture2D tex);

    /// <summary>
    /// 判断缓存文件时间是否过期
    /// </summary>
    /// <param name="filename"></param>
    /// <returns> ture缓存文件没有过期</returns>
    bool IsValid(string filename)
    {
        if (File.Exists(filename))
        {
            // Both times are local. A file written 8 days ago is about 691200 seconds old, which
            // is not below 604800, so it counts as expired and the portrait is downloaded again.
            return (DateTime.Now - File.GetLastWriteTime(filename)).TotalSeconds < _max_exist_time;
        }
        // A missing file is reported as expired, which sends the caller to the download path.
        return false;
    }

    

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

    public Texture2D GetPortraitTexture(string url)
    {
        if (url != null)
            url = url.Replace("http://", "https://");
        if (String.IsNullOrEmpty(url))
        {
            return null;
        }
        // The url is hashed without the trim that GetPortraitByUrl applies. This method also
        // returns null while a download is pending, because the entry exists but its Texture is
        // still null.
        string md5Key = StringUtility.GetMD5(url);
        PlayerTexutreChache chache = null;
        if (mPlayerTextures.TryGetValue(md5Key, out chache))
        {
            return chache.Texture;
        }
        return null;


    }

    public void GetPortraitByUrl(string url,GameObject widget)
    {
        if (url != null)
            url = url.Replace("http://", "https://");
        // A null widget is logged and ignored before anything is cached or requested.
        if (widget== null)
        {
            Debug.LogError("GetPortraitByUrl widget==null ");
            return;
        }
        widget.SetActive(false);
        if (String.IsNullOrEmpty(url))
        {
            return;
        }
        // The trim runs after the https rewrite and before hashing. ReleaseTextures applies
        // neither step, so pass it the cleaned https form.
        url= url.Trim().Replace("\n", string.Empty);
        var rimg = widget.GetComponent<RawImage>();
        if (rimg != null)
        {
            rimg.texture = null;
        }

        string md5Key = StringUtility.GetMD5(url);
        PlayerTexutreChache chache = null;
        if (mPlayerTextures.TryGetValue(md5Key, out chache))
        {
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
            string filename = IOUtility.GetCacheFilePath(PicPath, md5Key);
            chache = new PlayerTexutreChache();
            // A stale or missing file leads to a download, and DownloadByID saves the new bytes
            // over it.
            if (IsValid(filename))
            {
                byte[] data = IOUtility.ReadFile(PicPath, md5Key);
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
            }
            else
            {
                // The widget that misses first is queued here; later callers join the pending
                // entry's list.
                chache.TextureWidgetList.Add(widget);
                RequestTexture(md5Key, url);
            }
            // The entry is stored whatever the outcome above, so later calls for this key take the
            // in-memory path.
            mPlayerTextures[md5Key] = chache;
        }
    }

    Texture2D RetainTexture(ref byte[] data)
    {
        Texture2D texture = GIFDecoder.Decode(data);
        if (texture == null)
        {
            if (data.Length >= 2 && data[0] == 'B' && data[1] == 'M')
            {
                texture = BmpParser.ParseBmpDataToTexture2D(data);
            }
            else
            {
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
        // If the entry was released or already filled, the callback returns early and a late
        // completion changes nothing.
        if (!mPlayerTextures.TryGetValue(md5Key, out chache) || chache.Texture != null)
            return;

        byte[] data = handler.RetainAsBytes();
        Texture2D t2d = RetainTexture(ref data);
        if (t2d)
        {
            // 存储
            IOUtility.SaveFile(PicPath, md5Key, data);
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
        // The list is cleared even when decoding failed, so no widget stays referenced.
        chache.TextureWidgetList.Clear();

        handler.Release();

    }

    private void DownloadByIDError(WWWRequestHandle handler, string md5Key)
    {
        PlayerTexutreChache chache = null;
        if (!mPlayerTextures.TryGetValue(md5Key, out chache))
            return;

        // Dropping the entry lets the next request for this key download again.
        mPlayerTextures.Remove(md5Key);
        handler.Release();
    }

    public void ReleaseAllTextures()
    {
        mPlayerTextures.Clear();
    }

    public void ReleaseTextures(string url)
    {
        if(string.IsNullOrEmpty(url))
        {
            return;
        }
        string md5Key = StringUtility.GetMD5(url);

        mPlayerTextures.Remove(md5Key);
    }

    void RequestTexture(string md5Key, string url)
    {
        ResourceManager rm = Manager.Get<ResourceManager>();
        // ParseURL returns the url it is given, so the address requested is the one that was
        // hashed.
        url = ParseURL(url);
        rm.RequestWWW(url, (handler) => { DownloadByID(handler, md5Key); }, (handler) => { DownloadByIDError(handler, md5Key); }, ThreadPriority.Normal);
    }

    /// <summary>
    /// 处理URL
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    public string ParseURL(string url)
    {
        if(url.EndsWith(".png") || url.EndsWith(".jpg"))
        {
            return url;
        }
        return url;
    }
    #endregion
}
