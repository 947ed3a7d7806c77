/*
 * A speed boost skill. Begin recomputes the cooldown from config minus the snake's cooldown
 * reduction, then adds the full boost ratio, scaled by 10000, to the snake's accelerate-speed
 * rate. Each Step swaps the old bonus for a smaller one, fading it linearly to zero. Once the time
 * or the ratio runs out, Step removes any remaining bonus and calls End. Begin must run before
 * Step, since Step reads the remaining time and ratio that Begin sets.
 */
using UnityEngine;

public class SpSkillShoot : SpSkill {

    public float SkillPauseDurationSeconds = 3;                 // 暂停时间
    public float SkillPauseCDSeconds = 5;                       // 冷却时间
    public int SkillPauseMinEnergy = 100;                       // 最小触发能量
    public int SkillPauseEnergyDec = 0;                         // 按时间扣的能量
    public float SkillPauseAccelerateAddRatio = 5;             // 对加速度的增量
    public float SkillPauseAccelerateAddInSeconds = 1;         // 对加速度的增量加持续时间
    public float SkillPauseAccelerateAddDurationSeconds = 1.5f; // 释放加速度后持续时间

    // 内部参数
    float accelerateLeftTime;                                   // 加速剩余时间
    float addedSpeedRatio;                                      // 速度增量

    public SpSkillShoot()
    {
        SpConfig SpConfig = Zalvolio.Manager.Get<SpConfig>();
        // Without a config manager, the field defaults above stay in effect.
        if (SpConfig == null)
        {
            return;
        }
        SkillPauseDurationSeconds = SpConfig.SnakeConf.SkillPauseDurationSeconds;
        SkillPauseCDSeconds = SpConfig.SnakeConf.SkillPauseCDSeconds;
        SkillPauseMinEnergy = SpConfig.SnakeConf.SkillPauseMinEnergy;
        SkillPauseEnergyDec = SpConfig.SnakeConf.SkillPauseEnergyDec;
        SkillPauseAccelerateAddRatio = SpConfig.SnakeConf.SkillPauseAccelerateAddRatio;
        SkillPauseAccelerateAddDurationSeconds = SpConfig.SnakeConf.SkillPauseAccelerateAddDurationSeconds;
        SkillPauseAccelerateAddInSeconds = SpConfig.SnakeConf.SkillPauseAccelerateAddInSeconds;
    }

    public override void Begin()
    {
        base.Begin();

        //Setting CoolDown and avoid be viciously changed.
        SpConfig SpConfig = Zalvolio.Manager.Get<SpConfig>();
        if (SpConfig != null)
        {
            SkillPauseCDSeconds = SpConfig.SnakeConf.SkillPauseCDSeconds;
            SkillPauseCDSeconds -= Zennemex.Attribute.ReduceSkillCD.Result(SkillPauseCDSeconds);
            // Clamps so that a reduction larger than the base gives a zero cooldown, not a
            // negative one; e.g. base 5 with reduction 6 gives 0.
            SkillPauseCDSeconds = Mathf.Max(0, SkillPauseCDSeconds);
        }

        // Unlike the pause skill, there is no halt phase: the boost starts at once and fades like
        // the pause skill's accelerate phase.
        accelerateLeftTime = SkillPauseAccelerateAddDurationSeconds;
        addedSpeedRatio = SkillPauseAccelerateAddRatio;
        // The ratio is stored as an int rate scaled by 10000, so a ratio of 5 adds 50000.
        Zennemex.Attribute.AddAccSpeed.rate += (int)(addedSpeedRatio * 10000);
        Zennemex.Attribute.IsHaltAcc = true;
        Zennemex.Attribute.SetDirty();
    }

    public override void Step(float deltaTime)
    {
        base.Step(deltaTime);

        if (IsEnd) { return; }

        // Dying ends the skill, but this step still runs, so End can run twice and the remaining
        // boost is removed afterwards.
        if (Zennemex.Dead) { End(); }

        if (CheckEnd())
        {
            // When the ratio has already faded to 0, the per-frame swap has left no bonus in the
            // rate.
            if (addedSpeedRatio > 0)
            {
                Zennemex.Attribute.AddAccSpeed.rate -= (int)(addedSpeedRatio * 10000);
                Zennemex.Attribute.IsHaltAcc = false;
                Zennemex.Attribute.SetDirty();
            }
            End();
        }
        else
        {
            accelerateLeftTime -= deltaTime;
            // The previous frame's bonus is taken off first, so the rate holds only the current
            // ratio.
            Zennemex.Attribute.AddAccSpeed.rate -= (int)(addedSpeedRatio * 10000);
            // With no time left the whole ratio is taken off.
            float delta = accelerateLeftTime > 0 ? addedSpeedRatio / accelerateLeftTime * deltaTime : addedSpeedRatio;
            addedSpeedRatio -= delta;
            if (addedSpeedRatio <= 0)
            {
                addedSpeedRatio = 0;
            }
            Zennemex.Attribute.AddAccSpeed.rate += (int)(addedSpeedRatio * 10000);
            Zennemex.Attribute.SetDirty();
        }
    }

    public override void End()
    {
        base.End();
        // Setting IsEnd makes later Step calls return at once.
        IsEnd = true;
        Zennemex.Attribute.IsHaltAcc = false;
        Zennemex.Attribute.SetDirty();
    }

    bool CheckEnd()
    {
        return accelerateLeftTime <= 0 || addedSpeedRatio <= 0;
    }
}
