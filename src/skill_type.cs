/// <summary>
/// Skill button keys of HUD_SkillButtons: the protocol's SnakeSkillType numbers of each skill.
/// </summary>
public enum skill_type
{
    ACC = Protocol.SnakeSkillType.SST_Accelerate,
    STEALTH = Protocol.SnakeSkillType.SST_Invisiable,
    SUMMON = Protocol.SnakeSkillType.SST_Tracing,
    DETECT = Protocol.SnakeSkillType.SST_Scout,
}
