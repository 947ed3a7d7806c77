/*
 * Applies the skills bound to a skin: ApplyEffect looks up the skin's base config and passes each
 * listed skill id, in order, to ApplyEffectRaw; a skin with no config adds nothing.
 */
using UnityEngine;
using PbProtocol;

public class SpSkillEffect : SpEffectBase {
    private Zalvolio.StoreManager storeMgr;
    private Zalvolio.ServerConfigManager svrCfgMgr;

    public SpSkillEffect() {

    }

    public override void Init() {
        base.Init();
        storeMgr = Zalvolio.Manager.Get<Zalvolio.StoreManager>();
        svrCfgMgr = Zalvolio.Manager.Get<Zalvolio.ServerConfigManager>();
    }

    public void ApplyEffect(SPSnake snake, int skinId) {
        // Nothing is applied unless Init found a store manager.
        if(storeMgr == null) return;

        t_SkinBasicInfo skinInfo = svrCfgMgr.GetSkinBaseCfg(skinId);
        if (skinInfo == null) {
            return;
        }

        for (int i = 0; i < skinInfo.SkillArray.Count; i++) {
            ApplyEffectRaw(snake, skinInfo.SkillArray[i]);
        }
    }

    public override void OnDestroy() {
        base.OnDestroy();
        storeMgr = null;
    }
}
