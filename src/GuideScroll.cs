/*
 * Reports beginner-guide slides 1 and 2 to StatReporter at most once each per instance. Page
 * clicks and drag ends both check and fill reportDict, so a slide reached either way is reported
 * once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using Zalvolio;

public class GuideScroll : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public ScrollRect ScrollView;

    /// <summary>
    /// Keys are slide numbers, and a key's presence marks that slide as reported.
    /// </summary>
    public Dictionary<int, bool> reportDict = new Dictionary<int, bool>();

    void Start()
    {
    }

    public void OnClickPage(int i)
    {
        // The page argument is zero-based: 0 maps to slide 1, 1 to slide 2, and other values
        // report nothing.
        int index = i + 1;
        if (index == 1)
        {
            if (!reportDict.ContainsKey(index))
            {
                reportDict.Add(index, true);
                StatReporter.Instance.ReportStatEvent("BEGINNER_SLIDE1");
            }
        }
        else if (index == 2)
        {
            if (!reportDict.ContainsKey(index))
            {
                reportDict.Add(index, true);
                StatReporter.Instance.ReportStatEvent("BEGINNER_SLIDE2");
            }
        }
    }

    public void OnBeginDrag(PointerEventData data)
    {
    }

    public void OnEndDrag(PointerEventData data)
    {
        Vector2 sizeDelta = this.ScrollView.content.sizeDelta;
        float x = this.ScrollView.content.transform.position.x;
        int key = 0;
        // Content world x divided by content width picks the slide: x = -300 with width 1200 gives
        // 0.25, which is slide 1; a ratio of 2/3 or more reports nothing.
        if ((Mathf.Abs(x) / sizeDelta.x) < (1 / 3.0f))
        {
            key = 1;
            if (!reportDict.ContainsKey(key))
            {
                reportDict.Add(key, true);
                StatReporter.Instance.ReportStatEvent("BEGINNER_SLIDE1");
            }
        }
        else if ((Mathf.Abs(x) / sizeDelta.x) < (2 / 3.0f))
        {
            key = 2;
            if (!reportDict.ContainsKey(key))
            {
                reportDict.Add(key, true);
                StatReporter.Instance.ReportStatEvent("BEGINNER_SLIDE2");
            }
        }
    }
}
