using System.IO;
using UnityEngine;

/// <summary>
/// The app (program) version and the source (resource) version the update service has applied.
/// Load reads the app version shipped in Resources; the source version is kept in the persistent
/// folder, so a resource update survives a restart.
/// </summary>
public class Version
{
    public static string VersionFilename = "version";
    public static string AppFileVersionFileName = "appversion.txt";
    public static string SourceVersionFileName = "dolphin_source_version.txt";
    public static string Md5FileName = "md5.txt";
    public static string ServerFileName = "Server.txt";

    public static string AppVersion = "1.0.0.0";

    /// <summary>
    /// The program version as the update service counts it.
    /// </summary>
    public static string DolphinProgramVersion
    {
        get { return AppVersion; }
    }

    /// <summary>
    /// The resource version: the one last applied by an update, else the app's own.
    /// </summary>
    public static string DolphinSourceVersion
    {
        get
        {
            string path = SourceVersionPath;
            if (File.Exists(path))
            {
                string v = File.ReadAllText(path).Trim();
                if (v.Length > 0)
                    return v;
            }
            return AppVersion;
        }
        set
        {
            string path = SourceVersionPath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, value);
        }
    }

    public static string AppSourceVersionStr
    {
        get { return AppVersion + "_" + DolphinSourceVersion; }
    }

    public static string VersionForPandora
    {
        get { return DolphinSourceVersion; }
    }

    private static string SourceVersionPath
    {
        get { return Path.Combine(Application.persistentDataPath, SourceVersionFileName); }
    }

    public static void Load()
    {
        TextAsset text = Resources.Load<TextAsset>(VersionFilename);
        if (text != null && text.text.Trim().Length > 0)
        {
            AppVersion = text.text.Trim();
        }
        Debug.Log("Version: app " + AppVersion + ", source " + DolphinSourceVersion);
    }
}
