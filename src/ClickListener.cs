/*
 * Forwards UI pointer clicks on a GameObject to two optional delegates: one gets only the object,
 * the other also gets the screen position where the press began. Get returns the object's existing
 * listener or adds one, so callers share one component per object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ClickListener : MonoBehaviour ,IPointerClickHandler
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void PosDelegate(GameObject go, Vector2 pos);

    public VoidDelegate onClick;
    public PosDelegate onClickPos;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        if( onClick != null )
        {
            onClick( gameObject );
        }

        if( onClickPos != null )
        {
            onClickPos( gameObject, eventData.pressPosition);
        }
    }

    public static ClickListener Get( GameObject go )
    {
        ClickListener listener = go.GetComponent<ClickListener>();
        if( null == listener )
        {
            listener = go.AddComponent<ClickListener>();
        }

        return listener;
    }
}
