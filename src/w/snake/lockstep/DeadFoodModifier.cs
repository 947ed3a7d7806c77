/*
 * Styles the food left behind by a dead snake. OnApply reads a dead-body id from its first
 * argument. A positive id that resolves to a resource-map entry, a food config and a loadable
 * sprite gets one skinned sprite with a random variant, size and rotation. Any other case falls
 * back to three layers: the generic dead sprite in the middle, between back and front sprites
 * tinted with one random food colour.
 */
using OblaRex;
using Zalvolio;
using UnityEngine;

namespace w.snake.lockstep
{
    public class DeadFoodModifier : FoodModifier
    {
        public SpriteRenderer backSprite;
        public SpriteRenderer middleSprite;
        public SpriteRenderer frontSprite;

        protected override void OnApply(float radius, params object[] args)
        {
            // args[0] is unboxed with an int cast, so it must hold a boxed int. FoodView passes
            // the food's style id there. An id of zero or less skips the skin lookup.
            int deadId = (int)args[0];
            if (deadId > 0 && AssignSkins(deadId, radius))
            {
                return;
            }

            backSprite.enabled = true;
            middleSprite.sprite = WSingleton<WorldSpriteSet>.Inst.GetDeadSpr();
            frontSprite.enabled = true;

            var c = OblaRex.ProfileMgr.Inst.FoodColors.RandomColor();
            backSprite.color = c;
            frontSprite.color = c;

            // Layer sizes are multiples of radius. With radius 10, ScaleSprite gets 18 for the
            // middle, 25 for the front and 10 for the back.
            ScaleSprite(middleSprite, radius * 1.8f);
            ScaleSprite(frontSprite, radius * 2.5f);
            ScaleSprite(backSprite, radius);
        }

        private bool AssignSkins(int deadId, float radius)
        {
            // Each of the three lookups can fail and return false, which sends OnApply to the
            // three-layer fallback.
            var mapConfig = ProfileMgr.Inst.ResourceMap.GetResMapCfg(ResType.DeadBody, (ulong)deadId);
            if (mapConfig == null)
            {
                return false;
            }

            var fConfig = ProfileMgr.Inst.SnakeSkin.GetFoodConf(deadId);
            if (fConfig == null)
            {
                return false;
            }

            // The path is param1, a literal 0, then a variant number. The int overload of
            // Random.Range excludes its upper bound, so the number runs from 1 to res_num
            // inclusive.
            string assetName = ShareStringBuilder.Format("Sprites/Food/{0}0{1}"
                , mapConfig.param1, Random.Range(1, fConfig.res_num + 1));
            Sprite s = AssetsManager.Inst.Load<Sprite>(assetName);
            if (s != null)
            {
                backSprite.enabled = false;
                middleSprite.sprite = s;
                frontSprite.enabled = false;

                // The configured scale is multiplied by 0.01, so a draw of 80 becomes 0.8 and the
                // middle sprite is sized at radius * 0.8.
                float scale = Random.Range(fConfig.scale_min, fConfig.scale_max) * 0.01f;

                ScaleSprite(middleSprite, radius * scale);
                if (fConfig.need_rotate)
                    middleSprite.transform.Rotate(0, 0, Random.Range(0, 360));

                return true;
            }
            return false;
        }
    }
}
