// Stands in for Unity's EventSystems EventSystem, BaseInputModule and BaseRaycaster. The screen's touches (Input) are
// raycast against the UI (the raycasters: GraphicRaycaster); the current EventSystem does the touch input module's part
// (the scene has none): a touch beginning on an object presses it, its end releases it. Selection is kept and announced.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> s_Systems = new List<EventSystem>();

        [System.NonSerialized]
        private GameObject m_CurrentSelected;
        [System.NonSerialized]
        private bool m_Selecting;

        public GameObject m_FirstSelected;
        public bool sendNavigationEvents = true;
        public int pixelDragThreshold = 10;

        public static EventSystem current
        {
            get { return s_Systems.Count > 0 ? s_Systems[0] : null; }
            set
            {
                int i = s_Systems.IndexOf(value);
                if (i > 0)
                {
                    s_Systems.RemoveAt(i);
                    s_Systems.Insert(0, value);
                }
            }
        }

        public GameObject firstSelectedGameObject { get { return m_FirstSelected; } set { m_FirstSelected = value; } }

        public GameObject currentSelectedGameObject { get { return m_CurrentSelected; } }

        public BaseInputModule currentInputModule { get { return GetComponent<BaseInputModule>(); } }

        public bool alreadySelecting { get { return m_Selecting; } }

        public bool isFocused { get { return true; } }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (!s_Systems.Contains(this)) s_Systems.Add(this);
        }

        protected override void OnDisable()
        {
            s_Systems.Remove(this);
            base.OnDisable();
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            SetSelectedGameObject(selected, new BaseEventData(this));
        }

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            if (m_Selecting || selected == m_CurrentSelected) return;
            m_Selecting = true;
            ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.deselectHandler);
            m_CurrentSelected = selected;
            ExecuteEvents.Execute(m_CurrentSelected, pointer, ExecuteEvents.selectHandler);
            m_Selecting = false;
        }

        public bool IsPointerOverGameObject()
        {
            return false;
        }

        /// <summary>Whether the touch of that finger is over a UI object (no mouse: the mouse's ids are never over one).</summary>
        public bool IsPointerOverGameObject(int pointerId)
        {
            foreach (Touch t in Input.touches)
                if (t.fingerId == pointerId) return Raycast(t.position).gameObject != null;
            return false;
        }

        /// <summary>Every raycaster's hits, the topmost first (the highest canvas sorting order, then the last drawn).</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (BaseRaycaster r in BaseRaycaster.s_Raycasters)
            {
                if (r != null && r.IsActive()) r.Raycast(eventData, raycastResults);
            }
            raycastResults.Sort((a, b) => a.sortingOrder != b.sortingOrder ? b.sortingOrder.CompareTo(a.sortingOrder) : b.depth.CompareTo(a.depth));
        }

        RaycastResult Raycast(Vector2 position)
        {
            List<RaycastResult> hits = new List<RaycastResult>();
            RaycastAll(new PointerEventData(this) { position = position }, hits);
            return hits.Count > 0 ? hits[0] : new RaycastResult();
        }

        // the touches pressing an object, by finger
        private readonly Dictionary<int, PointerEventData> m_Pressed = new Dictionary<int, PointerEventData>();

        // The touch input module's part: a touch that begins presses the topmost object under it (pointer down, to the
        // first handler up its hierarchy); when it ends, that object is released (pointer up) and clicked if the touch
        // ends over it.
        protected virtual void Update()
        {
            if (current != this) return;
            foreach (Touch t in Input.touches)
            {
                PointerEventData data;
                if (t.phase == TouchPhase.Began)
                {
                    data = new PointerEventData(this) { pointerId = t.fingerId, position = t.position, pressPosition = t.position };
                    data.pointerPressRaycast = data.pointerCurrentRaycast = Raycast(t.position);
                    GameObject hit = data.pointerCurrentRaycast.gameObject;
                    data.pointerPress = ExecuteEvents.ExecuteHierarchy(hit, data, ExecuteEvents.pointerDownHandler) ?? ExecuteEvents.GetEventHandler<IPointerClickHandler>(hit);
                    data.rawPointerPress = hit;
                    data.eligibleForClick = true;
                    m_Pressed[t.fingerId] = data;
                }
                else if ((t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) && m_Pressed.TryGetValue(t.fingerId, out data))
                {
                    m_Pressed.Remove(t.fingerId);
                    data.position = t.position;
                    data.pointerCurrentRaycast = Raycast(t.position);
                    ExecuteEvents.Execute(data.pointerPress, data, ExecuteEvents.pointerUpHandler);
                    if (data.pointerPress != null && data.pointerPress == ExecuteEvents.GetEventHandler<IPointerClickHandler>(data.pointerCurrentRaycast.gameObject))
                        ExecuteEvents.Execute(data.pointerPress, data, ExecuteEvents.pointerClickHandler);
                }
            }
        }

        public void UpdateModules() { }
    }

    public abstract class BaseInputModule : UIBehaviour
    {
        protected EventSystem eventSystem { get { return GetComponent<EventSystem>(); } }

        public abstract void Process();

        public virtual bool IsPointerOverGameObject(int pointerId)
        {
            return false;
        }
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
        internal static readonly List<BaseRaycaster> s_Raycasters = new List<BaseRaycaster>();

        public abstract void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList);

        public abstract Camera eventCamera { get; }

        public virtual int sortOrderPriority { get { return int.MinValue; } }

        public virtual int renderOrderPriority { get { return int.MinValue; } }

        protected override void OnEnable()
        {
            base.OnEnable();
            s_Raycasters.Add(this);
        }

        protected override void OnDisable()
        {
            s_Raycasters.Remove(this);
            base.OnDisable();
        }
    }
}
