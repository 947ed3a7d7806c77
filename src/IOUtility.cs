using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Files kept in a folder of the cache (Application.temporaryCachePath/dir/fileName), as the
/// texture managers keep downloaded pictures: read back, or null when absent; saved, with the
/// folder made on the first save.
/// </summary>
public class IOUtility
{
    public static string GetCacheDirPath(string dir)
    {
        return Application.temporaryCachePath + "/" + dir;
    }

    public static string GetCacheFilePath(string dir, string fileName)
    {
        return GetCacheDirPath(dir) + "/" + fileName;
    }

    /// <summary>
    /// The file's bytes, or null when it does not exist or cannot be read.
    /// </summary>
    public static byte[] ReadFile(string dir, string fileName)
    {
        string filePath = GetCacheFilePath(dir, fileName);
        if (!File.Exists(filePath))
        {
            return null;
        }
        try
        {
            return File.ReadAllBytes(filePath);
        }
        catch (Exception e)
        {
            Debug.LogError("IOUtility.ReadFile " + filePath + ": " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// Writes the bytes over any earlier file of that name.
    /// </summary>
    public static bool SaveFile(string dir, string fileName, byte[] data)
    {
        if (data == null)
        {
            return false;
        }
        string dirPath = GetCacheDirPath(dir);
        try
        {
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            File.WriteAllBytes(GetCacheFilePath(dir, fileName), data);
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("IOUtility.SaveFile " + dirPath + "/" + fileName + ": " + e.Message);
            return false;
        }
    }
}
