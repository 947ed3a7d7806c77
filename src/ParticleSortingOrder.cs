/*
 * Assigns the serialized sorting layer and order to this object's Renderer at Start or from the
 * context menu, and does nothing for a root object or one without a Renderer.
 */
using UnityEngine;

public class ParticleSortingOrder : MonoBehaviour
{
    [SerializeField]
    private string sortingLayerName;
    [SerializeField]
    private int sortingOrder = 10;
    void Start()
    {
        SetSortingOrder();
    }
    [ContextMenu("Execute Sort")]
    void SetSortingOrder()
    {
        if (transform.parent == null)
        {
            return;
        }
        Renderer renderer = GetComponent<Renderer>();
        if (renderer != null)
        {
            renderer.sortingLayerName = sortingLayerName;
            renderer.sortingOrder = sortingOrder;
        }
    }
}
