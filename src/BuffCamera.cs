/*
 * Sets this object's orthographic camera to show the given radius as half its view height and
 * disables the main camera.
 */
using UnityEngine;

public class BuffCamera : MonoBehaviour
{
    public void SetPreview(float worldRadius)
    {

        // 直径的一半
        float radius = worldRadius;

        Camera camera = GetComponent<Camera>();

        camera.orthographicSize = radius;

        Camera.main.GetComponent<Camera>().enabled = false;
    }
}
