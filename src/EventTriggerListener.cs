/*
 * Attaches one listener component per GameObject that turns Unity EventSystem pointer and
 * selection callbacks into plain delegate calls. Each call passes the host GameObject rather than
 * the event data. Callers get the component through Get, which adds it on first use, and then
 * assign the public delegates. Each override invokes its delegate only when one is set, so unset
 * callbacks are ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerListener : EventTrigger {
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;
    public VoidDelegate onDown;
    public VoidDelegate onEnter;
    public VoidDelegate onExit;
    public VoidDelegate onUp;
    public VoidDelegate onSelect;
    public VoidDelegate onUpdateSelect;

    /// <summary>
    /// Returns null when the component or its GameObject is null. Otherwise it defers to Get, so it
    /// may add a listener as a side effect.
    /// </summary>
    static public EventTriggerListener GetWithComponent(Component comp)
    {
        if (comp == null || comp.gameObject == null) return null;
        return Get(comp.gameObject);
    }

    /// <summary>
    /// Only checks for the component and never adds one, unlike Get.
    /// </summary>
    static public bool ContainedBy(GameObject go)
    {
        if (go == null)
            return false;

        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        return listener != null;
    }

    /// <summary>
    /// Reuses an existing listener, so repeated calls on the same object share one set of
    /// delegates. A component is added only when none is found.
    /// </summary>
    static public EventTriggerListener Get(GameObject go)
    {
        if (go == null)
            return null;

        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
			listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public override void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null) 
		{ 
			onClick(gameObject); 
		}
    }

	public override void OnPointerDown(PointerEventData eventData)
	{
		if (onDown != null) 
		{ 
			onDown(gameObject); 
		}
	}

	public override void OnPointerEnter(PointerEventData eventData)
	{
		if (onEnter != null) 
		{ 
			onEnter(gameObject); 
		}
	}

	public override void OnPointerExit(PointerEventData eventData)
	{
		if (onExit != null) 
		{ 
			onExit(gameObject); 
		}
	}

	public override void OnPointerUp(PointerEventData eventData)
	{
		if (onUp != null) 
		{ 
			onUp(gameObject); 
		}
	}

	public override void OnSelect(BaseEventData eventData)
	{
		if (onSelect != null)
		{
			onSelect(gameObject);
		}
	}

	public override void OnUpdateSelected(BaseEventData eventData)
	{
		if (onUpdateSelect != null)
		{
			onUpdateSelect(gameObject);
		}
	}
}
