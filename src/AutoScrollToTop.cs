/*
 * Scrolls the required ScrollRect to its top, and to its right horizontal end, by setting
 * normalizedPosition to (1,1) from a coroutine one frame after Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[RequireComponent( typeof(ScrollRect) )]
public class AutoScrollToTop : MonoBehaviour
{
    ScrollRect scrollRect;

	// Use this for initialization
	void Start ()
    {
        this.scrollRect = this.GetComponent<ScrollRect>();
        this.StartCoroutine(Core());
	}
	
	IEnumerator Core()
    {
        yield return null;
        this.scrollRect.normalizedPosition = Vector2.one;
    }
}
