/*
 * Serializable record of one sprite's atlas placement, layout and md5 strings.
 */
using UnityEngine;
using System;

[Serializable]
public class ZENNEMEXSprite
{
    public string spriteName;
    public string path;
    public string atlasTag;
    public string atlasTexture;
    public Rect rect = new Rect();
    public Vector4 border;
    public Vector2 pivot;

    public string md5;
    public string metaMd5;

    public ZENNEMEXSprite()
    {

    }

    /// <summary>
    /// Copies only the name, path, atlas tag and the two md5 strings; atlasTexture, rect, border
    /// and pivot keep their default values.
    /// </summary>
    public ZENNEMEXSprite(ZENNEMEXSprite sprite)
    {
        spriteName = sprite.spriteName;
        path = sprite.path;
        atlasTag = sprite.atlasTag;

        md5 = sprite.md5;
        metaMd5 = sprite.metaMd5;
    }

    /// <summary>
    /// Joins tag and name with a dot, for example tag "ui" and name "btn" give "ui.btn".
    /// </summary>
    public string GetKey()
    {
        return string.Format("{0}.{1}", atlasTag, spriteName);
    }
}
