/*
 * Applies the skill effects tied to the player's equipped adornments to a snake. ApplyEffect reads
 * four fashion slots from the attribute manager. For each slot that has a record, it looks up the
 * adornment's config and passes each of its skill ids to the base class's ApplyEffectRaw. Init
 * must run first so the managers are fetched.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using PbProtocol;

public class SpAdornEffect : SpEffectBase {
    private AttributeManager attr;
    private StoreManager storeMgr;
    private ServerConfigManager svrCfgMgr;

    public SpAdornEffect() {

    }

    public override void Init() {
        base.Init();
        attr = Manager.Get<AttributeManager>();
        storeMgr = Manager.Get<StoreManager>();
        svrCfgMgr = Manager.Get<ServerConfigManager>();
    }

    public void ApplyEffect(SPSnake snake) {
        if(attr == null) return;
        if(storeMgr == null) return;

        AttrSync syn;
        int eyeShadowId;
        // Each slot is optional: a null record skips just that slot, and the slots are applied in
        // the fixed order eye shadow, left eyelash, mouth, ornament.
        syn = attr.GetAttr(4, (uint)EquipFashion.EYESHADOW);
        if (syn != null) {
            eyeShadowId = syn.Data.GachaInfo.Value;
            ApplyOneAdorn(snake, eyeShadowId);
        }
        
        int leftEyeId;
        syn = attr.GetAttr(4, (uint)EquipFashion.LEFTEYELASH);
        if(syn != null) {
            leftEyeId = syn.Data.GachaInfo.Value;
            ApplyOneAdorn(snake, leftEyeId);
        }
        
        int mouthId;
        syn = attr.GetAttr(4, (uint)EquipFashion.MOUSE);
        if(syn != null) {
            mouthId = syn.Data.GachaInfo.Value;
            ApplyOneAdorn(snake, mouthId);
        }
        
        int ornamentId;
        syn = attr.GetAttr(4, (uint)EquipFashion.ORMAMENT);
        if(syn != null) {
            ornamentId = syn.Data.GachaInfo.Value;
            ApplyOneAdorn(snake, ornamentId);
        }
    }

    private void ApplyOneAdorn(SPSnake snake, int adornId) {
        // An adornment id with no config adds nothing.
        CSAdornInfo adInfo = svrCfgMgr.GetAdornConfig(adornId);
        if (adInfo != null) {
            List<int> skillArray = adInfo.SkillArray;
            for (int i = 0; i < skillArray.Count; i++) {
                ApplyEffectRaw(snake, skillArray[i]);
            }
        }
    }

    public override void OnDestroy() {
        base.OnDestroy();
        attr = null;
        storeMgr = null;
    }
}
