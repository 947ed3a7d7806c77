using UnityEngine;

/// <summary>
/// Add this to the panel that you want to be able to clip its children widgets using the specified soft rectangle.
/// The rectangle's sides are used as softness distances in which widgets get gradually hidden.
/// </summary>

public class SoftClip : MonoBehaviour
{
    /// <summary>
    /// Per-side softness distances. SoftClipAgent passes them to each child graphic unchanged.
    /// </summary>
    public Vector4 Softness;
}
