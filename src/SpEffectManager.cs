/*
 * Front for the three effect sources a snake can get: skin skills, adornment skills and level
 * bonuses, each built and initialised in Init and released in OnDestroy. It also computes energy
 * values on death and revive from profile tables, choosing the PVP or non-PVP growth row from the
 * current game mode.
 */
using UnityEngine;
using Zalvolio;
using OblaRex;

public class SpEffectManager {
    private SpSkillEffect skillEffect;

    private SpAdornEffect adornEffect;

    private SpLevelEffect levelEffect;

    public SpEffectManager() {

    }

    public void Init() {
        skillEffect = new SpSkillEffect();
        skillEffect.Init();

        adornEffect = new SpAdornEffect();
        adornEffect.Init();

        levelEffect = new SpLevelEffect();
        levelEffect.Init();
    }

    public void ApplySkinEffect(SPSnake snake, int skinId) {
        skillEffect.ApplyEffect(snake, skinId);
    }

    public void ApplyAdronEffect(SPSnake snake) {
        adornEffect.ApplyEffect(snake);
    }

    public void ApplyLevelEffect(SPSnake snake) {
        levelEffect.Apply(snake);
    }

    /// <summary>
    /// Looks up the growth row for the energy at death; no matching row yields 0 energy kept.
    /// </summary>
    public float GetRebornAddValueFromGrowUp(float lastEnergy) {
        Profile.SnakeGrowUpInfo snakeGrowUpInfo = Manager.Get<ProfileMgr>().SnakeGrowUp.GetSnakeGrowUpInfo(lastEnergy, false, SPGame.Mode == SPGame.SpMode.PVP);
        if(snakeGrowUpInfo == null) {
            return 0.0f;
        }
        return snakeGrowUpInfo.DeadKeepEnergy;
    } 

    public float GetDeadEnergyFromGrowUp(float lastEnergy) {
        Profile.SnakeGrowUpInfo snakeGrowUpInfo = Manager.Get<ProfileMgr>().SnakeGrowUp.GetSnakeGrowUpInfo(lastEnergy, false, SPGame.Mode == SPGame.SpMode.PVP);
        if(snakeGrowUpInfo == null) {
            return 0.0f;
        }
        return snakeGrowUpInfo.DeadDropEnergy;
    } 

    /// <summary>
    /// Scales the last energy by the revive ratio for this revive count; for example, a ratio of
    /// 0.5 with 800 energy keeps 400.
    /// </summary>
    public float GetRebornAddValueFromRevive(int reviveTime, float lastEnergy, bool cost = false) {
        float ratio = Manager.Get<ProfileMgr>().snakeReviveConf.GetRetainLengthRatio(reviveTime, cost);
        return ratio * lastEnergy;
    }

    /// <summary>
    /// The null checks make repeated calls harmless; Init must run again before any Apply method is
    /// used.
    /// </summary>
    public void OnDestroy() {
        if(skillEffect != null) {
            skillEffect.OnDestroy();
            skillEffect = null;
        }

        if(adornEffect != null) {
            adornEffect.OnDestroy();
            adornEffect = null;
        }

        if(levelEffect != null) {
            levelEffect.OnDestroy();
            levelEffect = null;
        }
    }
}
