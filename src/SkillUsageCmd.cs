/// <summary>
/// Skill ids the renderer asks the native battle config about (the protocol's SnakeSkillType numbers).
/// </summary>
public static class SkillUsageCmd
{
    public const int INVISIBLE = (int)Protocol.SnakeSkillType.SST_Invisiable;
}
