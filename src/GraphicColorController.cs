/*
 * Pushes one colour to the CanvasRenderer of each active Graphic under this object and leaves each
 * Graphic's own color property unchanged. OnValidate applies inspector edits, and LateUpdate
 * reapplies the colour when the field has changed since the last set.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("UI/Extensions/Graphic Color Controller")]
[ExecuteInEditMode]
public class GraphicColorController : MonoBehaviour
{
    private Graphic[] graphics;
    [SerializeField]
    private Color color = Color.white;
    private Color lastColor = Color.white;

    public Color Color
    {
        get { return color; }
        set
        {
            color = value;
            lastColor = color;
            if (graphics == null)
            {
                Init();
            }
            for (int i = 0, imax = graphics.Length; i < imax; i++)
            {
                Graphic g = graphics[i];
                g.canvasRenderer.SetColor(color);
            }
        }
    }

    private void Awake()
    {
        Init();
    }

    private void OnValidate()
    {
        Color = color;
    }

    private void LateUpdate()
    {
        if (lastColor != color)
        {
            Color = color;
        }
    }

    [ContextMenu("Init")]
    private void Init()
    {
        // Only active children are collected, and only once, so children added later are picked up
        // only by running Init from the context menu.
        graphics = GetComponentsInChildren<Graphic>();
    }
}
