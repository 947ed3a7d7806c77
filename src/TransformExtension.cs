using UnityEngine;

/// <summary>
/// Hooks effect and decoration objects under a snake's hook transforms.
/// </summary>
public static class TransformExtension
{
    /// <summary>
    /// Puts child under parent as its last child, keeping the child's local position, rotation and
    /// scale (the offsets its prefab gives it).
    /// </summary>
    public static void AppendChild(this Transform parent, Transform child)
    {
        child.SetParent(parent, false);
    }
}
