/*
 * A builder identified as "Image_mask" whose Build only calls BuildChildren and adds no component
 * to the GameObject itself.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class MaskBuilder : ContainerBuilder
    {
        public override string Identifier
        {
            get { return "Image_mask"; }
        }

        public override void Build(GameObject go, bool applyDeferred = true)
        {
            BuildChildren(go);
        } 
    }
}
