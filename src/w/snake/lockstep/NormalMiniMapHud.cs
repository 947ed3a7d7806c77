/*
 * Chooses and styles the minimap marker for each snake outside team mode. The base refresh passes
 * each snake and its ImageToggle to SetSnakeImg, which picks a sprite index by priority: own snake
 * first, then a snake the native stat call reports as our enemy, then RankIndex 0 to 2, then
 * everyone else. SetImg swaps the sprite and applies native size only when the index changes. For
 * every snake other than our own, SetSnakeImg then overrides size and tint on each call.
 */
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using Protocol;

namespace w.snake.lockstep
{
    public class NormalMiniMapHud : MiniMapHud
    {
        protected const int Self = 0;
        protected const int Enemy = 3;
        protected const int Revenge = 4;
        protected const int RankNo1 = 5;
        protected const int RankNo2 = 6;
        protected const int RankNo3 = 7;

        public NormalMiniMapHud(GameObject go) : base(go)
        {
        }

        protected override void RefreshIndicators()
        {
            base.RefreshIndicators();           
        }

        protected override void SetSnakeImg(Snake zennemex, ImageToggle img)
        {
            if (img == null)
                return;

            if (zennemex == null && img.BindImage.enabled)
            {
                img.BindImage.enabled = false;
            }

            if (zennemex == null)
                return;

            if (zennemex == World.inst.mySnake)
            {
                SetImg(zennemex, img, Self);
                img.transform.SetAsLastSibling();
                img.BindImage.color = Color.green;
            }
            else
            {
                // The revenge test runs first, so a top-three snake that is also our enemy shows
                // the Revenge sprite, not a rank sprite.
                if (World.inst.mySnake != null && NativeSnake.Snake_Stat_IsEnemy(World.inst.mySnake.ptr, zennemex.Uid))
                {                    
                    SetImg(zennemex, img, Revenge);
                }
                else if (zennemex.RankIndex == 0)
                {
                    SetImg(zennemex, img, RankNo1);
                }
                else if (zennemex.RankIndex == 1)
                {
                    SetImg(zennemex, img, RankNo2);
                }
                else if (zennemex.RankIndex == 2)
                {
                    SetImg(zennemex, img, RankNo3);
                }
                else
                {
                    SetImg(zennemex, img, Enemy);
                }   
                
                // Ranks 0 to 2 and revenge targets are drawn 20x20 in white, and all others 8x8
                // with a tint. These fixed sizes replace any native size SetImg just applied.
                // Example: RankIndex 5 selects Enemy and is drawn 8x8.
                if(zennemex.RankIndex < 3 && zennemex.RankIndex >= 0 || img.Selected == Revenge)
                {                           
                    img.BindImage.rectTransform.sizeDelta = new Vector2(20f, 20f);
                    img.BindImage.color = Color.white;
                }
                else
                {                           
                    img.BindImage.rectTransform.sizeDelta = new Vector2(8f, 8f);
                    img.BindImage.color = new Color(1f, 89f / 255f, 69f / 255f); 
                }
            }
        }

        protected override void SetImg(Snake zennemex, ImageToggle img, int spriteId)
        {
            if (img == null)
                return;

            // The own snake's sprite is reapplied and natively sized on every call, even when
            // unchanged. Other snakes are touched only when the index differs.
            if (img.Selected != spriteId || spriteId == Self)
            {
                img.SetToggle(spriteId);
                img.BindImage.SetNativeSize();
            }
        }
    }
}
