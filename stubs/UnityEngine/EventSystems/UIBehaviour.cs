// Stands in for Unity's EventSystems UIBehaviour: the base of the UI components, a MonoBehaviour whose
// life-cycle methods (called by the engine stand-in by name) are virtual so the UI classes can extend them.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }

        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }

        public bool IsDestroyed()
        {
            return this == null;
        }

        protected virtual void OnRectTransformDimensionsChange() { }
        protected virtual void OnTransformParentChanged() { }
        protected virtual void OnCanvasGroupChanged() { }
        protected virtual void OnCanvasHierarchyChanged() { }
        protected virtual void OnDidApplyAnimationProperties() { }
        protected virtual void OnBeforeTransformParentChanged() { }
    }
}
