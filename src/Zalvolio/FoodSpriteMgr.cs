/*
 * Keeps the festival moving-food sprites as a list cut from one sheet of 2 by 2 cells. Init loads
 * a bundled sheet and registers for the CDN asset named festivalFood.png. FastAssetChanged decodes
 * the new bytes and cuts the list again. WMovableFoodView reads the list through
 * GetFestivalSpriteByFoodUid, and both getters return null while it is empty.
 */
namespace Zalvolio
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class FoodSpriteMgr : IManager, IFastAssetUpdate
    {
        private const string FestivalFoodAssetName = "festivalFood.png";
        private List<Sprite> festivalMoveFoodSprites = new List<Sprite>();

        public bool Init()
        {
            AssetsManager assetsManager = Manager.Get<AssetsManager>();
            Texture2D texture2D =
                assetsManager.Load<Texture2D>(string.Format("SmallAssets/festivalFood"));
            // Two cells across and two down; a null texture from Load leaves the list empty, so
            // the getters return null.
            ProcessTexture(texture2D, festivalMoveFoodSprites, 2, 2);
            // A festival image the CDN delivers later replaces these sprites (FastAssetChanged).
            Manager.Get<CdnFastAssetsMgr>().RegisterHandler(FestivalFoodAssetName, this);

            return true;
        }

        public void Shutdown()
        {

        }

        public void Reset()
        {

        }

        public void FastAssetChanged(byte[] data)
        {
            ProcessTexture(DecodeTexture(data), festivalMoveFoodSprites, 2, 2);
        }

        private Texture2D DecodeTexture(byte[] bytes)
        {
            // Fewer than 2 bytes cannot pass the type check below, and the null result leaves the
            // current sprites in place.
            if (bytes == null || bytes.Length < 2)
            {
                return null;
            }

            // GIF is tried first; a null result moves on to the BMP signature check.
            Texture2D texture = GIFDecoder.Decode(bytes);

            //是否为gif图片
            if (texture == null)
            {
                // 在这里判断资源类型，如果是bmp，采用解析bmp
                if (bytes[0] == 0x42 && bytes[1] == 0x4D)
                {
                    texture = BmpParser.ParseBmpDataToTexture2D(bytes);
                }
                else // 按png解析
                {
                    // The 4×4 size is a placeholder, since LoadImage resizes the texture to the
                    // decoded image; a failed load leaves texture null.
                    Texture2D tempTexture = new Texture2D(4, 4, TextureFormat.RGBA32, false);
                    if (tempTexture.LoadImage(bytes))
                    {
                        texture = tempTexture;
                    }
                }
            }

            return texture;
        }

        /// <summary>
        /// 将texture切图
        /// </summary>
        private void ProcessTexture(Texture2D texture, List<Sprite> result, int row, int column)
        {
            if (texture == null)
            {
                return;
            }

            // The list is cleared only once a texture is present, so a failed decode keeps the old
            // sprites.
            result.Clear(); ;

            // row counts cells across and column counts cells down, so a 256×256 sheet gives
            // 128×128 cells and any remainder pixels are dropped.
            int width = texture.width / row;
            int height = texture.height / column;

            for (int i = 0; i < column; ++i)
            {
                for (int j = 0; j < row; ++j)
                {
                    // Rects start at the texture's bottom-left, so the list runs along the bottom
                    // row left to right, then the row above; the pivot is centred and one pixel is
                    // one unit.
                    Sprite sp = Sprite.Create(texture, new Rect(j * width, i * height, width, height), new Vector2(0.5f, 0.5f), 1f);
                    result.Add(sp);
                }
            }
        }

        /// <summary>
        /// 通过食物的uid 获取随机的图片
        /// </summary>
        /// <param name="foodUid"></param>
        /// <returns></returns>
        public Sprite GetFestivalSpriteByFoodUid(ulong foodUid)
        {
            if (festivalMoveFoodSprites.Count == 0)
            {
                return null;
            }

            // The uid modulo the count picks the sprite, so uid 7 over 4 sprites gives index 3.
            int index = (int)(foodUid % (ulong)festivalMoveFoodSprites.Count);
            return festivalMoveFoodSprites[index];
        }

        /// <summary>
        /// 随机获取特殊图片
        /// </summary>
        /// <returns></returns>
        public Sprite GetRandomFestivalSprite()
        {
            if (festivalMoveFoodSprites.Count == 0)
            {
                return null;
            }

            // The int Range excludes the count, so every index is valid.
            int index = UnityEngine.Random.Range(0, festivalMoveFoodSprites.Count);
            return festivalMoveFoodSprites[index];
        }
    }
}
