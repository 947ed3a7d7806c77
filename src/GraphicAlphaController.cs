/*
 * Drives the CanvasRenderer alpha of every Graphic under this object, inactive children included.
 * OnValidate and OnEnable clamp the serialized value and push it through the setter, and
 * LateUpdate pushes it again only when it differs from the last value applied.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[AddComponentMenu("UI/Extensions/Graphic Alpha Controller")]
public class GraphicAlphaController : MonoBehaviour
{
    private Graphic[] graphics;
    [SerializeField]
    private float alpha = 1f;

    /// <summary>
    /// Starts at -1, outside the clamped 0 to 1 range, so the first assignment always reaches the
    /// renderers.
    /// </summary>
    private float lastAlpha = -1f;
    public float Alpha
    {
        get { return alpha; }
        set
        {
            alpha = value;
            if (graphics == null)
            {
                Init();
            }
            if (lastAlpha != alpha)
            {
                for (int i = 0, imax = graphics.Length; i < imax; i++)
                {
                    Graphic g = graphics[i];
                    g.canvasRenderer.SetAlpha(alpha);
                }
            }
            // When no graphics are found, lastAlpha stays unchanged, so LateUpdate keeps calling
            // this setter every frame.
            if (graphics.Length > 0)
                lastAlpha = alpha;
        }
    }

    private void Awake()
    {
        Init();
    }
    private void OnValidate()
    {
        alpha = Mathf.Clamp01(alpha);
        Alpha = alpha;
    }
    private void OnEnable()
    {
        alpha = Mathf.Clamp01(alpha);
        Alpha = alpha;
    }
    private void LateUpdate()
    {
        alpha = Mathf.Clamp01(alpha);
        if (lastAlpha != alpha)
        {
            Alpha = alpha;
        }
    }

    [ContextMenu("Init")]
    public void Init()
    {
        graphics = GetComponentsInChildren<Graphic>(true);
    }
}
