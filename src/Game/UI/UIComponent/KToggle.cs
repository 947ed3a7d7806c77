/*
 * Unity Toggle that keeps a checkmark child and a back child in opposite active states that match
 * isOn. It hands visual state transitions to StateChangeableFacade and exposes IKContainer child
 * lookups through KComponentUtility. Awake turns off the built-in transition, wires the
 * value-changed listener and finds the children; OnEnable then syncs them to the current isOn.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class KToggle : Toggle, IKContainer
    {
        private GameObject _checkmarkGo;
        private GameObject _backGo;
        private StateText _label;

        protected override void Awake()
        {
            // With the built-in transition off, state visuals come only from the DoStateTransition
            // override below.
            transition = Transition.None;
            navigation = KComponentUtility.defaultNavigation;

            base.Awake();

            Initialize();
            CreateChildren();
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            // Syncs checkmark and back to isOn each time the toggle is enabled, so they match
            // without waiting for a value change.
            ToggleCheckmark(isOn);
        }

        private void Initialize()
        {
            onValueChanged.AddListener(OnValueChanged);
        }

        private void OnValueChanged(bool isOn)
        {
            ToggleCheckmark(isOn);
        }

        private void ToggleCheckmark(bool isOn)
        {
            // Either child may be absent; each one is toggled only when it was found.
            if (_checkmarkGo != null)
            {
                _checkmarkGo.SetActive(isOn);
            }

            if (_backGo != null)
            {
                _backGo.SetActive(!isOn);
            }
        }

        private void CreateChildren()
        {
            _checkmarkGo = KComponentUtility.FuzzySeachChild(this.gameObject, "checkmark");
            _backGo = KComponentUtility.FuzzySeachChild(this.gameObject, "back");
        }

        /// <summary>
        /// The SelectionState enum is passed as its int value.
        /// </summary>
        protected override void DoStateTransition(SelectionState state, bool instant)
        {
            StateChangeableFacade.DoStateTransition(this, (int)state, instant);
        }

        /// <summary>
        /// Lazily finds the first direct child carrying a StateText; if none exists, the result
        /// stays null and the search repeats on every read.
        /// </summary>
        public StateText Label
        {
            get
            {
                if (_label == null)
                {
                    for (int i = 0; i < transform.childCount; i++)
                    {
                        var child = transform.GetChild(i);
                        _label = child.GetComponent<StateText>();
                        if (_label != null)
                        {
                            break;
                        }
                    }
                }

                return _label;
            }
        }

        public GameObject GetChild(string path)
        {
            return KComponentUtility.GetChild(this.gameObject, path);
        }

        public T GetChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.GetChildComponent<T>(this.gameObject, path);
        }

        public T AddChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.AddChildComponent<T>(this.gameObject, path);
        }

        public Component GetChildComponent(string path, System.Type type)
        {
            return KComponentUtility.GetChildComponent(this.gameObject, path, type);
        }

        public Component AddChildComponent(string path, System.Type type)
        {
            return KComponentUtility.AddChildComponent(this.gameObject, path, type);
        }

        /// <summary>
        /// Visible reflects activeSelf, so it can be true while a parent is inactive.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.gameObject.activeSelf;
            }
            set
            {
                this.gameObject.SetActive(value);
            }
        }
    }
}
