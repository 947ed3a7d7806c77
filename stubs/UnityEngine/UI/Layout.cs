// Stands in for Unity's UI layout: ILayoutElement, LayoutElement, LayoutUtility, LayoutGroup with the horizontal,
// vertical and grid groups, ContentSizeFitter and LayoutRebuilder. Sizes are plain sums of the children's preferred
// sizes, padding and spacing; rebuilding places the children in their rects.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public interface ILayoutController
    {
        void SetLayoutHorizontal();
        void SetLayoutVertical();
    }

    public interface ILayoutGroup : ILayoutController { }

    public interface ILayoutSelfController : ILayoutController { }

    public interface ILayoutIgnorer
    {
        bool ignoreLayout { get; }
    }

    [RequireComponent(typeof(RectTransform))]
    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField] private bool m_IgnoreLayout;
        [SerializeField] private float m_MinWidth = -1;
        [SerializeField] private float m_MinHeight = -1;
        [SerializeField] private float m_PreferredWidth = -1;
        [SerializeField] private float m_PreferredHeight = -1;
        [SerializeField] private float m_FlexibleWidth = -1;
        [SerializeField] private float m_FlexibleHeight = -1;

        public virtual bool ignoreLayout { get { return m_IgnoreLayout; } set { m_IgnoreLayout = value; } }
        public virtual float minWidth { get { return m_MinWidth; } set { m_MinWidth = value; } }
        public virtual float minHeight { get { return m_MinHeight; } set { m_MinHeight = value; } }
        public virtual float preferredWidth { get { return m_PreferredWidth; } set { m_PreferredWidth = value; } }
        public virtual float preferredHeight { get { return m_PreferredHeight; } set { m_PreferredHeight = value; } }
        public virtual float flexibleWidth { get { return m_FlexibleWidth; } set { m_FlexibleWidth = value; } }
        public virtual float flexibleHeight { get { return m_FlexibleHeight; } set { m_FlexibleHeight = value; } }
        /// <summary>
        /// Fixed at 1 in this stub, whereas Unity's LayoutElement lets this priority be set.
        /// </summary>
        public virtual int layoutPriority { get { return 1; } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
    }

    public static class LayoutUtility
    {
        // The value of the layout elements with the highest priority that give one (>= 0); the largest of those.
        public static float GetLayoutProperty(RectTransform rect, System.Func<ILayoutElement, float> property, float defaultValue)
        {
            if (rect == null) return 0f;
            float result = defaultValue;
            int priority = int.MinValue;
            foreach (Component c in rect.GetComponents<Component>())
            {
                ILayoutElement e = c as ILayoutElement;
                if (e == null) continue;
                Behaviour b = c as Behaviour;
                if (b != null && !b.isActiveAndEnabled) continue;
                float v = property(e);
                if (v < 0f) continue;
                if (e.layoutPriority > priority)
                {
                    priority = e.layoutPriority;
                    result = v;
                }
                else if (e.layoutPriority == priority && v > result)
                {
                    result = v;
                }
            }
            return result;
        }

        public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
        public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
        public static float GetFlexibleSize(RectTransform rect, int axis) { return axis == 0 ? GetFlexibleWidth(rect) : GetFlexibleHeight(rect); }
        public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0); }
        public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0); }
        public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetMinWidth(rect), GetLayoutProperty(rect, e => e.preferredWidth, 0)); }
        public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetMinHeight(rect), GetLayoutProperty(rect, e => e.preferredHeight, 0)); }
        public static float GetFlexibleWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleWidth, 0); }
        public static float GetFlexibleHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleHeight, 0); }
    }

    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField]
        protected RectOffset m_Padding = new RectOffset();
        [SerializeField]
        protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;

        [System.NonSerialized]
        private readonly List<RectTransform> m_RectChildren = new List<RectTransform>();
        [System.NonSerialized]
        private Vector2 m_TotalMin, m_TotalPreferred, m_TotalFlexible;

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; } }

        protected RectTransform rectTransform { get { return transform as RectTransform; } }

        protected List<RectTransform> rectChildren { get { return m_RectChildren; } }

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            RectTransform rt = rectTransform;
            if (rt == null) return;
            for (int i = 0; i < rt.childCount; i++)
            {
                RectTransform child = rt.GetChild(i) as RectTransform;
                if (child == null || !child.gameObject.activeInHierarchy) continue;
                ILayoutIgnorer ignorer = child.GetComponent<LayoutElement>();
                if (ignorer != null && ignorer.ignoreLayout) continue;
                m_RectChildren.Add(child);
            }
        }

        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        public virtual float minWidth { get { return GetTotalMinSize(0); } }
        public virtual float preferredWidth { get { return GetTotalPreferredSize(0); } }
        public virtual float flexibleWidth { get { return GetTotalFlexibleSize(0); } }
        public virtual float minHeight { get { return GetTotalMinSize(1); } }
        public virtual float preferredHeight { get { return GetTotalPreferredSize(1); } }
        public virtual float flexibleHeight { get { return GetTotalFlexibleSize(1); } }
        public virtual int layoutPriority { get { return 0; } }

        protected float GetTotalMinSize(int axis) { return m_TotalMin[axis]; }
        protected float GetTotalPreferredSize(int axis) { return m_TotalPreferred[axis]; }
        protected float GetTotalFlexibleSize(int axis) { return m_TotalFlexible[axis]; }

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            m_TotalMin[axis] = totalMin;
            m_TotalPreferred[axis] = totalPreferred;
            m_TotalFlexible[axis] = totalFlexible;
        }

        // Where a block of requiredSpaceWithoutPadding starts along axis, after the padding and the alignment.
        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float required = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float available = axis == 0 ? rectTransform.rect.width : rectTransform.rect.height;
            float surplus = available - required;
            int a = (int)childAlignment;
            float alignment = axis == 0 ? (a % 3) * 0.5f : (a / 3) * 0.5f;
            return (axis == 0 ? padding.left : padding.top) + surplus * alignment;
        }

        // Puts the child's top-left corner at pos (from the parent's top-left) and gives it size along axis.
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.anchorMin = Vector2.up;
            rect.anchorMax = Vector2.up;
            Vector2 sizeDelta = rect.sizeDelta;
            sizeDelta[axis] = size;
            rect.sizeDelta = sizeDelta;
            Vector2 p = rect.anchoredPosition;
            p[axis] = axis == 0 ? pos + size * rect.pivot[axis] : -pos - size * (1f - rect.pivot[axis]);
            rect.anchoredPosition = p;
        }

        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null) return;
            SetChildAlongAxis(rect, axis, pos, rect.sizeDelta[axis]);
        }

        /// <summary>
        /// Empty in this stub, whereas Unity marks the layout for rebuild; nothing is laid out
        /// again until a rebuild is forced.
        /// </summary>
        protected void SetDirty() { }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;

        public float spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public bool childForceExpandWidth { get { return m_ChildForceExpandWidth; } set { m_ChildForceExpandWidth = value; } }
        public bool childForceExpandHeight { get { return m_ChildForceExpandHeight; } set { m_ChildForceExpandHeight = value; } }

        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float pad = axis == 0 ? padding.horizontal : padding.vertical;
            bool along = isVertical ^ (axis == 0);
            float totalMin = pad, totalPreferred = pad, totalFlexible = 0f;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                RectTransform child = rectChildren[i];
                float min = LayoutUtility.GetMinSize(child, axis);
                float preferred = LayoutUtility.GetPreferredSize(child, axis);
                float flexible = LayoutUtility.GetFlexibleSize(child, axis);
                if (along)
                {
                    totalMin += min + (i > 0 ? spacing : 0f);
                    totalPreferred += preferred + (i > 0 ? spacing : 0f);
                    totalFlexible += flexible;
                }
                else
                {
                    totalMin = Mathf.Max(min + pad, totalMin);
                    totalPreferred = Mathf.Max(preferred + pad, totalPreferred);
                    totalFlexible = Mathf.Max(flexible, totalFlexible);
                }
            }
            SetLayoutInputForAxis(totalMin, Mathf.Max(totalMin, totalPreferred), totalFlexible, axis);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            bool along = isVertical ^ (axis == 0);
            float pos = along ? GetStartOffset(axis, GetTotalPreferredSize(axis) - (axis == 0 ? padding.horizontal : padding.vertical)) : 0f;
            for (int i = 0; i < rectChildren.Count; i++)
            {
                RectTransform child = rectChildren[i];
                // Children always get their preferred size here, and the childForceExpand flags
                // and flexible sizes are never used, unlike Unity, which shares out the extra
                // space by them.
                float size = LayoutUtility.GetPreferredSize(child, axis);
                if (along)
                {
                    SetChildAlongAxis(child, axis, pos, size);
                    pos += size + spacing;
                }
                else
                {
                    SetChildAlongAxis(child, axis, GetStartOffset(axis, size), size);
                }
            }
        }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, false); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, false); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, false); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, false); }
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, true); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, true); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, true); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, true); }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField] protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField] protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField] protected int m_ConstraintCount = 2;

        public Corner startCorner { get { return m_StartCorner; } set { m_StartCorner = value; } }
        public Axis startAxis { get { return m_StartAxis; } set { m_StartAxis = value; } }
        public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
        public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public Constraint constraint { get { return m_Constraint; } set { m_Constraint = value; } }
        public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = Mathf.Max(1, value); } }

        // Columns: the fixed count, or as many cells as fit the width (at least one).
        private int Columns()
        {
            int n = rectChildren.Count;
            if (m_Constraint == Constraint.FixedColumnCount) return m_ConstraintCount;
            if (m_Constraint == Constraint.FixedRowCount) return Mathf.Max(1, Mathf.CeilToInt(n / (float)m_ConstraintCount));
            float width = rectTransform != null ? rectTransform.rect.width : 0f;
            return Mathf.Max(1, Mathf.FloorToInt((width - padding.horizontal + m_Spacing.x + 0.001f) / (m_CellSize.x + m_Spacing.x)));
        }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            // A flexible grid takes both sizes from how many cells fit the current width, and a
            // fixed count is capped by the child count; Unity gives one column as the minimum and
            // the rounded-up square root of the child count as the preferred.
            int cols = Mathf.Max(1, Mathf.Min(Columns(), rectChildren.Count));
            float size = padding.horizontal + (m_CellSize.x + m_Spacing.x) * cols - m_Spacing.x;
            SetLayoutInputForAxis(size, size, -1, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int rows = Mathf.CeilToInt(rectChildren.Count / (float)Columns());
            float size = padding.vertical + (m_CellSize.y + m_Spacing.y) * rows - m_Spacing.y;
            SetLayoutInputForAxis(size, size, -1, 1);
        }

        public override void SetLayoutHorizontal()
        {
            // Cells always fill row by row from the upper left; startCorner, startAxis and
            // childAlignment are ignored, unlike Unity.
            int cols = Columns();
            for (int i = 0; i < rectChildren.Count; i++)
            {
                SetChildAlongAxis(rectChildren[i], 0, padding.left + (m_CellSize.x + m_Spacing.x) * (i % cols), m_CellSize.x);
            }
        }

        public override void SetLayoutVertical()
        {
            int cols = Columns();
            for (int i = 0; i < rectChildren.Count; i++)
            {
                SetChildAlongAxis(rectChildren[i], 1, padding.top + (m_CellSize.y + m_Spacing.y) * (i / cols), m_CellSize.y);
            }
        }
    }

    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }

        [SerializeField] protected FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] protected FitMode m_VerticalFit = FitMode.Unconstrained;

        public FitMode horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; } }
        public FitMode verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; } }

        private void Fit(int axis)
        {
            FitMode fit = axis == 0 ? m_HorizontalFit : m_VerticalFit;
            RectTransform rt = transform as RectTransform;
            if (fit == FitMode.Unconstrained || rt == null) return;
            Vector2 size = rt.sizeDelta;
            // Writes sizeDelta directly, which matches Unity's SetSizeWithCurrentAnchors only when
            // the anchors on this axis coincide.
            size[axis] = fit == FitMode.MinSize ? LayoutUtility.GetMinSize(rt, axis) : LayoutUtility.GetPreferredSize(rt, axis);
            rt.sizeDelta = size;
        }

        public virtual void SetLayoutHorizontal() { Fit(0); }
        public virtual void SetLayoutVertical() { Fit(1); }
    }

    public class LayoutRebuilder
    {
        // Calculates the layout inputs bottom-up and places the children top-down, horizontal first.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            Calculate(layoutRoot, true);
            Place(layoutRoot, true);
            Calculate(layoutRoot, false);
            Place(layoutRoot, false);
        }

        public static void MarkLayoutForRebuild(RectTransform rect)
        {
            // Rebuilds at once from this rect, whereas Unity defers to the next canvas update and
            // rebuilds from the topmost enclosing layout group.
            ForceRebuildLayoutImmediate(rect);
        }

        private static void Calculate(RectTransform rect, bool horizontal)
        {
            for (int i = 0; i < rect.childCount; i++)
            {
                RectTransform child = rect.GetChild(i) as RectTransform;
                if (child != null) Calculate(child, horizontal);
            }
            foreach (ILayoutElement e in rect.GetComponents<ILayoutElement>())
            {
                if (horizontal) e.CalculateLayoutInputHorizontal();
                else e.CalculateLayoutInputVertical();
            }
        }

        private static void Place(RectTransform rect, bool horizontal)
        {
            // Runs every controller in component order, disabled ones included; Unity skips
            // disabled components and runs self-controllers such as ContentSizeFitter before the
            // groups.
            foreach (ILayoutController c in rect.GetComponents<ILayoutController>())
            {
                if (horizontal) c.SetLayoutHorizontal();
                else c.SetLayoutVertical();
            }
            for (int i = 0; i < rect.childCount; i++)
            {
                RectTransform child = rect.GetChild(i) as RectTransform;
                if (child != null) Place(child, horizontal);
            }
        }
    }
}
