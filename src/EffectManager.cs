/*
 * Creates Effects under a root GameObject built in Init, so Init must run before any CreateEffect
 * call. Managed effects live in lstEffect. They are released either at once, or later by setting
 * Delete, which Tick gathers into lstdelete and frees after it finishes scanning. Raw effects are
 * not tracked here. Only DeleteRawEffect or their auto-destroy component frees them. Shutdown and
 * Reset both release every tracked effect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EffectManager : MonoBehaviour, Zalvolio.IManager {
   private GameObject root;
    private List<Effect> lstEffect = new List<Effect>(50);
    List<Effect> lstdelete = new List<Effect>(50);

    #region IManager
    //IManager接口
    public bool Init() {
        root =  new GameObject("EffectManager");
        root.transform.SetParent(transform);
        return true;
    }

    public void Shutdown() {
        Clear();
    }

    public void Reset() {
        Clear();
    }


    #endregion

    public Effect CreateEffect(string assetPath) {
        return CreateEffect(assetPath, Vector3.zero, Quaternion.identity, root.transform);
    }

    public Effect CreateEffect(string assetPath, Vector3 position, Quaternion rotation, Transform parent = null) {

        Effect effect = new Effect();
        // A null parent falls back to the manager's root.
        effect.Create(assetPath, position, rotation, parent == null ? root.transform : parent);
        lstEffect.Add(effect);

        return effect;
    }

    public Effect CreateRawEffect(string assetPath, Vector3 position, Quaternion rotation, Transform parent = null) {

        Effect effect = new Effect();
        effect.Create(assetPath, position, rotation, parent == null ? root.transform : parent);

        // The effect is not added to lstEffect, so Tick and Clear never release it.
        effect.Raw = true;
        return effect;
    }

    public void DeleteEffect(Effect effect, bool immediate = true) {
        if(effect == null)
            return;

        // Effects this manager does not track, including raw ones, are ignored here.
        if(!lstEffect.Contains(effect))
            return;

        // Non-immediate deletion only sets the flag; the effect is released on the next Tick.
        if(immediate) {
            effect.Release();
            lstEffect.Remove(effect);
        } else
            effect.Delete = true;
    }

    public void DeleteRawEffect(Effect effect) {
        if(effect == null)
            return;


        effect.Release();
    }

    public void Update() {
        Tick(Time.deltaTime);
    }

    public void Tick(float deltaTime) {
        // Removal is deferred to the second loop so that lstEffect is not changed while it is
        // being indexed.
        int nEffectCount = lstEffect.Count;
        for(int i = 0; i < nEffectCount; ++i) {
            Effect it = lstEffect[i];
            if(it.Delete) {
                // A flagged effect can be seen again before it is removed, so this check keeps
                // lstdelete free of duplicates.
                if(!lstdelete.Contains(it))
                    lstdelete.Add(it);
                continue;
            }
            it.Tick(deltaTime);
        }

        int delCount = lstdelete.Count;
        if(delCount != 0) {
            for(int i = 0; i < delCount; ++i) {
                Effect effect = lstdelete[i];
                if(lstEffect.Contains(effect))
                    lstEffect.Remove(effect);

                effect.Release();
            }
            lstdelete.Clear();
        }
    }

    /// <summary>
    /// Release clears gameObject, so an effect found in both lists is only destroyed once.
    /// </summary>
    public void Clear() {
        foreach(var e in lstEffect) {
            e.Release();
        }
        lstEffect.Clear();

        foreach(var e in lstdelete) {
            e.Release();
        }
        lstdelete.Clear();
    }
}
