/*
 * Sets the alpha of every SpriteRenderer under this object, inactive ones included, while keeping
 * each renderer's RGB. OnValidate clamps and applies inspector edits, and LateUpdate clamps the
 * value and reapplies it only when it differs from the last one set.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[AddComponentMenu("UI/Extensions/Spreite Render Alpha Controller")]
public class SpriteRenderAlphaController : MonoBehaviour
{
    private SpriteRenderer[] graphics;
    [SerializeField]
    private float alpha = 1f;

    /// <summary>
    /// Starting at 1 matches the default alpha, so an untouched object causes no write in
    /// LateUpdate until the value changes.
    /// </summary>
    private float lastAlpha = 1f;

    public int Count
    {
        get
        {
            if (graphics == null)
            {
                // Before Init has run, for example before Awake, the count is reported as 0.
                return 0;
            }
            return graphics.Length;
        }
    }

    public float Alpha
    {
        get { return alpha; }
        set
        {
            alpha = value;
            lastAlpha = alpha;
            if (graphics == null)
            {
                Init();
            }
            for (int i = 0, imax = graphics.Length; i < imax; i++)
            {
                SpriteRenderer g = graphics[i];
                if (g != null)
                {
                    Color cl = g.color;
                    cl.a = alpha;
                    g.color = cl;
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
        graphics = GetComponentsInChildren<SpriteRenderer>(true);
    }
}
