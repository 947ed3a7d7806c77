using System;
using UnityEngine;

/// <summary>
/// 公用配置
/// </summary>
[Serializable]
public class SpriteConfig
{
    /// <summary>
    /// Fields default to empty strings rather than null.
    /// </summary>
    public string spriteName = string.Empty;
    public string spritePath = string.Empty;
    public string atlasTag = string.Empty;    
    public string atlasTexture = string.Empty;
    public string guid = string.Empty;

    /// <summary>
    /// Copies all five fields from zennemex, which must not be null.
    /// </summary>
    public void ResetData(ZENNEMEXSpritesConfigItem zennemex)
    {
        spriteName = zennemex.name;
        spritePath = zennemex.path;
        atlasTag = zennemex.atlasTag;
        atlasTexture = zennemex.atlasTexturePath;
        guid = zennemex.guid;
    }
}
