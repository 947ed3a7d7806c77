/*
 * Asset holding a background count and two scale vectors, made from the editor menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "Snake/Create BkgCfg")]
public class BkgCfg : ScriptableObject
{
    public int BgCount;
    public Vector2 ViewScale;
    public Vector2 OffsetScale;
}
