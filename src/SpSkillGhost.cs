/*
 * Makes a snake invisible and faster for a fixed time. Begin turns invisibility on and adds speed
 * bonuses, Step counts the time down, and End removes exactly the bonuses Begin added, so the two
 * must stay paired.
 */
using UnityEngine;

public class SpSkillGhost : SpSkill {
    
    /// <summary>
    /// Defaults used when SpConfig is unavailable; the constructor otherwise replaces them from the
    /// snake configuration.
    /// </summary>
    public float SkillInvisibleDurationSeconds = 3;             // 隐身时间
    public float SkillInvisibleCDSeconds = 60;                  // 冷却时间
    public int SkillInvisibleMinEnergy = 30;                    // 最小触发能量
    public int SkillInvisibleEnergyDec = 0;                     // 按时间扣的能量
    public float SkillInvisibleSpeedAddRatio = 0.5f;            // 速度加成
    public float SkillInvisibleAccSpeedAddRatio = 0.3f;         // 加速度的速度加成

    // 内部参数
    private float leftTime;

    public SpSkillGhost()
    {
        SpConfig SpConfig = Zalvolio.Manager.Get<SpConfig>();
        if (SpConfig == null) {
            return;
        }
        SkillInvisibleDurationSeconds = SpConfig.SnakeConf.SkillInvisibleDurationSeconds;
        SkillInvisibleCDSeconds = SpConfig.SnakeConf.SkillInvisibleCDSeconds;
        SkillInvisibleMinEnergy = SpConfig.SnakeConf.SkillInvisibleMinEnergy;
        SkillInvisibleEnergyDec = SpConfig.SnakeConf.SkillInvisibleEnergyDec;
        SkillInvisibleSpeedAddRatio = SpConfig.SnakeConf.SkillInvisibleSpeedAddRatio;
        SkillInvisibleAccSpeedAddRatio = SpConfig.SnakeConf.SkillInvisibleAccSpeedAddRatio;
        // Also stores the configured duration in GameData.Instance.
        GameData.Instance.stealthSkillTime = SpConfig.SnakeConf.SkillInvisibleDurationSeconds;
    }
    
    public override void Begin()
    {
        base.Begin();
        //Setting CoolDown and avoid be viciously changed.
        SpConfig SpConfig = Zalvolio.Manager.Get<SpConfig>();
        if (SpConfig != null)
        {
            SkillInvisibleCDSeconds = SpConfig.SnakeConf.SkillInvisibleCDSeconds;
            // Cooldown is recomputed on each Begin from the configured value minus the owner's
            // reduction, never below zero: 60 with a reduction of 15 gives 45, and a reduction of
            // 70 gives 0.
            SkillInvisibleCDSeconds -= Zennemex.Attribute.ReduceSkillCD.Result(SkillInvisibleCDSeconds);
            SkillInvisibleCDSeconds = Mathf.Max(0, SkillInvisibleCDSeconds);
        }
        Zennemex.Attribute.IsInvisible = true;
        leftTime = SkillInvisibleDurationSeconds;
        // Rates are in units of 1/10000, so a ratio of 0.5 adds 5000 and 0.3 adds 3000.
        Zennemex.Attribute.AddMoveSpeed.rate += (int)(SkillInvisibleSpeedAddRatio * 10000);
        Zennemex.Attribute.AddAccSpeed.rate += (int)(SkillInvisibleAccSpeedAddRatio * 10000);
        Zennemex.Attribute.SetDirty();
    }
    
    public override void Step(float deltaTime)
    {
        base.Step(deltaTime);
        
        if (IsEnd) { return; }

        // A dead owner ends the skill at once.
        if (Zennemex.Dead) { End(); }

        leftTime -= deltaTime;
		
        // With a 3 s duration and 0.5 s frames, the sixth step brings leftTime to 0 and ends the
        // skill.
        if (CheckEnd()) { End(); return; }
    }
    
    public override void End()
    {
        base.End();
        IsEnd = true;
        Zennemex.Attribute.IsInvisible = false;
        // Subtracts the same truncated amounts Begin added, restoring the previous rates.
        Zennemex.Attribute.AddMoveSpeed.rate -= (int)(SkillInvisibleSpeedAddRatio * 10000);
        Zennemex.Attribute.AddAccSpeed.rate -= (int)(SkillInvisibleAccSpeedAddRatio * 10000);
        Zennemex.Attribute.SetDirty();
    }
    // private functions.
    bool CheckEnd()
    {
        return leftTime <= 0;
    }
    
}
