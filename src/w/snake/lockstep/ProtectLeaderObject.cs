/*
 * Runs a pooled minimap marker that loads asynchronously, has a three-second show time and follows
 * the snake whose uid it is given. OnUse stores the parent transform, start position, scale ratio
 * and uid before base.OnUse runs DoUse, which parents and places the instance. OnUpdate then moves
 * it each frame to the snake's current position.
 */
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class ProtectLeaderObject : WUIAsyncObject
    {
        Transform attach;
        Vector2 pos = Vector2.zero;
        float ratio = 0.02f;
        ulong uid;
        RectTransform rect;

        public ProtectLeaderObject()
        {
        }

        protected override string Asset()
        {
            return "Snake/Prefab/Hud/Radar/FallIn";
        }

        protected override float ShowTime()
        {
            return 3f;
        }

        protected override void OnUse(params object[] args)
        {
            // The argument order must match the pool Get call: Transform, position, ratio, uid.
            // DoUse reads these through base.OnUse, so they are stored first.
            attach = args[0] as Transform;
            pos = (Vector2)args[1];
            ratio = (float)args[2];
            uid = (ulong)args[3];
            base.OnUse(args);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            var zennemex = World.inst.GetSnake(uid);
            if (zennemex == null)
                return;
            if (gameObject == null)
                return;
            // rect is assigned only in DoUse, so the marker stays put until the prefab has loaded
            // and been placed.
            if (rect == null)
                return;
            // World position is scaled into minimap space. With ratio 0.02, a snake at (500, -200)
            // sits at (10, -4).
            rect.anchoredPosition = ratio * zennemex.GetRealPos();            
        }

        protected override void OnRelease()
        {
            this.attach = null;
            // Zeroing time makes TimeOut report true while the object sits in the pool.
            this.time = 0f;
            base.OnRelease();
        }

        protected override void OnDestroy()
        {
            this.attach = null;
            this.time = 0f;
            base.OnDestroy();
        }

        protected override void DoUse()
        {
            base.DoUse();
            if (Pooled)
                return;
            if (gameObject == null)
                return;

            if (gameObject.transform.parent != attach)
            {
                gameObject.transform.SetParent(attach);
            }
            gameObject.transform.localPosition = Vector3.zero;
            gameObject.transform.localScale = Vector3.one;
            rect = gameObject.GetComponent<RectTransform>();
            rect.anchoredPosition = ratio * pos;
        }
    }
}
