using UnityEngine;

/// <summary>
/// Start is empty, so this component has no behaviour of its own.
/// </summary>
public class CCDelayEditor : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
}
