/*
 * ToggleGroup that registers its direct KToggle children, keeps a selected index and raises
 * onSelectedIndexChanged when the toggle that is on changes. Indexes count the active KToggles
 * found under the group in hierarchy order, gathered into lists borrowed from a pool shared by all
 * groups. Enabling the group or setting SelectedIndex turns on the toggle at that index, and that
 * change flows back through OnToggleValueChanged.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Game.UI.UIComponent
{
    public class KToggleGroup : ToggleGroup, IKContainer
    {
        /// <summary>
        /// The release callback clears each list, so a reused list starts empty.
        /// </summary>
        private static ObjectPool<List<KToggle>> POOL = new ObjectPool<List<KToggle>>(null, (list) => { list.Clear(); });

        //
        //事件
        //
        private KComponentEvent<KToggleGroup, int> _onSelectedIndexChanged;
        public KComponentEvent<KToggleGroup, int> onSelectedIndexChanged
        {
            get
            {
                return KComponentEvent<KToggleGroup, int>.GetEvent(ref _onSelectedIndexChanged);
            }
        }

        //
        //事件处理
        //
        protected override void Awake()
        {
            base.Awake();

            Initialize();
        }

        private void Initialize()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                var toggle = child.GetComponent<KToggle>();
                if (toggle != null)
                {
                    toggle.group = this;
                    toggle.onValueChanged.AddListener(OnToggleValueChanged);
                }
            }

            // With switch-off disallowed, clicking the active toggle cannot leave the group with
            // none on.
            allowSwitchOff = false; //不能全部取消选择
        }

        private void OnToggleValueChanged(bool isOn)
        {
            // Only a toggle turning on matters; the paired off notification is ignored.
            if (isOn)
            {
                int oldIndex = _selectedIndex;

                var ktoggles = POOL.Get();
                GetComponentsInChildren<KToggle>(false,ktoggles);
                // If several toggles are on, the last one wins. Example: for toggles A, B and C
                // with C clicked, the index is 2, and the event fires only when that differs from
                // the previous index.
                for (int i = 0; i < ktoggles.Count; i++)
                {
                    if (ktoggles[i].isOn)
                    {
                        _selectedIndex = i;
                    }
                }
                POOL.Release(ktoggles);

                if (_selectedIndex != oldIndex)
                {
                    KComponentEvent<KToggleGroup, int>.InvokeEvent(_onSelectedIndexChanged, this, _selectedIndex);
                }
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            TurnOnSelection();  
        }

        private void TurnOnSelection()
        {
            var ktoggles = POOL.Get();
            GetComponentsInChildren<KToggle>(false, ktoggles);
            // An index past the last active toggle turns nothing on.
            for (int i = 0; i < ktoggles.Count; i++)
            {
                if (i == _selectedIndex)
                {
                    // Setting isOn fires onValueChanged, which recomputes _selectedIndex through
                    // OnToggleValueChanged.
                    ktoggles[i].isOn = true;
                }
            }
            POOL.Release(ktoggles);
        }

        /// <summary>
        /// Starts at 0, so the first active toggle is selected on the first enable.
        /// </summary>
        private int _selectedIndex = 0;
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Assigning the current value does nothing; a new value is applied to the toggles
                // immediately.
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;

                    TurnOnSelection();
                }
            }
        }

        #region IKContainer
        public UnityEngine.GameObject GetChild(string path)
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

        public bool Visible
        {
            get
            {
                // Visible reads activeSelf only, not whether parents are active.
                return this.gameObject.activeSelf;
            }
            set
            {
                this.gameObject.SetActive(value);
            }
        }
        #endregion
    }
}
