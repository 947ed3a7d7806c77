/// <summary>
/// Process-wide start parameters that scripts and network code read before any manager exists.
/// The base paths are those of Zalvolio.App; debugMode and loadFromBundles mirror App's "debug"
/// and "loadFromBundles" settings.
/// </summary>
public static class AppParams
{
    public const string ResBasePath = Zalvolio.App.ResBasePath;
    public const string LuaBasePath = Zalvolio.App.LuaBasePath;

    public static ulong uid;
    public static string openID = string.Empty;

    /// <summary>
    /// A development build: console log on and debug paths taken.
    /// </summary>
    public static bool debugMode = true;
    public static bool loadFromBundles = true;

    public static bool IsDebug
    {
        get { return debugMode; }
    }

    public static bool ShowConsoleLog
    {
        get { return debugMode; }
    }
}
