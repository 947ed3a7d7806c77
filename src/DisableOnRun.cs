using UnityEngine;

/// <summary>
/// Deactivates its own GameObject in Start, so the object stays visible while editing but is hidden
/// once the scene runs.
/// </summary>
public class DisableOnRun : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        this.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
