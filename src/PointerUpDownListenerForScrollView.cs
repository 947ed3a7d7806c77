/*
 * Forwards drag events from a child to its enclosing ScrollRect and, when the ScrollRect's object
 * also has one, to a HorizontalScrollSnap, so dragging on a child that handles pointer events
 * still scrolls the view. It also reports pointer-down, end of drag, and a release without
 * significant movement through delegates that receive this game object. Init finds the targets on
 * Awake and again on OnEnable. OnPointerDown records the press position that OnPointerUp compares
 * against.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PointerUpDownListenerForScrollView : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    /// <summary>
    /// Maximum screen distance between press and release for a release to count as a tap: moving 4
    /// units fires onPointerUp_NoDrag, moving 6 does not.
    /// </summary>
    const float posDeltaThreshold = 5f;

    public ScrollRect scrollRect;
    private HorizontalScrollSnap scrollSnap;

    Vector2 lastPointerDownPos;

    public delegate void VoidDelegate (GameObject go);

    public static PointerUpDownListenerForScrollView Get (GameObject go)
    {
        // Returns null for a null object; otherwise the component is obtained through
        // AddMissingComponent.
        if (go == null) return null;
        return go.AddMissingComponent<PointerUpDownListenerForScrollView>();
    }

    private void Awake ()
    {
        Init();
    }

    private void OnEnable ()
    {
        Init();
    }

    /// <summary>
    /// A scrollRect set in the inspector is kept, and only when it is unset is the nearest
    /// ScrollRect on this object or an ancestor used. scrollSnap is re-read on every call, so it is
    /// null whenever that ScrollRect has no HorizontalScrollSnap.
    /// </summary>
    private void Init ()
    {
        // find scrollRect
        if (scrollRect == null)
        {
            scrollRect = GetComponentInParent<ScrollRect>();
        }

        // get horizontal scrollsnap if any
        if(scrollRect != null) { scrollSnap = scrollRect.GetComponent<HorizontalScrollSnap>(); }
    }

    #region IPointerDownHandler implementation
    public                     VoidDelegate onPointerDown;
    public                     VoidDelegate onPointerUp_NoDrag;
    public                     VoidDelegate onEndDrag;

    public void OnPointerDown (PointerEventData eventData)
    {
        if (onPointerDown != null)
        {
            onPointerDown(gameObject);
        }
        // Stored after the delegate runs and used only by OnPointerUp.
        lastPointerDownPos = eventData.position;
    }
    #endregion

    #region IPointerUpHandler implementation
    public void OnPointerUp (PointerEventData eventData)
    {
        // Only the start and end points are compared, so a drag that comes back within 5 units of
        // where it began still counts as a tap.
        if (Vector2.Distance(eventData.position, lastPointerDownPos) <= posDeltaThreshold)
        {
            if (onPointerUp_NoDrag != null)
            {
                onPointerUp_NoDrag(gameObject);
            }
        }
    }
    #endregion

    #region IDragHandler implementation
    public void OnDrag (PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            // Handing over the same event data lets the ScrollRect move its content as if the drag
            // had begun on it.
            scrollRect.OnDrag(eventData);
        }
        if (scrollSnap != null)
        {
            scrollSnap.OnDrag(eventData);
        }
        
    }
    #endregion

    #region IEndDragHandler implementation

    public void OnEndDrag (PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            scrollRect.OnEndDrag(eventData);
        }
        if (scrollSnap != null)
        {
            scrollSnap.OnEndDrag(eventData);
        }
        
        // Fires only after both targets have finished their own end-of-drag handling.
        if (onEndDrag != null)
        {
            onEndDrag(gameObject);
        }
    }

    #endregion

    #region IBeginDragHandler implementation

    public void OnBeginDrag (PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            scrollRect.OnBeginDrag(eventData);
        }
        if (scrollSnap != null)
        {
            scrollSnap.OnBeginDrag(eventData);
        }
    }

    #endregion

}
