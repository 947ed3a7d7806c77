/*
 * Halts a snake, then gives a fading acceleration burst when the button is released. Begin enters
 * the Pausing state; if the pause time runs out first, the skill simply ends. ReleaseButton during
 * the pause clears the halt and switches to Accelerating. Step dispatches on the state, and End
 * clears both halt flags and returns to None.
 */
using UnityEngine;

public class SpSkillPause : SpSkill {

    public float SkillPauseDurationSeconds = 3;                 // 暂停时间
    public float SkillPauseCDSeconds = 5;                       // 冷却时间
    public int SkillPauseMinEnergy = 100;                       // 最小触发能量
    public int SkillPauseEnergyDec = 0;                         // 按时间扣的能量
    public float SkillPauseAccelerateAddRatio = 5f;             // 对加速度的增量
    public float SkillPauseAccelerateAddInSeconds = 1f;         // 对加速度的增量加持续时间
    public float SkillPauseAccelerateAddDurationSeconds = 1.5f; // 释放加速度后持续时间

    // 内部参数
    float pauseLeftTime;                                        // 暂停剩余时间
    float accelerateLeftTime;                                   // 加速剩余时间
    float addedSpeedRatio;                                      // 速度增量
    /// <summary>
    /// None before Begin and after End, so Step does nothing in that state.
    /// </summary>
    SkillState state = SkillState.None;
    
    public SpSkillPause()
    {
        SpConfig SpConfig = Zalvolio.Manager.Get<SpConfig>();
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
            // Recomputed from the configured value minus the owner's reduction and clamped at
            // zero: 5 with a reduction of 2 gives 3, and a reduction of 8 gives 0.
            SkillPauseCDSeconds -= Zennemex.Attribute.ReduceSkillCD.Result(SkillPauseCDSeconds);
            SkillPauseCDSeconds = Mathf.Max(0, SkillPauseCDSeconds);
        }

        BeginPause();
    }
    
    public override void Step(float deltaTime)
    {
        base.Step(deltaTime);

        if (IsEnd) { return; }

        // End sets the state to None, so the switch below does nothing for a dead owner.
        if (Zennemex.Dead) { End(); }

		switch (state)
		{
		case SkillState.Pausing:            StepPausing(deltaTime);         break;
		case SkillState.Accelerating:       StepAccelerating(deltaTime);    break;
		}
    }
    
    public override void End()
    {
        base.End();
        IsEnd = true;
        state = SkillState.None;
        Zennemex.Attribute.IsHalt = false;
        Zennemex.Attribute.IsHaltAcc = false;
        Zennemex.Attribute.SetDirty();
    }
    
    public void ReleaseButton()
    {
        // Only acts during the pause; a release while accelerating or after the skill has ended is
        // ignored.
        if (state == SkillState.Pausing)
        {
            Zennemex.Attribute.IsHalt = false;
            Zennemex.Attribute.SetDirty();
            BeginAccelerate();
        }
    }
    
    //小状态
    public enum SkillState { 
        None = 0, 
        Pausing = 1, 
        Accelerating = 2, 
    }
	
	
	#region private functions
	
    void BeginPause()
	{
		state = SkillState.Pausing;
		Zennemex.Attribute.IsHalt = true;
		// IsHaltChanged is set only here, on entering the pause; End does not clear it.
		Zennemex.Attribute.IsHaltChanged = true;
		pauseLeftTime = SkillPauseDurationSeconds;
        Zennemex.Attribute.SetDirty();
	}
	
    bool CheckPauseEnd()
    {
        return pauseLeftTime <= 0;
    }
    
    void StepPausing(float deltaTime)
    {
		pauseLeftTime -= deltaTime;
		// Running out of pause time ends the skill without any acceleration phase.
		if (CheckPauseEnd()) { End(); }
    }
    
    void BeginAccelerate()
    {
        state = SkillState.Accelerating;
        accelerateLeftTime = SkillPauseAccelerateAddDurationSeconds;
        addedSpeedRatio = SkillPauseAccelerateAddRatio;
        // A starting ratio of 5 becomes a rate of 50000 in 1/10000 units.
        Zennemex.Attribute.AddAccSpeed.rate += (int)(addedSpeedRatio * 10000);
        Zennemex.Attribute.IsHaltAcc = true;
        Zennemex.Attribute.SetDirty();
    }
    
    void StepAccelerating(float deltaTime)
    {
        // Ends when the timer or the ratio reaches zero, taking off any boost still applied before
        // calling End.
        if (CheckAccelerateEnd())
        {
            if (addedSpeedRatio > 0)
            {
                Zennemex.Attribute.AddAccSpeed.rate -= (int)(addedSpeedRatio * 10000);
                Zennemex.Attribute.IsHaltAcc = false;
                Zennemex.Attribute.SetDirty();
            }
            End();
        }
        else {
            accelerateLeftTime -= deltaTime;
            // Removes the amount added last time, computed from the same pre-decay ratio, so the
            // rate stays balanced before the decayed amount is added back.
            Zennemex.Attribute.AddAccSpeed.rate -= (int)(addedSpeedRatio * 10000);
            // Fades the ratio linearly to 0 over the remaining time; e.g. ratio 5, 0.5 s left, 0.1
            // s step gives delta 1. At the final step the ratio can drop to or below 0, which is
            // then clamped; with no time left the whole ratio is taken off.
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
    
    bool CheckAccelerateEnd()
    {
        // Either condition ends the phase, so a configured ratio of zero ends it on the first
        // step.
        return accelerateLeftTime <= 0 || addedSpeedRatio <= 0;
    }
	
	#endregion
}
