using System.Diagnostics;

/// <summary>
/// Developper log
/// This class work should be the same as UnityEngine.Debug. Use "using DevLog = UnityEngine.Debug;" to instead.
/// Besides, this class will output log to console if you define "CONSOLE_LOG" in Build Settings->Player Settings->Other Setttings->Scripting Define Symbols
/// </summary>
public class DevLog
{
    /// <summary>
    /// Calls are removed at compile time unless CONSOLE_LOG is defined, and their arguments are not
    /// evaluated.
    /// </summary>
    [Conditional("CONSOLE_LOG")]
    public static void Log(object message)
    {
        UnityEngine.Debug.Log(message);
    }

    [Conditional("CONSOLE_LOG")]
    public static void LogFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogFormat(format, args);
    }

    [Conditional("CONSOLE_LOG")]
    public static void LogWarning(object message)
    {
        UnityEngine.Debug.LogWarning(message);
    }

    [Conditional("CONSOLE_LOG")]
    public static void LogWarningFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogWarningFormat(format, args);
    }

    [Conditional("CONSOLE_LOG")]
    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    [Conditional("CONSOLE_LOG")]
    public static void LogErrorFormat(string format, params object[] args)
    {
        UnityEngine.Debug.LogErrorFormat(format, args);
    }

    /// <summary>
    /// Only kept when devtracer is defined; it logs as an error with a "#z# " prefix.
    /// </summary>
    [Conditional("devtracer")]
    public static void z(string format, params object[] args)
    {
        // The prefix becomes part of the format string, so braces in the format are still parsed.
        UnityEngine.Debug.LogErrorFormat("#z# " + format, args);
    }
}
