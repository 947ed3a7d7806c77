/// <summary>
/// Resource folders of the snake skin parts, the same roots as SnakeSkinMgr.AccResRoot, ClothResRoot and DecorationResRoot.
/// </summary>
public static class SnakeSkinPaths
{
    public const string SkinBasePath_ACCFX = "SnakeSkin/AccFx";
    public const string SkinBasePath_CLOTH = "SnakeSkin/Cloth";
    public const string SkinBasePath_DECO = "SnakeSkin/Decoration";
}
