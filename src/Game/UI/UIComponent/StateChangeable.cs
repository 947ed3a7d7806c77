/*
 * Base for UI pieces that show one of several named looks. Each direct child is a state named
 * after that child; with no children, the object itself is the only state, named normal. The list
 * is built on the first query and then kept. Setting State hides the old state's object and
 * activates the new one, and the getters return a state's object, or a component on it, by name or
 * by index. Size, Scale and Align go to a FilledImageOperator when a filled ImageWrapper is found,
 * otherwise to a RectTransformOperator; each operator is added to the object on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// 状态改变的组件
    /// </summary>
    [DisallowMultipleComponent]
    public abstract class StateChangeable : MonoBehaviour, IRaycastable, IStateChangeable
    {
        /// <summary>
        /// Starting value of the current state, and the name given to the object itself when it has
        /// no children.
        /// </summary>
        public const string STATE_NORMAL = "normal";

        // 保存状态的列表
        private List<StateTriple> _stateList;
        /// <summary>
        /// Once set, the list is never rebuilt, so children added, removed or renamed afterwards
        /// are not seen.
        /// </summary>
        private bool _isStateListInited = false;

        // 当前状态, 默认应为normal状态, 其他状态为btn或node的子物体
        private string _currentState = STATE_NORMAL;

        // ==========组件基础方法========== //
        protected StateChangeable() { }

        /// <summary>
        /// Raycasting starts on; a subclass overriding Awake must call this to keep it.
        /// </summary>
        protected virtual void Awake()
        {
            Raycast = true;
        }

        // 初始化状态列表
        private void InitStateList()
        {
            if (_isStateListInited)
            {
                return;
            }
            _isStateListInited = true;

            if (transform.childCount == 0)
            {
                _stateList = new List<StateTriple>(1);
                _stateList.Add(new StateTriple(STATE_NORMAL, gameObject, null));
            }
            else
            {
                // Index i matches the child's sibling index at this moment. With duplicate child
                // names, name lookups return the first match.
                _stateList = new List<StateTriple>(transform.childCount);
                for (int i = 0; i < transform.childCount; ++i)
                {
                    GameObject go = transform.GetChild(i).gameObject;
                    _stateList.Add(new StateTriple(go.name, go, null));
                }
            }
        }

        // 通过状态返回state元组
        private StateTriple GetStateTriple(string state)
        {
            InitStateList();
            for (int i = 0; i < _stateList.Count; ++i)
            {
                StateTriple st = _stateList[i];
                if (st.name == state)
                {
                    return st;
                }
            }
            // EMPTY has a null gameObject, which is how HasState and the other callers tell an
            // unknown state.
            return StateTriple.EMPTY;
        }

        // 通过索引返回state元组
        private StateTriple GetStateTriple(int index)
        {
            InitStateList();
            // An out-of-range index gives EMPTY rather than an exception, so
            // GetStateGameObject(int) returns null for it.
            if (index < 0 || index >= _stateList.Count)
            {
                return StateTriple.EMPTY;
            }
            return _stateList[index];
        }

        // ==========IStateChange实现========== //
        // 当前状态, 默认应为normal状态, 其他状态为state的子物体
        public string State
        {
            get
            {
                return _currentState;
            }
            set
            {
                // Setting the current name again, or a name with no state, changes nothing. The
                // old name is looked up before _currentState changes. If it has no object, as when
                // no child is named normal, nothing is hidden, and the active flags of other
                // children are never touched.
                if (_currentState != value && HasState(value))
                {
                    HideCurrentState();
                    _currentState = value;
                    ShowCurrentState();
                }
            }
        }

        // 复合init的查询, 是否存在该状态
        public bool HasState(string state)
        {
            return GetStateTriple(state).gameObject != null;
        }

        private void HideCurrentState()
        {
            GameObject go = GetStateTriple(State).gameObject;
            if (go != null)
            {
                go.SetActive(false);
            }
        }
        private void ShowCurrentState() 
        {
            // No null check here: this runs only from the State setter, after HasState has
            // confirmed the new name exists.
            GetStateTriple(State).gameObject.SetActive(true);
        }

        // 返回当前状态的物体
        public GameObject GetCurrentStateGameObject()
        {
            return GetStateGameObject(State);
        }

        // 返回指定状态的物体
        public GameObject GetStateGameObject(string state)
        {
            return GetStateTriple(state).gameObject;
        }

        // 根据子物体的索引返回物体
        public GameObject GetStateGameObject(int index)
        {
            return GetStateTriple(index).gameObject;
        }

        // 返回当前状态的组件
        public T GetCurrentStateComponent<T>() where T : Component
        {
            return GetStateComponent<T>(State);
        }

        // 返回指定状态的组件
        public T GetStateComponent<T>(string state) where T : Component
        {
            StateTriple st = GetStateTriple(state);
            return st.GetComponent<T>();
        }

        // 根据子物体的索引返回组件
        public T GetStateComponent<T>(int index) where T : Component
        {
            StateTriple st = GetStateTriple(index);
            return st.GetComponent<T>();
        }

        // 返回所有state的指定组件, 按state索引排列
        public List<T> GetAllStateComponentList<T>() where T : Component
        {
            // Evaluating StateCount for the capacity runs InitStateList before the loop reads
            // _stateList. A state without a T contributes a null, so the list always has
            // StateCount entries.
            List<T> list = new List<T>(StateCount);
            for (int i = 0; i < _stateList.Count; ++i)
            {
                StateTriple st = _stateList[i];
                list.Add(st.GetComponent<T>());
            }
            return list;
        }

        // ==========IRaycastable实现========== //
        // 返回 screenPoint 是否应该接受鼠标/触摸input
        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // Both arguments are ignored; the whole object accepts or rejects input according to
            // Raycast alone.
            return Raycast;
        }

        // 鼠标/触摸事件
        public bool Raycast
        {
            get;
            set;
        }

        // 可见
        public bool Visible
        {
            get
            {
                return gameObject.activeSelf;
            }
            set
            {
                gameObject.SetActive(value);
            }
        }

        // 透明度
        public virtual float Alpha
        {
            // A plain stored value here; StateText and StateImage override it to push the value to
            // their states.
            get;
            set;
        }

        // 大小
        public Vector2 Size
        {
            get
            {
                // HasFilledImage is checked on every get and set. It uses the first ImageWrapper
                // on an active object at or below this one, so the answer can change with which
                // state is shown.
                if (HasFilledImage())
                {
                    return GetFilledImageOperator().Size;
                }
                return GetRectTransformOperator().Size;
            }
            set
            {
                if (HasFilledImage())
                {
                    GetFilledImageOperator().Size = value;
                }
                else
                {
                    GetRectTransformOperator().Size = value;
                }
            }
        }

        // 缩放
        public Vector3 Scale
        {
            get
            {
                if (HasFilledImage())
                {
                    return GetFilledImageOperator().Scale;
                }
                return GetRectTransformOperator().Scale;
            }
            set
            {
                if (HasFilledImage())
                {
                    GetFilledImageOperator().Scale = value;
                }
                else
                {
                    GetRectTransformOperator().Scale = value;
                }
                
            }
        }

        /// <summary>
        /// Rotation always goes through RectTransformOperator, even when Size and Scale take the
        /// filled-image path.
        /// </summary>
        public float RotationZ
        {
            get
            {
                return GetRectTransformOperator().RotationZ;
            }
            set
            {
                GetRectTransformOperator().RotationZ = value;
            }
        }

        // 将图片的渲染宽高信息与写真实值对齐
        public void Align()
        {
            if (HasFilledImage())
            {
                GetFilledImageOperator().Align();
            }
            else
            {
                GetRectTransformOperator().Align();
            }
        }

        // 获取布局操作类
        private RectTransformOperator GetRectTransformOperator()
        {
            // The operator is added on first use and stays on the object, so later calls find and
            // reuse it.
            RectTransformOperator rtOpt = gameObject.GetComponent<RectTransformOperator>();
            if (rtOpt == null)
            {
                rtOpt = gameObject.AddComponent<RectTransformOperator>();
            }
            return rtOpt;
        }

        // 获取填充图片操作类
        private FilledImageOperator GetFilledImageOperator()
        {
            FilledImageOperator fiOpt = gameObject.GetComponent<FilledImageOperator>();
            if (fiOpt == null)
            {
                fiOpt = gameObject.AddComponent<FilledImageOperator>();
            }
            return fiOpt;
        }

        private bool HasFilledImage()
        {
            ImageWrapper img = GetComponentInChildren<ImageWrapper>();
            return img != null && img.type == UnityEngine.UI.Image.Type.Filled;
        }

        // ==========IStateChangable实现========== //
        // 所有状态的个数
        public int StateCount
        {
            get
            {
                // Reading the count builds the state list if needed, so it works before any other
                // query.
                InitStateList();
                return _stateList.Count;
            }
        }
    }

    // ==================== StateChangeable中保存状态的元组 ==================== //
    class StateTriple
    {
        public string name;
        public GameObject gameObject;
        private Component _component;
        public StateTriple(string n, GameObject g, Component c)
        {
            name = n;
            gameObject = g;
            _component = c;
        }

        /// <summary>
        /// Shared sentinel for missing states. With both gameObject and component null, its
        /// GetComponent always returns null.
        /// </summary>
        public static StateTriple EMPTY = new StateTriple("NoExistState", null, null);

        public T GetComponent<T>() where T : Component
        {
            // The component fetched is cached, and later calls for the same type reuse it; a
            // different type fetches again.
            if (gameObject != null && !(_component is T))
            {
                // If the lookup finds nothing, the cache becomes null, so the next call looks
                // again.
                _component = gameObject.GetComponent<T>();
            }
            return _component as T;
        }
        public override string ToString()
        {
            return name;
        }
    }
}
