/*
 * Applies the Softness of the nearest SoftClip on this object or an ancestor to the maskable
 * graphics under this object, including inactive ones cached in Awake. Softness is reapplied on
 * each enable and whenever RefreshSoftness is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoftClipAgent : MonoBehaviour
{
    private SoftClip softClip;
    private MaskableGraphic[] allMaskableGraphics;

    void Awake ()
    {
        // cache
        allMaskableGraphics = GetComponentsInChildren<MaskableGraphic>(true);
    }

    void OnEnable ()
    {
        // The SoftClip is looked up only while none is cached, so a SoftClip gained later through
        // re-parenting is not picked up.
        if (softClip == null)
        {
            softClip = GetComponentInParent<SoftClip>();
        }

        RefreshSoftness();
    }

    public void RefreshSoftness()
    {
        if (softClip == null  || allMaskableGraphics == null)
        {
            return;
        }

        foreach (MaskableGraphic g in allMaskableGraphics)
        {
            // Particle graphics and objects whose name contains "Fx_" keep their current material.
            if (g is UIParticleSystem)
            {
                continue;
            }

            if (g.name.Contains("Fx_"))
            {
                continue;
            }

            g.SetSoftClip(true, softClip.Softness);
        }
    }
}
