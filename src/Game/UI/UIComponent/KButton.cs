/*
 * Button that keeps Unity's built-in color or sprite transition off and instead hands each
 * selection-state change, as an integer, to StateChangeableFacade. It also exposes child lookup
 * and add helpers, all forwarded to KComponentUtility with this object as root. Visible is tied to
 * the object's own active flag, and Label is found lazily among the direct children.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class KButton : Button, IKContainer
    {
        private StateText _label;

        public KButton() : base() { }

        protected override void Awake()
        {
            transition = Transition.None; // 不使用默认的transition
            navigation = KComponentUtility.defaultNavigation;

            base.Awake();
        }

        protected override void DoStateTransition(SelectionState state, bool instant)
        {
            StateChangeableFacade.DoStateTransition(this, (int)state, instant);
        }

        public StateText Label
        {
            get
            {
                // Only direct children are scanned, in sibling order, and the first StateText
                // wins. When none exists the result is null, and the scan repeats on the next
                // read.
                if (_label == null)
                {
                    for (int i = 0; i < this.transform.childCount; i++)
                    {
                        Transform t = this.transform.GetChild(i);
                        _label = t.GetComponent<StateText>();
                        if(_label != null)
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
            return KComponentUtility.GetChild(gameObject, path);
        }
        public T GetChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.GetChildComponent<T>(gameObject, path);
        }
        public T AddChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.AddChildComponent<T>(gameObject, path);
        }
        public Component GetChildComponent(string path, System.Type type)
        {
            return KComponentUtility.GetChildComponent(gameObject, path, type);
        }
        public Component AddChildComponent(string path, System.Type type)
        {
            return KComponentUtility.AddChildComponent(gameObject, path, type);
        }
        public bool Visible
        {
            get
            {
                // activeSelf ignores parents, so this reads true even while an inactive ancestor
                // hides the button.
                return gameObject.activeSelf;
            }
            set
            {
                gameObject.SetActive(value);
            }
        }
    }
}
