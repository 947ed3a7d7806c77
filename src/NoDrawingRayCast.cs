using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Component for only doing raycast
/// </summary>
public class NoDrawingRayCast : Graphic
{
    /// <summary>
    /// Both overrides do nothing, so no mesh or material is rebuilt. The Graphic still takes part
    /// in raycasts.
    /// </summary>
    public override void SetMaterialDirty() { }
    public override void SetVerticesDirty() { }
}
