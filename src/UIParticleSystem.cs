using UnityEngine.UI;

/// <summary>
/// A particle effect drawn as a UI graphic, so it sorts and masks with the canvas. It keeps its own
/// material: SoftClipAgent passes it over when it sets the soft clip.
/// </summary>
public class UIParticleSystem : MaskableGraphic
{
}
