/// <summary>
/// Resource folders of the snake skin parts: SnakeSkinMgr's roots under the names the skin configs use.
/// </summary>
public static class SnakeSkinPaths
{
    public const string SkinBasePath_SKIN = SnakeSkinMgr.SkinResRoot;
    public const string SkinBasePath_ACCFX = SnakeSkinMgr.AccResRoot;
    public const string SkinBasePath_CLOTH = SnakeSkinMgr.ClothResRoot;
    public const string SkinBasePath_DECO = SnakeSkinMgr.DecorationResRoot;
    public const string SkinBasePath_TRAIL = SnakeSkinMgr.TrailResRoot;
}
