// Stands in for Unity's UI ScrollRect: content moved by drags (by the pointer delta) and by the normalized
// positions, computed from the content's and the view's rect sizes, firing onValueChanged; no inertia.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }

        [System.Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField]
        private RectTransform m_Content;
        [SerializeField]
        private RectTransform m_Viewport;
        [SerializeField]
        private bool m_Horizontal = true;
        [SerializeField]
        private bool m_Vertical = true;
        [SerializeField]
        private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField]
        private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        [System.NonSerialized]
        private bool m_Dragging;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        /// <summary>
        /// movementType, elasticity, inertia, decelerationRate and velocity are stored but never
        /// applied, so content is never clamped, bounced or carried on, unlike Unity.
        /// </summary>
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public float elasticity { get; set; }
        public bool inertia { get; set; }
        public float decelerationRate { get; set; }
        public float scrollSensitivity { get; set; }
        public Vector2 velocity { get; set; }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : transform as RectTransform; } }

        public ScrollRect()
        {
            elasticity = 0.1f;
            inertia = true;
            decelerationRate = 0.135f;
            scrollSensitivity = 1.0f;
        }

        // How far the content reaches beyond the view on an axis (0 when it fits).
        private float Hidden(int axis)
        {
            if (m_Content == null || viewRect == null) return 0f;
            float c = axis == 0 ? m_Content.rect.width : m_Content.rect.height;
            float v = axis == 0 ? viewRect.rect.width : viewRect.rect.height;
            return Mathf.Max(0f, c - v);
        }

        public float horizontalNormalizedPosition
        {
            get { float h = Hidden(0); return h <= 0f ? 0f : -m_Content.anchoredPosition.x / h; }
            set { SetNormalizedPosition(value, 0); }
        }

        public float verticalNormalizedPosition
        {
            get { float h = Hidden(1); return h <= 0f ? 0f : 1f - m_Content.anchoredPosition.y / h; }
            set { SetNormalizedPosition(value, 1); }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set
            {
                SetNormalizedPosition(value.x, 0);
                SetNormalizedPosition(value.y, 1);
            }
        }

        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            float h = Hidden(axis);
            Vector2 p = m_Content.anchoredPosition;
            if (axis == 0) p.x = -value * h;
            else p.y = (1f - value) * h;
            SetContentAnchoredPosition(p);
        }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal) position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical) position.y = m_Content.anchoredPosition.y;
            if (position == m_Content.anchoredPosition) return;
            m_Content.anchoredPosition = position;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        public virtual void StopMovement()
        {
            velocity = Vector2.zero;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || m_Content == null || eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            // Moves the content by the raw screen delta, whereas Unity converts the pointer into
            // the view's local space.
            SetContentAnchoredPosition(m_Content.anchoredPosition + eventData.delta);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_Dragging = false;
        }

        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive() || m_Content == null) return;
            Vector2 d = data.scrollDelta;
            d.y *= -1;
            SetContentAnchoredPosition(m_Content.anchoredPosition + d * scrollSensitivity);
        }
    }
}
