/*
 * Shows background while the Toggle is off and foreground while it is on. The state is copied from
 * the Toggle in Start and OnEnable and then follows onValueChanged. The component also runs in
 * edit mode.
 */
using UnityEngine;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    [ExecuteInEditMode()]
    public class ToggleCtrl : MonoBehaviour
    {
        [SerializeField]
        bool m_IsOn;

        public Toggle toggle;

        public GameObject background;

        public Image foreground;

        void Start()
        {
            if (toggle != null)
            {
                m_IsOn = toggle.isOn;
                PlayEffect(true);
                toggle.onValueChanged.AddListener(ToggleState);
            }
        }

        void OnEnable()
        {
            if (toggle != null)
            {
                m_IsOn = toggle.isOn;
                // Removing the listener first stops repeated disable/enable cycles from adding the
                // same listener more than once.
                toggle.onValueChanged.RemoveListener(ToggleState);
                toggle.onValueChanged.AddListener(ToggleState);
                PlayEffect(true);
            }
        }

        void PlayEffect(bool instant)
        {
            // Both background and foreground must be assigned whenever toggle is set.
            background.SetActive(!m_IsOn);
            foreground.gameObject.SetActive(m_IsOn);
        }

        void ToggleState(bool state) 
        {
            // Repeated notifications with the same value leave the objects untouched.
            if(m_IsOn != state)
            {
                m_IsOn = state;
                PlayEffect(true);
            }
        }
    }
}
