// Stands in for Unity's UI Text. Nothing is drawn; the preferred size is a plain estimate from the text:
// half the font size per narrow character, the full font size per wide (CJK) one, font size times line spacing per line.
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic, ILayoutElement
    {
        private static readonly Regex s_Tags = new Regex("</?(b|i|size|color|material|quad)(=[^>]*)?>");

        [SerializeField]
        protected string m_Text = string.Empty;
        [SerializeField]
        private Font m_Font;
        [SerializeField]
        private int m_FontSize = 14;
        [SerializeField]
        private FontStyle m_FontStyle = FontStyle.Normal;
        [SerializeField]
        private TextAnchor m_Alignment = TextAnchor.UpperLeft;
        [SerializeField]
        private float m_LineSpacing = 1f;
        [SerializeField]
        private bool m_RichText = true;
        [SerializeField]
        private HorizontalWrapMode m_HorizontalOverflow = HorizontalWrapMode.Wrap;
        [SerializeField]
        private VerticalWrapMode m_VerticalOverflow = VerticalWrapMode.Truncate;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? string.Empty;
                if (m_Text == v) return;
                m_Text = v;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }

        public Font font { get { return m_Font; } set { if (m_Font == value) return; m_Font = value; SetAllDirty(); } }
        public int fontSize { get { return m_FontSize; } set { if (m_FontSize == value) return; m_FontSize = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public FontStyle fontStyle { get { return m_FontStyle; } set { m_FontStyle = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public TextAnchor alignment { get { return m_Alignment; } set { m_Alignment = value; SetVerticesDirty(); } }
        public float lineSpacing { get { return m_LineSpacing; } set { m_LineSpacing = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public bool supportRichText { get { return m_RichText; } set { m_RichText = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public HorizontalWrapMode horizontalOverflow { get { return m_HorizontalOverflow; } set { m_HorizontalOverflow = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public VerticalWrapMode verticalOverflow { get { return m_VerticalOverflow; } set { m_VerticalOverflow = value; SetVerticesDirty(); SetLayoutDirty(); } }
        /// <summary>
        /// These four are only stored here and mark nothing dirty; Unity's setters mark the text
        /// for redraw.
        /// </summary>
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; }
        public int resizeTextMaxSize { get; set; }
        public bool alignByGeometry { get; set; }

        public override Texture mainTexture { get { return m_Font != null ? m_Font.material != null ? m_Font.material.mainTexture : null : null; } }

        private string PlainText { get { return m_RichText ? s_Tags.Replace(m_Text, string.Empty) : m_Text; } }

        private float CharWidth(char c)
        {
            return c < 0x2E80 ? m_FontSize * 0.5f : m_FontSize;
        }

        private float LineWidth(string line)
        {
            float w = 0f;
            foreach (char c in line) w += CharWidth(c);
            return w;
        }

        public virtual float preferredWidth
        {
            get
            {
                float w = 0f;
                foreach (string line in PlainText.Split('\n')) w = Mathf.Max(w, LineWidth(line));
                return w;
            }
        }

        public virtual float preferredHeight
        {
            get
            {
                float wrapWidth = 0f;
                if (m_HorizontalOverflow == HorizontalWrapMode.Wrap && rectTransform != null) wrapWidth = rectTransform.rect.width;
                int lines = 0;
                foreach (string line in PlainText.Split('\n'))
                {
                    int n = 1;
                    if (wrapWidth > 0f)
                    {
                        float x = 0f;
                        foreach (char c in line)
                        {
                            float cw = CharWidth(c);
                            // The estimate breaks before any character that would pass the rect
                            // width, never before a line's first; Unity wraps at word boundaries
                            // using measured glyph widths.
                            if (x > 0f && x + cw > wrapWidth) { n++; x = 0f; }
                            x += cw;
                        }
                    }
                    lines += n;
                }
                return lines * m_FontSize * m_LineSpacing;
            }
        }

        public virtual float minWidth { get { return 0f; } }
        public virtual float minHeight { get { return 0f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return 0; } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
    }
}
