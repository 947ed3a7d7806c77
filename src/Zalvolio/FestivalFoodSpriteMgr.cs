/*
 * Supplies sprites cut from a sheet image whose URL is set through SetCdnUrl or RefreshSprites.
 * RefreshSprites loads a local copy named after the URL's hash when one exists and is younger than
 * checkDuration hours; otherwise it downloads the image and saves a copy. Either way,
 * ProcessTexture splits the texture into a grid of sprites for GetRandomSprite to pick from. The
 * grid size comes from an NxM pattern in the file name, and decoding tries GIF first, then BMP,
 * then the formats Texture2D.LoadImage reads.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using UnityEngine;
using Zalvolio;

namespace Zalvolio
{

    public class FestivalFoodSpriteMgr :IManager
    {
        /// <summary>
        /// Matches two numbers joined by x, so "flower_4x2.png" gives row 4 and column 2.
        /// </summary>
        private const string PatternStr = @"(\d+)x(\d+)";
        /// <summary>
        /// PlayerPrefs key holding the file name of the last saved image.
        /// </summary>
        private const string CdnUrlHashKey = @"CdnUrlHash";

        private DateTime lastCheckTime;
        /// <summary>
        /// Folder for saved copies; each file in it is named by cndUrl.GetHashCode().
        /// </summary>
        private readonly string PersistentDir = Application.persistentDataPath + "/FestivalFood";
        /// <summary>
        /// Maximum age in hours, both for a saved file and for the time since the last check.
        /// </summary>
        private int checkDuration = 12;
        
        private string cndUrl = string.Empty;          // 循环 gif 图片地址
        /// <summary>
        /// Defaults used when the file name has no NxM pattern. A match overwrites them, and later
        /// images without a pattern reuse the last matched values.
        /// </summary>
        private int row = 2;                  // 行
        private int column = 2;               // 列

        private System.Collections.Generic.List<Sprite> spritesList = new System.Collections.Generic.List<Sprite>();   // 将图片切成的sprite

        public FestivalFoodSpriteMgr()
        {

        }

        public bool Init()
        {
            // Backdates the last check by checkDuration so that the first RefreshSprites passes
            // the age test.
            lastCheckTime = DateTime.Now.AddHours(-checkDuration);
            return true;
        }

        public void Shutdown()
        {
            spritesList.Clear();
        }

        public void Reset()
        { }

        private IEnumerator LoadFromNet()
        {
            using (WWW www = new WWW(cndUrl))
            {
                // Resumes once the download ends, with or without an error.
                yield return www;

                try
                {
                    if (string.IsNullOrEmpty(www.error))
                    {
                        // The bytes are saved only if they decoded into a texture, so a download
                        // that fails to decode leaves no local file.
                        if (ProcessTexture(DecodeTexture(www.bytes)))
                        {
                            SaveFile(cndUrl.GetHashCode().ToString(), www.bytes);
                        }
                    }
                }
                catch
                {
                    // Exceptions from decoding or saving are logged together with the download's
                    // error text.
                    Debug.logger.LogError("FestivalFoodSpriteMgr", "Download image file with error : " + www.error);
                }
            }
        }

        private void LoadFromLocal()
        {
            // Same location SaveFile writes to: the folder plus the URL's hash as file name.
            string path = string.Format("{0}/{1}", PersistentDir, cndUrl.GetHashCode());
            if (!File.Exists(path))
            {
                Debug.logger.LogError("FestivalFoodSpriteMgr", "File is not exist in " + path);
                return;
            }

            byte[] fBytes = null;
            try
            {
                fBytes = File.ReadAllBytes(path);
            }
            catch
            {
                Debug.logger.LogError("FestivalFoodSpriteMgr", "Load file failed from " + path);
                return;
            }

            Texture2D texture = DecodeTexture(fBytes);
            ProcessTexture(texture);
        }

        private Texture2D DecodeTexture(byte[] bytes)
        {
            // Fewer than two bytes can't be checked for the BMP header below, so they give null.
            if (bytes == null || bytes.Length < 2)
                return null;

            // A null result here falls through to BMP and then to LoadImage; a null return means
            // no decoder accepted the data.
            Texture2D texture = GIFDecoder.Decode(bytes);
            if (texture == null)
            {
                // bmp文件头的前两个字节是“BM”
                if (bytes[0] == 'B' && bytes[1] == 'M')
                {
                    texture = BmpParser.ParseBmpDataToTexture2D(bytes);
                }
                else
                {
                    // LoadImage replaces the 4x4 size with the image's own size.
                    Texture2D bmp = new Texture2D(4, 4, TextureFormat.ARGB32, false);
                    if (bmp.LoadImage(bytes))
                    {
                        texture = bmp;
                    }
                }
            }

            return texture;
        }

        private bool ProcessTexture(Texture2D texture)
        {
            if (texture == null)
                return false;

            // Old sprites are dropped only once a texture is in hand, so a failed load keeps the
            // previous set.
            spritesList.Clear();
            string file = cndUrl.Substring(cndUrl.LastIndexOf('/') + 1);
            Match rx = Regex.Match(file, PatternStr);
            if (rx.Success)
            {
                int.TryParse(rx.Groups[1].Value, out row);
                int.TryParse(rx.Groups[2].Value, out column);
            }

            // Cell size: a 512x256 texture with row 4 and column 2 gives 128x128 cells.
            int width = texture.width / row;
            int height = texture.height / column;

            // The outer loop steps up the texture's height and the inner loop across its width,
            // and Rect y counts from the bottom, so with 4x2 the list holds the four bottom cells
            // first, then the four top ones.
            for (int i = 0; i < column; ++i)
            {
                for (int j = 0; j < row; ++j)
                {
                    // Pivot at the cell centre and 1 pixel per unit.
                    Sprite sprite = Sprite.Create(texture, 
                        new Rect(j * width, i * height, width, height), 
                        new Vector2(0.5f, 0.5f), 
                        1);

                    spritesList.Add(sprite);
                }
            }

            return true;
        }

        //保存图片至本地
        private void SaveFile(string fileName, byte[] data)
        {
            // Empty data writes nothing.
            if (data.Length == 0)
                return;

            try
            {
                if (!Directory.Exists(PersistentDir))
                {
                    Directory.CreateDirectory(PersistentDir);
                }

                File.WriteAllBytes(Path.Combine(PersistentDir, fileName), data);
                // Records which file was saved, so CheckLocalFileValid can delete it once the URL
                // changes.
                PlayerPrefs.SetString(CdnUrlHashKey, fileName);
                PlayerPrefs.Save();
            }
            catch
            {
                Debug.logger.LogError("FestivalFoodSpriteMgr", "Save file failed at " + fileName);
            }
        }

        //检查本地文件是否合法
        private bool CheckLocalFileValid()
        {
            string path = string.Format("{0}/{1}", PersistentDir, cndUrl.GetHashCode());
            // A missing file for the current URL means the URL changed or nothing was saved yet.
            // The file recorded in PlayerPrefs is then deleted along with its key, and the caller
            // downloads instead.
            if (!File.Exists(path))
            {
                string fileName = PlayerPrefs.GetString(CdnUrlHashKey, string.Empty);
                if (!string.IsNullOrEmpty(fileName))
                {
                    string file = string.Format("{0}/{1}", PersistentDir, fileName);
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                        PlayerPrefs.DeleteKey(CdnUrlHashKey);
                    }
                }
                return false;
            }

            //文件创建超过12小时，删除文件
            if ((DateTime.Now - File.GetLastWriteTime(path)).TotalHours > checkDuration)
            {
                File.Delete(path);
                return false;
            }

            return true;
        }

        public IEnumerator RefreshSprites(string newCdnUrl = null)
        {
            if (!string.IsNullOrEmpty(newCdnUrl))
            {
                cndUrl = newCdnUrl;
            }

            // lastCheckTime is set only by Init, so every call after Init takes this branch.
            if ((DateTime.Now - lastCheckTime).TotalHours > checkDuration)
            {
                if (CheckLocalFileValid())
                {
                    LoadFromLocal();
                }
                else
                {
                    // Runs as a nested coroutine, so the caller's coroutine resumes only after the
                    // download and processing end.
                    yield return LoadFromNet();
                }
            }
        }

        //随机返回一个sprite
        public Sprite GetRandomSprite()
        {
            if (spritesList.Count == 0)
                return null;

            // Range with int arguments excludes the upper bound, so the index is always valid.
            return spritesList[UnityEngine.Random.Range(0, spritesList.Count)];
        }

        public void SetCdnUrl(string newCdnUrl)
        {
            // A null or empty URL is ignored and the current one is kept; nothing is reloaded
            // here.
            if (!string.IsNullOrEmpty(newCdnUrl))
            {
                cndUrl = newCdnUrl;
            }
        }
    }
}
