// Stand-in for the uLua runtime's global Debugger class: logging that the runtime and the game call,
// handed to UnityEngine.Debug while useLog is on.
using UnityEngine;

public static class Debugger
{
    public static bool useLog = true;

    public static void Log(string str, params object[] args)
    {
        if (useLog)
            Debug.Log(args.Length > 0 ? string.Format(str, args) : str);
    }

    public static void LogWarning(string str, params object[] args)
    {
        if (useLog)
            Debug.LogWarning(args.Length > 0 ? string.Format(str, args) : str);
    }

    public static void LogError(string str, params object[] args)
    {
        Debug.LogError(args.Length > 0 ? string.Format(str, args) : str);
    }
}
