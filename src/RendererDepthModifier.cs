/*
 * Copies the configured sorting layer name and order onto the attached Renderer when Apply is
 * chosen from the context menu; nothing is applied automatically.
 */
using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class RendererDepthModifier : MonoBehaviour {

    public string SortingLayer;
    public int SortingOrder;

    [ContextMenu("Apply")]
    public void Apply()
    {
        Renderer renderer = GetComponent<Renderer>();
        renderer.sortingLayerName = this.SortingLayer;
        renderer.sortingOrder = this.SortingOrder;
    }
}
