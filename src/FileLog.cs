using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// A log kept in memory per area and written to a file under the persistent folder on Save, to
/// be sent along with a problem report. Nothing is kept while LogEnabled is off.
/// </summary>
public class FileLog
{
    public enum LogType
    {
        GLOBAL,
        BATTLE,
        PROTOCOL,
        LOCKSTEP,
    }

    public static bool LogEnabled = false;

    private static readonly Dictionary<LogType, FileLog> _logs = new Dictionary<LogType, FileLog>();

    private readonly LogType _type;
    private readonly StringBuilder _buffer = new StringBuilder();
    private bool _enabled = true;
    private string _openId = string.Empty;
    private string _token = string.Empty;
    private string _uid = string.Empty;

    public FileLog(LogType type)
    {
        _type = type;
    }

    public static FileLog GetFileLog(LogType type)
    {
        FileLog log;
        if (!_logs.TryGetValue(type, out log))
        {
            log = new FileLog(type);
            _logs.Add(type, log);
        }
        return log;
    }

    public string FilePath
    {
        get { return Path.Combine(Application.persistentDataPath, "log", _type.ToString().ToLower() + ".log"); }
    }

    public void SetAuth(string openId, string token, string uid)
    {
        _openId = openId;
        _token = token;
        _uid = uid;
    }

    public void SetLogEnabled(bool enabled)
    {
        _enabled = enabled;
    }

    public void Push(string msg)
    {
        if (!LogEnabled || !_enabled)
            return;
        _buffer.Append(DateTime.Now.ToString("HH:mm:ss.fff")).Append(' ').AppendLine(msg);
    }

    public void PushFormat(string format, params object[] args)
    {
        if (!LogEnabled || !_enabled)
            return;
        Push(args == null || args.Length == 0 ? format : string.Format(format, args));
    }

    /// <summary>
    /// Appends what was pushed since the last save to the file.
    /// </summary>
    public void Save()
    {
        if (_buffer.Length == 0)
            return;
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        File.AppendAllText(FilePath, _buffer.ToString());
        _buffer.Length = 0;
    }

    /// <summary>
    /// Saves the log and files a report beside it (sender, title, body and the attached files);
    /// there is no mail service, so the report stays in the log folder.
    /// </summary>
    public void SendEmail(string sender, string title, string content, List<string> files)
    {
        Save();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("From: " + sender + " (" + _openId + "/" + _uid + ")");
        sb.AppendLine("Subject: " + title);
        sb.AppendLine();
        sb.AppendLine(content);
        sb.AppendLine("Attached: " + FilePath);
        if (files != null)
        {
            foreach (string f in files)
                sb.AppendLine("Attached: " + f);
        }
        string path = Path.Combine(Application.persistentDataPath, "log", "report_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, sb.ToString());
    }
}
