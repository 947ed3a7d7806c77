/*
 * Defines the resource root folders for skin, accessory, cloth, decoration and trail assets, and
 * creates the SnakeSkinLibrary in Init, which always reports success.
 */
using Zalvolio;

public class SnakeSkinMgr : IManager
{
    public const string SkinResRoot = "SnakeSkin/Skin";
    public const string AccResRoot = "SnakeSkin/AccFx";
    public const string ClothResRoot = "SnakeSkin/Cloth";
    public const string DecorationResRoot = "SnakeSkin/Decoration";
    public const string TrailResRoot = "SnakeSkin/Trail";

    public SnakeSkinLibrary SkinLibrary { get; private set; }

    public bool Init()
    {
        SkinLibrary = new SnakeSkinLibrary();
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }
}
