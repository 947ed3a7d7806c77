/*
 * Switches raycastTarget on every Graphic under this object, inactive children included, so the
 * whole hierarchy receives or ignores pointer raycasts together. OnValidate and OnEnable apply the
 * serialized flag, and LateUpdate reapplies it only when the field has changed without going
 * through the setter.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Extensions/Graphic Collider Controller")]
[ExecuteInEditMode]
public class GraphicColliderController : MonoBehaviour
{
    private Graphic[] graphics;

    [SerializeField]
    private bool enableCollider = true;
    private bool lastEnableCollider = true;

    public bool EnableCollider
    {
        get { return enableCollider; }
        set
        {
            enableCollider = value;
            lastEnableCollider = enableCollider;
            if (graphics == null)
            {
                Init();
            }
            for (int i = 0, imax = graphics.Length; i < imax; i++)
            {
                Graphic g = graphics[i];
                // Graphics that already match the flag are left untouched.
                if (g.raycastTarget != enableCollider)
                {
                    g.raycastTarget = enableCollider;
                }
            }
        }
    }

    private void Awake()
    {
        Init();
    }
    private void OnValidate()
    {
        EnableCollider = enableCollider;
    }
    private void OnEnable()
    {
        EnableCollider = enableCollider;
    }
    private void LateUpdate()
    {
        if (enableCollider != lastEnableCollider)
        {
            EnableCollider = enableCollider;
        }
    }

    [ContextMenu("Init")]
    public void Init()
    {
        graphics = GetComponentsInChildren<Graphic>(true);
    }
}
