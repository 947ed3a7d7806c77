/*
 * ScriptableObject asset holding an atlas name, its atlas textures and its sprite entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZENNEMEXAtlas : ScriptableObject {
    public string atlasName;
    public List<ZENNEMEXAtlasTexture> allAtlasTexture = new List<ZENNEMEXAtlasTexture>();
    public List<ZENNEMEXSprite> allSprite = new List<ZENNEMEXSprite>();
}
