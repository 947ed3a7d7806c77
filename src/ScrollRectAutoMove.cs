/*
 * Scrolls the ScrollRect up and down continuously while verticalMove is set. Movement pauses while
 * a pointer is held on this object and resumes when it is released.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

[RequireComponent(typeof(ScrollRect))]
public class ScrollRectAutoMove : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public ScrollRect scrollRect;
    public bool verticalMove = true;
    public float duration = 3f;
    bool execuate = true;

    void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
    {
        execuate = false;
    }

    void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
    {
        execuate = true;
    }

    // Use this for initialization
    void Start () {
        if (scrollRect == null) {
            scrollRect = transform.GetComponent<ScrollRect>();
        }
    }
	
	// Update is called once per frame
	void Update () {
        if (execuate && verticalMove)
        {
            // PingPong maps elapsed real time onto 0..1 and back. With duration 3, at 4.5 s the
            // value is PingPong(1.5, 1) = 0.5 on the way back. Because the clock keeps running
            // during a pause, movement resumes at the current point in the cycle.
            scrollRect.verticalNormalizedPosition = Mathf.PingPong(Time.realtimeSinceStartup / duration, 1);
        }
    }
}
