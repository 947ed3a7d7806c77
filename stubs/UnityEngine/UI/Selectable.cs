// Stands in for Unity's UI Selectable and Button (with Navigation, ColorBlock, SpriteState): interactable state,
// selection states passed to DoStateTransition, and a Button whose onClick really invokes its listeners.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [System.Serializable]
    public struct Navigation
    {
        [System.Flags]
        public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }

        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
        public Selectable selectOnLeft { get; set; }
        public Selectable selectOnRight { get; set; }

        public static Navigation defaultNavigation { get { Navigation n = new Navigation(); n.mode = Mode.Automatic; return n; } }
    }

    [System.Serializable]
    public struct ColorBlock
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color disabledColor { get; set; }
        public float colorMultiplier { get; set; }
        public float fadeDuration { get; set; }

        public static ColorBlock defaultColorBlock
        {
            get
            {
                ColorBlock c = new ColorBlock();
                c.normalColor = new Color32(255, 255, 255, 255);
                c.highlightedColor = new Color32(245, 245, 245, 255);
                c.pressedColor = new Color32(200, 200, 200, 255);
                c.disabledColor = new Color32(200, 200, 200, 128);
                c.colorMultiplier = 1.0f;
                c.fadeDuration = 0.1f;
                return c;
            }
        }
    }

    [System.Serializable]
    public struct SpriteState
    {
        public Sprite highlightedSprite { get; set; }
        public Sprite pressedSprite { get; set; }
        public Sprite disabledSprite { get; set; }
    }

    public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler,
        IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }

        protected enum SelectionState { Normal, Highlighted, Pressed, Disabled }

        private static readonly List<Selectable> s_List = new List<Selectable>();

        [SerializeField]
        private Navigation m_Navigation = Navigation.defaultNavigation;
        [SerializeField]
        private Transition m_Transition = Transition.ColorTint;
        [SerializeField]
        private ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        [SerializeField]
        private SpriteState m_SpriteState;
        [SerializeField]
        private bool m_Interactable = true;
        [SerializeField]
        private Graphic m_TargetGraphic;

        private SelectionState m_CurrentSelectionState;

        public static List<Selectable> allSelectables { get { return s_List; } }

        public Navigation navigation { get { return m_Navigation; } set { m_Navigation = value; } }
        public Transition transition { get { return m_Transition; } set { m_Transition = value; OnSetProperty(); } }
        public ColorBlock colors { get { return m_Colors; } set { m_Colors = value; OnSetProperty(); } }
        public SpriteState spriteState { get { return m_SpriteState; } set { m_SpriteState = value; OnSetProperty(); } }
        public Graphic targetGraphic { get { return m_TargetGraphic; } set { m_TargetGraphic = value; OnSetProperty(); } }
        public Image image { get { return m_TargetGraphic as Image; } set { m_TargetGraphic = value; } }

        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value) return;
                m_Interactable = value;
                if (!m_Interactable && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject)
                {
                    EventSystem.current.SetSelectedGameObject(null);
                }
                OnSetProperty();
            }
        }

        protected bool isPointerInside { get; set; }
        protected bool isPointerDown { get; set; }
        protected bool hasSelection { get; set; }

        protected SelectionState currentSelectionState { get { return m_CurrentSelectionState; } }

        protected override void Awake()
        {
            if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>();
        }

        public virtual bool IsInteractable()
        {
            // Returns only the flag here; Unity also returns false when an enclosing CanvasGroup
            // disallows interaction.
            return m_Interactable;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_List.Add(this);
            isPointerDown = false;
            UpdateSelectionState();
            DoStateTransition(m_CurrentSelectionState, true);
        }

        protected override void OnDisable()
        {
            s_List.Remove(this);
            InstantClearState();
            base.OnDisable();
        }

        private void OnSetProperty()
        {
            UpdateSelectionState();
            DoStateTransition(m_CurrentSelectionState, true);
        }

        protected virtual void InstantClearState()
        {
            isPointerInside = false;
            isPointerDown = false;
            hasSelection = false;
            m_CurrentSelectionState = SelectionState.Normal;
            DoStateTransition(SelectionState.Normal, true);
        }

        private void UpdateSelectionState()
        {
            if (!IsInteractable()) m_CurrentSelectionState = SelectionState.Disabled;
            else if (isPointerDown) m_CurrentSelectionState = SelectionState.Pressed;
            else if (isPointerInside || hasSelection) m_CurrentSelectionState = SelectionState.Highlighted;
            else m_CurrentSelectionState = SelectionState.Normal;
        }

        private void EvaluateAndTransitionToSelectionState()
        {
            if (!IsActive()) return;
            UpdateSelectionState();
            DoStateTransition(m_CurrentSelectionState, false);
        }

        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            if (!gameObject.activeInHierarchy) return;
            // Transition.Animation does nothing here, whereas Unity sets the animator triggers.
            if (m_Transition == Transition.ColorTint && m_TargetGraphic != null)
            {
                Color c = state == SelectionState.Pressed ? m_Colors.pressedColor
                    : state == SelectionState.Highlighted ? m_Colors.highlightedColor
                    : state == SelectionState.Disabled ? m_Colors.disabledColor : m_Colors.normalColor;
                m_TargetGraphic.CrossFadeColor(c * m_Colors.colorMultiplier, instant ? 0f : m_Colors.fadeDuration, true, true);
            }
            else if (m_Transition == Transition.SpriteSwap && image != null)
            {
                image.overrideSprite = state == SelectionState.Pressed ? m_SpriteState.pressedSprite
                    : state == SelectionState.Highlighted ? m_SpriteState.highlightedSprite
                    : state == SelectionState.Disabled ? m_SpriteState.disabledSprite : null;
            }
        }

        public virtual void Select()
        {
            if (EventSystem.current == null || EventSystem.current.alreadySelecting) return;
            EventSystem.current.SetSelectedGameObject(gameObject);
        }

        /// <summary>
        /// Empty in this stub, whereas Unity moves the selection to the neighbour that navigation
        /// picks.
        /// </summary>
        public virtual void OnMove(AxisEventData eventData) { }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null)
            {
                EventSystem.current.SetSelectedGameObject(gameObject, eventData);
            }
            isPointerDown = true;
            EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            isPointerDown = false;
            EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            isPointerInside = true;
            EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            isPointerInside = false;
            EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
            hasSelection = true;
            EvaluateAndTransitionToSelectionState();
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
            hasSelection = false;
            EvaluateAndTransitionToSelectionState();
        }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [System.Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        [SerializeField]
        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        private void Press()
        {
            if (!IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            Press();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            // Only invokes onClick; Unity also shows the pressed state and then fades back.
            Press();
        }
    }
}
