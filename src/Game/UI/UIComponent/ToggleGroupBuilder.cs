/*
 * Container builder whose AddComponent step attaches a KToggleGroup to the object. Besides that
 * step it overrides only Identifier, returning ToggleGroup.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ToggleGroupBuilder : ContainerBuilder
    {
        public ToggleGroupBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "ToggleGroup";
            }
        }
        protected override void AddComponent(GameObject go)
        {
            go.AddComponent<KToggleGroup>();
        }
    }
}
