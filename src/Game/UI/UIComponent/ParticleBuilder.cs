/*
 * Builds particle effects by adding a KParticle to the object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class ParticleBuilder : ComponentBuilder
    {
        // 构造
        public ParticleBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "Fx";
            }
        }
        /// <summary>
        /// applyDeferred is ignored, and nothing is checked first, so each call adds another
        /// KParticle.
        /// </summary>
        public override void Build(GameObject go, bool applyDeferred = true)
        {
            go.AddComponent<KParticle>();
        }

    }
}
