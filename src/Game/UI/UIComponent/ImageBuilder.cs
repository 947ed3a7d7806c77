/*
 * A builder identified as "Image" that refreshes the param list from the GameObject and then adds
 * a StateImage unless the "static" param is present.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    public class ImageBuilder : ComponentBuilder
    {
        public const string PARAM_STATIC = "static";

        public override string Identifier
        {
            get { return "Image"; }
        }

        public override void Build(GameObject go, bool applyDeferred = true)
        {
            // This must come before HasParam, so that the check sees the parameters of this
            // GameObject.
            RefreshParamList(go);

            if (!HasParam(PARAM_STATIC))
                go.AddComponent<StateImage>();
        }

    }
}
