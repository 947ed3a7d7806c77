/*
 * Declares a resource event delegate taking a request handle, plus asset source kinds.
 */
using UnityEngine;

namespace Zalvolio
{
    public delegate void ResManagerEventDelegate(WWWRequestHandle handler);

    public enum AssetsType
    {
        Resources,
        AssetDatabase,    // Editor only
        Bundle
    }
}
