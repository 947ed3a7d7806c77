/// <summary>
/// Resource folders of the snake skin parts, the same roots as SnakeSkinMgr.SkinResRoot, AccResRoot, ClothResRoot, DecorationResRoot and TrailResRoot.
/// </summary>
public static class SnakeSkinPaths
{
    public const string SkinBasePath_SKIN = "SnakeSkin/Skin";
    public const string SkinBasePath_ACCFX = "SnakeSkin/AccFx";
    public const string SkinBasePath_CLOTH = "SnakeSkin/Cloth";
    public const string SkinBasePath_DECO = "SnakeSkin/Decoration";
    public const string SkinBasePath_TRAIL = "SnakeSkin/Trail";
}
