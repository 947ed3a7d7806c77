/// <summary>
/// Modes a skill effect applies in (the numbers of SPGame.SpMode listed in a SkillEffect's ModeArray).
/// </summary>
public enum SkillEffectMode
{
    effectPVP = 2,
}
