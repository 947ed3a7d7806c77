/*
 * On start, makes this RectTransform the parent's sizeDelta, moves it to the parent's local origin
 * and clears its Image colour, turning it into an invisible area over the parent.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollViewDragger : MonoBehaviour
{
    void Start ()
    {
        RectTransform parent = transform.parent as RectTransform;

        if (parent != null)
        {
            RectTransform rect = transform as RectTransform;

            rect.localPosition = Vector3.zero;

            Vector2 parentSize = parent.sizeDelta;
            Vector2 rectSize = rect.sizeDelta;

            rectSize.x = parentSize.x;
            rectSize.y = parentSize.y;

            rect.sizeDelta = rectSize;

            Image image = rect.GetComponent<Image>();
            if (image != null)
            {
                // Only the colour goes to zero alpha; the Image component itself stays on the
                // object.
                image.color = new Color(0, 0, 0, 0);
            }
        }
    }
}
