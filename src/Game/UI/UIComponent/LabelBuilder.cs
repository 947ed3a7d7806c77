/*
 * Builds labels: every object gets a StateText unless its parameters include static.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class LabelBuilder : ComponentBuilder
    {
        public const string PARAM_STATIC = "static";

        // 构造
        public LabelBuilder() : base() { }

        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "Label";
            }
        }

        public override void Build(GameObject go, bool applyDeferred = true)
        {
            // Parameters are refreshed from go first, so that HasParam checks the parameters of
            // go.
            RefreshParamList(go);
            if (!HasParam(PARAM_STATIC))
            {
                go.AddComponent<StateText>();
            }
        }
    }
}
