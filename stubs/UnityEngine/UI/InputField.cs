// Stands in for Unity's UI InputField: text (cut to characterLimit) shown on its Text component, onValueChanged
// on every change, typed characters passing onValidateInput, onEndEdit when editing ends. No keyboard.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IUpdateSelectedHandler, IPointerClickHandler, ISubmitHandler
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [System.Serializable]
        public class SubmitEvent : UnityEvent<string> { }

        [System.Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        [SerializeField]
        protected Text m_TextComponent;
        [SerializeField]
        protected Graphic m_Placeholder;
        [SerializeField]
        protected string m_Text = string.Empty;
        [SerializeField]
        private int m_CharacterLimit;
        [SerializeField]
        private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField]
        private OnChangeEvent m_OnValueChanged = new OnChangeEvent();

        private OnValidateInput m_OnValidateInput;
        [System.NonSerialized]
        private bool m_Focused;

        public ContentType contentType { get; set; }
        public InputType inputType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public LineType lineType { get; set; }
        public bool readOnly { get; set; }
        public bool shouldHideMobileInput { get; set; }
        public bool isFocused { get { return m_Focused; } }

        public Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; UpdateLabel(); } }
        public int characterLimit { get { return m_CharacterLimit; } set { m_CharacterLimit = Mathf.Max(0, value); } }

        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public OnChangeEvent onValueChange { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public OnValidateInput onValidateInput { get { return m_OnValidateInput; } set { m_OnValidateInput = value; } }

        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? string.Empty;
                if (m_CharacterLimit > 0 && v.Length > m_CharacterLimit) v = v.Substring(0, m_CharacterLimit);
                if (m_Text == v) return;
                m_Text = v;
                UpdateLabel();
                m_OnValueChanged.Invoke(m_Text);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            UpdateLabel();
        }

        protected void UpdateLabel()
        {
            if (m_TextComponent != null) m_TextComponent.text = m_Text;
            if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }

        // A typed character: passed through onValidateInput ('\0' drops it) and the character limit.
        protected virtual void Append(char input)
        {
            if (readOnly) return;
            // Characters always go at the end, so charIndex is the text length.
            // characterValidation is never applied here; Unity validates with it when no
            // onValidateInput is set.
            if (m_OnValidateInput != null) input = m_OnValidateInput(m_Text, m_Text.Length, input);
            if (input == '\0') return;
            if (m_CharacterLimit > 0 && m_Text.Length >= m_CharacterLimit) return;
            text = m_Text + input;
        }

        protected virtual void Append(string input)
        {
            foreach (char c in input) Append(c);
        }

        public void ActivateInputField()
        {
            if (!IsActive() || !IsInteractable()) return;
            m_Focused = true;
        }

        public void DeactivateInputField()
        {
            if (!m_Focused) return;
            m_Focused = false;
            m_OnEndEdit.Invoke(m_Text);
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            DeactivateInputField();
            base.OnDeselect(eventData);
        }

        public virtual void OnUpdateSelected(BaseEventData eventData) { }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            ActivateInputField();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            if (m_Focused) DeactivateInputField();
            else ActivateInputField();
        }
    }
}
