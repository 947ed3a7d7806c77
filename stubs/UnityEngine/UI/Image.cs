// Stands in for Unity's UI Image and RawImage: sprite/texture, fill and type settings kept, native size taken
// from the sprite or texture; nothing is drawn.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic, ILayoutElement
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
        public enum OriginHorizontal { Left, Right }
        public enum OriginVertical { Bottom, Top }
        public enum Origin90 { BottomLeft, TopLeft, TopRight, BottomRight }
        public enum Origin180 { Bottom, Left, Top, Right }
        public enum Origin360 { Bottom, Right, Top, Left }

        [SerializeField]
        private Sprite m_Sprite;
        [System.NonSerialized]
        private Sprite m_OverrideSprite;
        [SerializeField]
        private Type m_Type = Type.Simple;
        [SerializeField]
        private FillMethod m_FillMethod = FillMethod.Radial360;
        [SerializeField]
        private float m_FillAmount = 1.0f;
        [SerializeField]
        private int m_FillOrigin;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                if (m_Sprite == value) return;
                m_Sprite = value;
                SetAllDirty();
            }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite == null ? sprite : m_OverrideSprite; }
            set
            {
                if (m_OverrideSprite == value) return;
                m_OverrideSprite = value;
                SetAllDirty();
            }
        }

        public Type type { get { return m_Type; } set { if (m_Type == value) return; m_Type = value; SetVerticesDirty(); } }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; }
        public FillMethod fillMethod { get { return m_FillMethod; } set { if (m_FillMethod == value) return; m_FillMethod = value; SetVerticesDirty(); m_FillOrigin = 0; } }
        public float fillAmount { get { return m_FillAmount; } set { float v = Mathf.Clamp01(value); if (m_FillAmount == v) return; m_FillAmount = v; SetVerticesDirty(); } }
        public bool fillClockwise { get; set; }
        public int fillOrigin { get { return m_FillOrigin; } set { if (m_FillOrigin == value) return; m_FillOrigin = value; SetVerticesDirty(); } }
        public float alphaHitTestMinimumThreshold { get; set; }
        public float eventAlphaThreshold { get { return alphaHitTestMinimumThreshold; } set { alphaHitTestMinimumThreshold = value; } }

        public Image()
        {
            fillCenter = true;
            fillClockwise = true;
        }

        public override Texture mainTexture
        {
            get
            {
                Sprite s = overrideSprite;
                if (s != null) return s.texture;
                return material != null ? material.mainTexture : null;
            }
        }

        /// <summary>
        /// Always false here; Unity reports true when the sprite has a nonzero border.
        /// </summary>
        public bool hasBorder { get { return false; } }

        /// <summary>
        /// Fixed at 1, so native and preferred sizes are raw sprite pixels; Unity divides the
        /// sprite's pixels per unit by the canvas reference value.
        /// </summary>
        public float pixelsPerUnit { get { return 1f; } }

        public override void SetNativeSize()
        {
            Sprite s = overrideSprite;
            RectTransform rt = rectTransform;
            if (s == null || rt == null) return;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(s.rect.width, s.rect.height);
            SetAllDirty();
        }

        public virtual float preferredWidth { get { Sprite s = overrideSprite; return s == null ? 0f : s.rect.width; } }
        public virtual float preferredHeight { get { Sprite s = overrideSprite; return s == null ? 0f : s.rect.height; } }
        public virtual float minWidth { get { return 0f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField]
        private Texture m_Texture;
        [SerializeField]
        private Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

        public Texture texture
        {
            get { return m_Texture; }
            set
            {
                if (m_Texture == value) return;
                m_Texture = value;
                SetVerticesDirty();
                SetMaterialDirty();
            }
        }

        public Rect uvRect { get { return m_UVRect; } set { if (m_UVRect == value) return; m_UVRect = value; SetVerticesDirty(); } }

        public override Texture mainTexture { get { return m_Texture; } }

        public override void SetNativeSize()
        {
            Texture tex = mainTexture;
            RectTransform rt = rectTransform;
            if (tex == null || rt == null) return;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(tex.width * uvRect.width, tex.height * uvRect.height);
        }
    }
}
