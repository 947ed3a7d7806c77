/*
 * Container builder whose AddComponent step attaches a KScrollPage to the object. Besides that
 * step it overrides only Identifier, returning ScrollPage.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ScrollPageBuilder : ContainerBuilder
    {
        public ScrollPageBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "ScrollPage";
            }
        }
        protected override void AddComponent(GameObject go)
        {
            go.AddComponent<KScrollPage>();
        }
    }
}
