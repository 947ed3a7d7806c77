/// <summary>
/// Resource paths of the snake skin parts, under the roots SnakeSkinPaths names:
/// "{root}/{name}/{name}_{suffix}" ("_{level}" added from level 1 on), or "{root}/{name}/{file}" when a file is given.
/// </summary>
public static class SnakePartResPath
{
    /// <summary>
    /// Set when the skin resources are loaded on demand, not preloaded.
    /// </summary>
    public static bool SlowLoading;

    public static string GetFullResPath(SnakePartType type, string name, string suffix, int level, string file = null)
    {
        string root;
        switch (type)
        {
            case SnakePartType.Acc:
            case SnakePartType.Halo:
                root = SnakeSkinPaths.SkinBasePath_ACCFX;
                break;
            case SnakePartType.Cloth:
                root = SnakeSkinPaths.SkinBasePath_CLOTH;
                break;
            case SnakePartType.Deco:
                root = SnakeSkinPaths.SkinBasePath_DECO;
                break;
            case SnakePartType.Tail:
                root = SnakeSkinPaths.SkinBasePath_TRAIL;
                break;
            default:
                root = SnakeSkinPaths.SkinBasePath_SKIN;
                break;
        }
        if (!string.IsNullOrEmpty(file))
            return string.Format("{0}/{1}/{2}", root, name, file);
        if (level > 0)
            return string.Format("{0}/{1}/{1}_{2}_{3}", root, name, suffix, level);
        return string.Format("{0}/{1}/{1}_{2}", root, name, suffix);
    }
}
