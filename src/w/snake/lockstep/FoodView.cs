/*
 * Shows one food item. OnUse places the view at the food's position, resets its scale and has the
 * attached FoodModifier style it. When the food is eaten, FlyToEnemy asks the native side for the
 * eater. With a live target, the view is marked Destroying and a FlyForSnake helper moves and
 * shrinks it toward that snake over 0.4 seconds, then destroys it. With no target, it is destroyed
 * at once. OnUpdate advances that flight and eases movable food toward its logical position.
 * OnDestroy returns the game object to the pool, and returns the Food too once it is dead.
 */
using OblaRex;
using UnityEngine;

namespace w.snake.lockstep
{
    public class FoodView : View
    {
        public static string BASE_FOOD_PREFAB = "Prefab/Battle/Food_Base";
        public static string MOVABLE_FOOD_PREFAB = "Prefab/Battle/Food_Move";
        public static string DEAD_FOOD_PREFAB = "Prefab/Battle/Food_Dead";

        Food mFood;
        FoodModifier mModifier;

        public FoodView() { }

        protected override void OnUse(params object[] args)
        {
            base.OnUse(args);

            // args[1] must be a Food; args[0] is not read here.
            mFood = (Food)args[1];
            gameObject.transform.localPosition = mFood.pos;
            gameObject.transform.localScale = Vector3.one;
            mModifier = this.gameObject.GetComponent<FoodModifier>();
            // The modifier receives the radius, then the style id and the uid; DeadFoodModifier
            // reads the style id as its args[0].
            mModifier.Apply(mFood.radius, mFood.GetStyleId(), mFood.Uid);

            // Clears any flight state left from an earlier use of this view.
            mFlyForZennemex.Reset();
        }

        FlyForSnake mFlyForZennemex = new FlyForSnake();

        protected class FlyForSnake
        {
            public Snake targetZennemex = null;
            public FoodView view = null;
            bool flying = false;
            /// <summary>
            /// timer is the flight duration in seconds.
            /// </summary>
            public float timer = 0.4f;
            float passed = 0;

            Vector2 targetPos = Vector2.zero;
            Vector2 current = Vector2.zero;

            public FlyForSnake() { }

            public void Reset()
            {
                passed = 0;
                flying = false;
                targetZennemex = null;
                view = null;
            }

            public void FlyTo(FoodView view, Snake zennemex)
            {
                this.view = view;
                // The start point is captured once, in world position; only the target is
                // refreshed during the flight.
                current = view.gameObject.transform.position;
                this.targetZennemex = zennemex;
                targetPos = zennemex.GetViewPos();
                this.passed = 0;
                this.flying = true;
            }

            /// <summary>
            /// Update
            /// </summary>
            /// <param name="dt"></param>
            public void Update(float dt)
            {
                if (!flying)
                {
                    return;
                }

                // The target follows the snake while it still has predicted vertices; otherwise
                // the last known position is kept.
                if (targetZennemex != null && targetZennemex.GetPredVertCount() > 0)
                {
                    targetPos = targetZennemex.GetViewPos();
                }

                // The view is destroyed on the Update after passed reaches timer. Position and
                // scale below are still written in this call, at ratio 1.
                if (passed >= timer)
                {
                    flying = false;
                    view.Destroy(-1);
                }

                passed += dt;

                // The ratio is clamped to 1. With dt 0.1 and timer 0.4 it goes 0.25, 0.5, 0.75, 1,
                // and the scale falls to 0 as the view reaches the target.
                float ratio = Mathf.Min(passed / timer, 1);

                view.gameObject.transform.position = Vector2.Lerp(current, targetPos, ratio);
                view.gameObject.transform.localScale = Vector3.one * (1 - ratio);
            }
        }

        /// <summary>
        /// Fly To Enemy
        /// </summary>
        public void FlyToEnemy()
        {
            ulong enemyUid = 0;
            // The native call fills enemyUid. A false return means there is no eater, so the view
            // is removed immediately.
            if (!NativeSnake.Unit_GetEnemyUid(mFood.ptr, ref enemyUid))
            {
                Destroy(-1.0f);
                return;
            }

            Snake enemy = World.inst.GetSnake(enemyUid);
            if (enemy == null || enemy.GetPredVertCount() <= 0)
            {
                Destroy(-1);
                return;
            }

            // Marked as Destroying while the flight plays; the actual Destroy call comes from
            // FlyForSnake.Update.
            mDestroyed = DestroyStatus.Destroying;
            mFlyForZennemex.FlyTo(this, enemy);

            // Feedback is only for the local snake: dead-snake food notifies the world view, and
            // movable food plays the eat sound.
            if (enemy == World.inst.mySnake)
            {
                if (mFood.type == Protocol.MACROS_KEYWORDS.FT_AfterDead)
                {
                    World.inst.View.OnMySnakeEatDeadFood();
                }
                // Eat Sound
                else if (mFood.type == Protocol.MACROS_KEYWORDS.FT_Movable)
                {
                    Zalvolio.AudioManager.Inst.PlaySound("Play_Eat_Moving", gameObject);
                }
            }
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            mFlyForZennemex.Update(dt);

            if (mFood.type == Protocol.MACROS_KEYWORDS.FT_Movable)
            {
                // Each update covers 30% of the remaining distance, so movable food trails its
                // logical position smoothly instead of snapping.
                this.gameObject.transform.position = Vector3.Lerp(this.gameObject.transform.position, mFood.pos, 0.3f);
            }
        }

        protected override void OnDestroy()
        {
            // The game object always goes back to the pool; the Food data is pooled only when it
            // is dead.
            WSingleton<WGameObjectPool>.Inst.Put(gameObject);
            if (mFood.Dead)
            {
                WSingleton<WObjectPool<Food>>.Inst.Put(mFood);
            }
        }
    }
}
