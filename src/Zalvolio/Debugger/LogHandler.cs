using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio.Debugger
{
    /// <summary>
    /// One line of the log the debug console shows.
    /// </summary>
    public class LogItem
    {
        public LogType logType;
        public string context;
    }

    /// <summary>
    /// Collects the engine's log messages (between Init and Terminiate) for the debug console.
    /// </summary>
    public class LogHandler
    {
        public List<LogItem> logs = new List<LogItem>();

        public void Init()
        {
            Application.logMessageReceived += OnLog;
        }

        public void Terminiate()
        {
            Application.logMessageReceived -= OnLog;
        }

        public void Clear()
        {
            logs.Clear();
        }

        void OnLog(string condition, string stackTrace, LogType type)
        {
            logs.Add(new LogItem { logType = type, context = condition });
        }
    }
}
