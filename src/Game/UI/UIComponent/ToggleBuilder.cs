/*
 * Container builder whose AddComponent step attaches a KToggle to the object. Besides that step it
 * overrides only Identifier, returning Toggle.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ToggleBuilder : ContainerBuilder
    {
        public ToggleBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "Toggle";
            }
        }
        protected override void AddComponent(GameObject go)
        {
            go.AddComponent<KToggle>();
        }
    }
}
