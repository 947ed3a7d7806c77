/*
 * Base component for food styling. Unity's Awake calls OnInit, and the public Apply and DoUpdate
 * forward to virtual OnApply and OnUpdate for subclasses to override. ScaleSprite sizes a renderer
 * independently of its sprite's pixel width.
 */
using UnityEngine;

namespace w.snake.lockstep
{
    public class FoodModifier : MonoBehaviour
    {
        void Awake()
        {
            OnInit();
        }

        public void Apply(float radius, params object[] args)
        {
            OnApply(radius, args);
        }

        public void DoUpdate(float dt)
        {
            OnUpdate(dt);
        }

        protected virtual void OnInit()
        {
        }

        protected virtual void OnApply(float radius, params object[] args)
        {
        }

        protected virtual void OnUpdate(float dt)
        {
        }

        protected void ScaleSprite(SpriteRenderer r, float scale)
        {
            // Dividing by the sprite's pixel width makes the result depend on the scale argument
            // rather than the texture size. For example, scale 10 on a 100-pixel-wide sprite gives
            // a localScale of 0.2 on each axis.
            r.transform.localScale = Vector3.one * scale * 2 / r.sprite.rect.width;
        }
    }
}
