/// <summary>
/// Skill button keys of HUD_SkillButtons: the protocol's SnakeSkillType numbers of each skill.
/// </summary>
public enum skill_type
{
    ACC = (int)Protocol.SnakeSkillType.SST_Accelerate,
    STEALTH = (int)Protocol.SnakeSkillType.SST_Invisiable,
    SUMMON = (int)Protocol.SnakeSkillType.SST_Tracing,
    DETECT = (int)Protocol.SnakeSkillType.SST_Scout,
}
