/*
 * Editor context-menu helper that turns off raycastTarget on every Image and Text under this
 * object, inactive ones included, so they stop catching UI pointer events.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhysicalRaycasterTool : MonoBehaviour
{
    [ContextMenu("Set All RaycastTarget")]
    public void RemoveAll()
    {
        Image[] images = GetComponentsInChildren<Image>(true);
        foreach(var image in images)
        {
            image.raycastTarget = false;
        }

        Text[] texts = GetComponentsInChildren<Text>(true);
        foreach (var text in texts)
        {
            text.raycastTarget = false;
        }
    }
}
