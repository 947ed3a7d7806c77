using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Pages a horizontal ScrollRect by screens (the content's children, one view width each): the
/// buttons and a fast swipe move one screen, a slow drag snaps to the nearest; Pagination's toggles
/// follow the current screen. IsLoopScroll wraps from the last screen to the first.
/// </summary>
[RequireComponent(typeof(ScrollRect))]
public class HorizontalScrollSnap : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public GameObject Pagination;
    public GameObject NextButton;
    public GameObject PrevButton;
    public bool UseFastSwipe = true;
    public int FastSwipeThreshold = 100;
    public bool IsLoopScroll;

    ScrollRect scrollRect;
    Vector2 dragStart;
    int currentScreen;

    ScrollRect Scroll
    {
        get
        {
            if (scrollRect == null)
                scrollRect = GetComponent<ScrollRect>();
            return scrollRect;
        }
    }

    int Screens
    {
        get { return Scroll.content != null ? Mathf.Max(1, Scroll.content.childCount) : 1; }
    }

    float PageWidth
    {
        get { return (transform as RectTransform) != null ? (transform as RectTransform).rect.width : 0f; }
    }

    void Start()
    {
        if (NextButton != null)
            EventTriggerListener.Get(NextButton).onClick = go => NextScreen();
        if (PrevButton != null)
            EventTriggerListener.Get(PrevButton).onClick = go => PreviousScreen();
        GoTo(0);
    }

    public int CurrentScreen()
    {
        return currentScreen;
    }

    public void NextScreen()
    {
        if (currentScreen < Screens - 1)
            GoTo(currentScreen + 1);
        else if (IsLoopScroll)
            GoTo(0);
    }

    public void PreviousScreen()
    {
        if (currentScreen > 0)
            GoTo(currentScreen - 1);
        else if (IsLoopScroll)
            GoTo(Screens - 1);
    }

    void GoTo(int screen)
    {
        currentScreen = Mathf.Clamp(screen, 0, Screens - 1);
        if (Scroll.content != null)
        {
            Vector2 p = Scroll.content.anchoredPosition;
            p.x = -currentScreen * PageWidth;
            Scroll.content.anchoredPosition = p;
        }
        if (Pagination != null)
        {
            for (int i = 0; i < Pagination.transform.childCount; i++)
            {
                Toggle t = Pagination.transform.GetChild(i).GetComponent<Toggle>();
                if (t != null)
                    t.isOn = i == currentScreen;
            }
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        dragStart = eventData.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        float moved = eventData.position.x - dragStart.x;
        if (UseFastSwipe && Mathf.Abs(moved) > FastSwipeThreshold)
        {
            if (moved < 0)
                NextScreen();
            else
                PreviousScreen();
        }
        else if (Scroll.content != null && PageWidth > 0)
        {
            GoTo(Mathf.RoundToInt(-Scroll.content.anchoredPosition.x / PageWidth));
        }
    }
}
