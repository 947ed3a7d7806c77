using UnityEngine;
using System;

/// <summary>
/// Serializable so Unity can store it inside ZENNEMEXAtlas's texture list.
/// </summary>
[Serializable]
public class ZENNEMEXAtlasTexture
{
    public string textureName;
    public int width;
    public int height;
    public float pixelFillPercent;
}
