/*
 * Container builder for scroll views: AddComponent attaches a KScrollView and sets its direction
 * from the object's parameters.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ScrollViewBuilder : ContainerBuilder
    {
        public const string PARAM_H = "h";

        public ScrollViewBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "ScrollView";
            }
        }
        protected override void AddComponent(GameObject go)
        {
            KScrollView sv = go.AddComponent<KScrollView>();
            // Only the h parameter selects horizontal. Every other case, including no parameters
            // at all, is vertical.
            if(HasParam(PARAM_H))
            {
                sv.Direction = KScrollView.KScrollViewDirection.horizontal;
            }
            else
            {
                sv.Direction = KScrollView.KScrollViewDirection.vertical;
            }
        }
    }
}
