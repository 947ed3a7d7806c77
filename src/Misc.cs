/*
 * Caches the Data manager on Start; its pause handler does nothing.
 */
using UnityEngine;
using Zalvolio;

public class Misc : MonoBehaviour
{
    Data data;

    void OnApplicationPause(bool isPause)
    {
    }

    private void Start()
    {
        data = Manager.Get<Data>();
    }
}
