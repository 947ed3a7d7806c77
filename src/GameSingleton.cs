using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component adds no behaviour of its own.
/// </summary>
public class GameSingleton : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
