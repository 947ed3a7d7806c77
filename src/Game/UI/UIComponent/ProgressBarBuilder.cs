/*
 * Container builder whose AddComponent step attaches a KProgressBar to the object. Besides that
 * step it overrides only Identifier, returning ProgressBar.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ProgressBarBuilder : ContainerBuilder
    {
        public ProgressBarBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "ProgressBar";
            }
        }
        protected override void AddComponent(GameObject go)
        {
            go.AddComponent<KProgressBar>();
        }
    }
}
