// Stands in for Unity's UI Graphic and MaskableGraphic. Nothing is drawn: colour, material and raycast flags
// are kept, dirty marks call the dirty callbacks, and OnPopulateMesh builds a real quad into a VertexHelper.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        private static Material s_DefaultUI;

        [SerializeField]
        protected Material m_Material;
        [SerializeField]
        private Color m_Color = Color.white;
        [SerializeField]
        private bool m_RaycastTarget = true;

        [System.NonSerialized]
        protected UnityAction m_OnDirtyLayoutCallback;
        [System.NonSerialized]
        protected UnityAction m_OnDirtyVertsCallback;
        [System.NonSerialized]
        protected UnityAction m_OnDirtyMaterialCallback;

        [System.NonSerialized]
        private Canvas m_Canvas;
        [System.NonSerialized]
        private CanvasRenderer m_CanvasRenderer;

        protected bool useLegacyMeshGeneration { get; set; }

        protected Graphic()
        {
            useLegacyMeshGeneration = true;
        }

        public static Material defaultGraphicMaterial
        {
            get
            {
                if (s_DefaultUI == null) s_DefaultUI = Canvas.GetDefaultCanvasMaterial();
                return s_DefaultUI;
            }
        }

        public virtual Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color == value) return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }

        /// <summary>
        /// Always -1 here; Unity gives the renderer's absolute drawing depth.
        /// </summary>
        public int depth { get { return -1; } }

        public RectTransform rectTransform { get { return transform as RectTransform ?? GetComponent<RectTransform>(); } }

        public Canvas canvas
        {
            get
            {
                if (m_Canvas == null) m_Canvas = GetComponentInParent<Canvas>();
                return m_Canvas;
            }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null)
                {
                    m_CanvasRenderer = GetComponent<CanvasRenderer>();
                    if (m_CanvasRenderer == null) m_CanvasRenderer = gameObject.AddComponent<CanvasRenderer>();
                }
                return m_CanvasRenderer;
            }
        }

        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }

        public virtual Material material
        {
            get { return m_Material != null ? m_Material : defaultMaterial; }
            set
            {
                if (m_Material == value) return;
                m_Material = value;
                SetMaterialDirty();
            }
        }

        public virtual Material materialForRendering { get { return material; } }

        public virtual Texture mainTexture { get { return null; } }

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
            SetMaterialDirty();
        }

        public virtual void SetLayoutDirty()
        {
            if (!IsActive()) return;
            if (m_OnDirtyLayoutCallback != null) m_OnDirtyLayoutCallback();
        }

        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            if (m_OnDirtyVertsCallback != null) m_OnDirtyVertsCallback();
        }

        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            if (m_OnDirtyMaterialCallback != null) m_OnDirtyMaterialCallback();
        }

        public void RegisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback += action; }
        public void UnregisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayoutCallback -= action; }
        public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback += action; }
        public void UnregisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVertsCallback -= action; }
        public void RegisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterialCallback += action; }
        public void UnregisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterialCallback -= action; }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetAllDirty();
        }

        protected override void OnTransformParentChanged()
        {
            m_Canvas = null;
            SetAllDirty();
        }

        // A quad over the rect in the graphic's colour.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        public Rect GetPixelAdjustedRect()
        {
            RectTransform rt = rectTransform;
            return rt != null ? rt.rect : new Rect();
        }

        /// <summary>
        /// Only activity and raycastTarget count here; Unity also asks raycast filters up the
        /// hierarchy, such as masks.
        /// </summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            return isActiveAndEnabled && raycastTarget;
        }

        public virtual void SetNativeSize() { }

        /// <summary>
        /// Sets the colour at once, alpha included whatever useAlpha says; Unity fades over the
        /// duration and leaves alpha alone when useAlpha is false.
        /// </summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            canvasRenderer.SetColor(targetColor);
        }

        /// <summary>
        /// Sets the alpha at once; Unity fades it over the duration.
        /// </summary>
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            canvasRenderer.SetAlpha(alpha);
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
        [SerializeField]
        private bool m_Maskable = true;

        public bool maskable { get { return m_Maskable; } set { m_Maskable = value; } }

        public virtual void RecalculateMasking() { }

        public virtual void RecalculateClipping() { }

        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }
}
