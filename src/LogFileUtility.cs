/*
 * Writes battle log lines to files in a BattleLog folder under persistent storage, through a
 * lazily created singleton. CreateFile must be called first to choose and create the target file;
 * WriteToFile then appends timestamped lines to it.
 */
using System;
using System.IO;
using UnityEngine;


/// <summary>
/// Log文件工具类
/// </summary>
public class LogFileUtility
{
    static LogFileUtility instance = null;
    LogFileUtility() { }

    public static LogFileUtility Instance
    {
        get
        {
            if (null == instance)
            {
                instance = new LogFileUtility();
                instance.Init();
            }
            return instance;
        }
    }

    // 当前日志文件路径名称
    string currentLogFileName = string.Empty;

    // Log文件持久化目录
    public string PersistentPath
    {
        get { return Path.Combine(Application.persistentDataPath, "BattleLog"); }
    }

    void Init()
    {
    }

    public void CreateFile(string name)
    {
        currentLogFileName = Path.Combine(this.PersistentPath, name);

        if (!Directory.Exists(this.PersistentPath))
        {
            Directory.CreateDirectory(PersistentPath);
        }

        // File.Create truncates any existing file of that name, so each call starts an empty log.
        FileStream fs = File.Create(currentLogFileName);
        fs.Close();
    }

    /// <summary>
    /// Opens, appends one line and closes on every call. Any exception is swallowed, including the
    /// one caused by the empty path before CreateFile, so logging never throws.
    /// </summary>
    public void WriteToFile(string txt)
    {
        try
        {
            // 写入Log信息
            FileStream fs = File.Open(currentLogFileName, FileMode.Append);
            StreamWriter sw = new StreamWriter(fs);
            try
            {
                sw.WriteLine(string.Format("[{0})]       ", DateTime.Now.ToString()) + txt);
            }
            finally
            {
                sw.Close();
                fs.Close();
            }
        }
        catch
        {

        }
    }
}
