/*
 * Sets up the layered sprites of a movable food for a given radius and food uid. A moon-festival
 * sprite is used when that festival is open and has one for the uid; otherwise a per-uid local
 * sprite is chosen. The front and back layers are then tinted with the uid's color, and three
 * layers are scaled from the radius. OnInit draws the back-layer alpha once, and every OnApply
 * reuses it.
 */
using OblaRex;
using UnityEngine;

namespace w.snake.lockstep
{
    public class MovableFoodModifier : FoodModifier
    {
        public SpriteRenderer backSprite;
        public SpriteRenderer localSprite;
        public SpriteRenderer remoteSprite;
        public SpriteRenderer frontSprite;

        /// <summary>
        /// Stays 1 until OnInit draws a value.
        /// </summary>
        protected float mLayer_0Alpha = 1;

        public MovableFoodModifier() { }

        protected override void OnInit()
        {
            base.OnInit();
            mLayer_0Alpha = Random.Range(0.5f, 1f);
        }

        protected override void OnApply(float radius, params object[] args)
        {
            // args[1] must be a boxed ulong food uid; args[0] is not read here.
            ulong foodUid = (ulong)args[1];
            // The festival sprite takes priority; if the local sprite is also missing, the
            // existing layer states remain.
            if (!AssignFestivalSprite(foodUid))
            {
                AssignLocalSprite(foodUid);
            }

            // The alpha is fixed per instance from Awake, between 0.5 and 1, so each pooled object
            // keeps its own transparency.
            AssignColor(foodUid);
            
            // Local and remote layers get 2.4 times the radius and the front 1.5 times; radius 0.5
            // gives 1.2 and 0.75.
            ScaleSprite(localSprite, radius * 2.4f);
            ScaleSprite(remoteSprite, radius * 2.4f);
            ScaleSprite(frontSprite, radius * 1.5f);
        }

        private bool AssignFestivalSprite(ulong foodUid)
        {
            if (!ClientSwitchManager.Instance.IsFestivalOpen(FestivalType.MoonFestival))
            {
                return false;
            }
            var sprite = WSingleton<WorldSpriteSet>.Inst.GetFestivalSpriteByFoodUid(foodUid);
            if (sprite == null)
            {
                return false;
            }
            // A festival sprite shows only the remote layer, hiding the local and front layers.
            remoteSprite.sprite = sprite;
            remoteSprite.enabled = true;
            localSprite.enabled = false;
            frontSprite.enabled = false;
            remoteSprite.material = Zalvolio.AssetsManager.Inst.Load<Material>("Material/Sprites-Default");

            return true;
        }

        private void AssignLocalSprite(ulong foodUid)
        {
            var sprite = WSingleton<WorldSpriteSet>.Inst.GetLocalMovableSprByFoodUid(foodUid);
            if (sprite != null)
            {
                localSprite.sprite = sprite;
                localSprite.enabled = true;
                remoteSprite.enabled = false;
                frontSprite.enabled = true;
            }
        }

        private void AssignColor(ulong foodUid)
        {
            var color = ProfileMgr.Inst.FoodColors.GetColorByFoodUid(foodUid);
            // The front layer keeps its current alpha, so only its RGB changes.
            color.a = frontSprite.color.a;
            frontSprite.color = color;

            color.a = mLayer_0Alpha;
            backSprite.color = color;
        }
    }
}
