using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// Builds an object holding other parts: its children first (each by the builder its name
    /// picks), then its own component. The plain "Container" gets a KContainer.
    /// </summary>
    public class ContainerBuilder : ComponentBuilder
    {
        public override string Identifier
        {
            get { return "Container"; }
        }

        public override void Build(GameObject go, bool applyDeferred = true)
        {
            BuildChildren(go, applyDeferred);
            RefreshParamList(go);
            AddComponent(go);
        }

        protected void BuildChildren(GameObject go, bool applyDeferred = true)
        {
            for (int i = 0; i < go.transform.childCount; i++)
            {
                GameObject child = go.transform.GetChild(i).gameObject;
                ComponentBuilder builder = GetBuilder(child.name);
                if (builder == null)
                    continue;
                // A child not shown yet is built when it wakes, through its KDeferredComponent.
                if (applyDeferred && !child.activeSelf)
                    child.AddComponent<KDeferredComponent>();
                else
                    builder.Build(child, applyDeferred);
            }
        }

        protected virtual void AddComponent(GameObject go)
        {
            go.AddComponent<KContainer>();
        }
    }
}
