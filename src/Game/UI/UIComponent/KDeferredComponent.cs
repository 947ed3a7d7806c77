/*
 * When the object wakes, runs the ComponentBuilder looked up by the object's name, passing false
 * for applyDeferred. An object whose name matches no builder is left as it is.
 */
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// ViewBuilder使用的Builder通过添加这个组件来提升UI加载的效率
    /// </summary>
    public class KDeferredComponent : MonoBehaviour
    {
        public KDeferredComponent() : base() { }

        // ==========构建过程========== //
        // 游戏物体应该只有唯一的一个这样的组件, 不应该添加多个
        protected void Awake()
        {
            Build();
        }

        // 通过调用builder, 构建KComponent
        private void Build()
        {
            ComponentBuilder builder = ComponentBuilder.GetBuilder(gameObject.name);
            if (builder != null)
            {
                builder.Build(gameObject, false);
            }
        }
    }
}
