/*
 * Food styling for plain food: applying it runs the base behaviour, then puts the world sprite
 * set's base food sprite on the Layer renderer.
 */
using OblaRex;
using UnityEngine;

namespace w.snake.lockstep
{
    public class BaseFoodModifier : FoodModifier
    {
        public SpriteRenderer Layer;

        public BaseFoodModifier() { }

        protected override void OnInit()
        {
            base.OnInit();
        }

        protected override void OnApply(float radius, params object[] args)
        {
            base.OnApply(radius, args);
            Layer.sprite = WSingleton<WorldSpriteSet>.Inst.GetBaseSpr();
        }
    }
}
