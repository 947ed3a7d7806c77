/*
 * Attaches a single click callback to any UI object. Get reuses the existing component or adds
 * one, Set replaces the callback, and the callback receives the clicked GameObject whenever a
 * pointer click reaches it.
 */
using UnityEngine;  
using UnityEngine.EventSystems;  
  
public class ClickActionListener : MonoBehaviour,IPointerClickHandler  
{  
    public System.Action<GameObject> onClick;  
    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)  
    {  
        if (onClick != null)  
            onClick(gameObject);  
    }  
  
    public static ClickActionListener Get(GameObject go)  
    {  
        ClickActionListener listener = go.GetComponent<ClickActionListener>();  
        if (listener == null)  
        {  
            listener = go.AddComponent<ClickActionListener>();  
        }  
        return listener;  
    }  
  
    public void Set(System.Action<GameObject> cb)  
    {  
        onClick = cb;  
    }  
}  
