/*
 * Fades a Graphic's alpha to follow a Toggle: fully opaque when on and fully transparent when off.
 * Start and OnEnable copy the Toggle's state and apply it instantly. Later changes fade over 0.1 s
 * unless useEffect is off or the Toggle has no transition, in which case they apply instantly.
 */
using UnityEngine;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    [ExecuteInEditMode()]
    public class ToggleObject : MonoBehaviour
    {
        [SerializeField]
        bool m_IsOn;
        [SerializeField]
        bool useEffect = true;

        public Toggle toggle;

        public Graphic graphic;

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
                toggle.onValueChanged.RemoveListener(ToggleState);
                toggle.onValueChanged.AddListener(ToggleState);
                PlayEffect(true);
            }
        }

        void PlayEffect(bool instant)
        {
            if(graphic == null)
                return;
            
            // A duration of 0 applies the alpha at once. The final argument makes the fade ignore
            // Time.timeScale, so it still runs while the game is paused.
            graphic.CrossFadeAlpha(m_IsOn ? 1 : 0, instant ? 0f : 0.1f, true);
        }


        void ToggleState(bool state) 
        {
            if(m_IsOn != state)
            {
                m_IsOn = state;
                if (useEffect)
                {
                    // With transition None the change is instant; with any other transition the
                    // alpha fades over 0.1 s.
                    PlayEffect((toggle.transition == Selectable.Transition.None) ? true : false);
                }
                else
                {
                    PlayEffect(true);
                }
            }
        }
    }
}
