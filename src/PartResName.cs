/// <summary>
/// Names of the default skin parts in the resource map tables (the accelerate effect default is the "Default" config, as in GetSkinData).
/// </summary>
public static class PartResName
{
    public const string Default = "Default";
    public const string DefaultMod = "Default";
}
