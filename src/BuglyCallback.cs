/*
 * Abstract hook that receives one Unity log message's text, stack trace and type.
 */
using UnityEngine;

public abstract class BuglyCallback {
    public abstract void OnApplicationLogCallbackHandler(string condition, string stackTrace, LogType type);
}
