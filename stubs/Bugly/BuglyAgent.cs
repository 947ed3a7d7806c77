// Stand-in for the Bugly crash-report SDK's Unity agent (BuglyAgent, LogSeverity): there is no crash
// server here, so a printed log line goes to the engine's log under its severity.
using UnityEngine;

public enum LogSeverity
{
    LogError,
}

public static class BuglyAgent
{
    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        string msg = args != null && args.Length > 0 ? string.Format(format, args) : format;
        Debug.LogError("[Bugly] [" + level + "] " + msg);
    }
}
