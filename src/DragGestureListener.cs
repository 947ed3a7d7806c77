/*
 * Reports a finished left-button drag as the displacement between its start and end points. Both
 * points are converted into this object's RectTransform local space. Get returns the existing
 * listener on an object or adds one.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragGestureListener : MonoBehaviour , IBeginDragHandler, IEndDragHandler
{
    public delegate void DragDelegate(GameObject go, Vector2 delta);
    public DragDelegate onDragFinish;

    /// <summary>
    /// Start point of the drag in local coordinates. Only left-button begin events set it, so the
    /// end handler uses the most recent such value.
    /// </summary>
    Vector2 beginDragV2;
    void IBeginDragHandler.OnBeginDrag(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
        {
            return;
        }
        RectTransformUtility.ScreenPointToLocalPointInRectangle(transform as RectTransform, eventData.position, eventData.pressEventCamera, out beginDragV2);
    }

    void IEndDragHandler.OnEndDrag(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
        {
            return;
        }
        Vector2 endV2;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(transform as RectTransform, eventData.position, eventData.pressEventCamera, out endV2);

        if (onDragFinish != null)
        {
            // The delta is end minus start; e.g. a begin of (10,20) and an end of (70,5) give
            // (60,-15).
            onDragFinish(gameObject, endV2 - beginDragV2);
        }
    }

    public static DragGestureListener Get(GameObject go)
    {
        DragGestureListener listener = go.GetComponent<DragGestureListener>();
        if (null == listener)
        {
            listener = go.AddComponent<DragGestureListener>();
        }

        return listener;
    }
}
