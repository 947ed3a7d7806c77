/*
 * Provides a lazily created shared instance, attached to a GameObject named "CCGameObject" that is
 * found, or else created and kept across scene loads.
 */
using UnityEngine;

public class CCCoroutineController : MonoBehaviour
{
    private static CCCoroutineController instance;

    public CCCoroutineController()
    {
    }

    public static CCCoroutineController Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject root = GameObject.Find("CCGameObject");
                if (!root)
                {
                    root = new GameObject("CCGameObject");
                    DontDestroyOnLoad(root);
                }

                instance = root.AddComponent<CCCoroutineController>();
            }
            return instance;
        }
    }
}
