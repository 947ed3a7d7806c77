// Stands in for the Unity engine (UnityEngine): Application, Time, Screen, Input (the touches a test queues), SystemInfo, Debug (to the console),
// PlayerPrefs (a file under persistentDataPath), Handheld, QualitySettings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, WP8Player = 26 }
    public enum SystemLanguage { Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian = 18, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }
    public enum ApplicationInstallMode { Unknown, Store, DeveloperBuild, Adhoc, Enterprise, Editor }
    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }
    public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }
    public enum DeviceType { Unknown, Handheld, Console, Desktop }
    public sealed class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }
    public enum OperatingSystemFamily { Other, MacOSX, Windows, Linux }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        static LogCallback s_Legacy;
        public static void RegisterLogCallback(LogCallback handler) { s_Legacy = handler; }
        public static void RegisterLogCallbackThreaded(LogCallback handler) { s_Legacy = handler; }
        internal static void Log(string msg, string trace, LogType type)
        {
            if (logMessageReceived != null) logMessageReceived(msg, trace, type);
            if (logMessageReceivedThreaded != null) logMessageReceivedThreaded(msg, trace, type);
            if (s_Legacy != null) s_Legacy(msg, trace, type);
        }

        static string s_Root;
        /// <summary>The checkout root: the first folder upward from the current directory holding Assets/ (or Game.csproj).</summary>
        internal static string RepoRoot
        {
            get
            {
                if (s_Root != null) return s_Root;
                foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                        if (Directory.Exists(Path.Combine(d.FullName, "Assets")) || File.Exists(Path.Combine(d.FullName, "Game.csproj")))
                            return s_Root = d.FullName;
                return s_Root = Directory.GetCurrentDirectory();
            }
        }
        static string s_Persistent;
        public static string persistentDataPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
                string p = !string.IsNullOrEmpty(env) ? env : (s_Persistent ?? (s_Persistent = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".oblarex-game")));
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static string temporaryCachePath { get { string p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; } }
        public static string dataPath { get { return Path.Combine(RepoRoot, "Assets"); } }
        public static string streamingAssetsPath { get { return Path.Combine(RepoRoot, "Assets", "StreamingAssets"); } }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isMobilePlatform { get { return true; } }
        public static bool isConsolePlatform { get { return false; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isFocused { get { return true; } }
        public static bool isShowingSplashScreen { get { return false; } }
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        public static ApplicationInstallMode installMode { get { return ApplicationInstallMode.Store; } }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = 30;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static string version { get { return "1.0.0"; } }
        public static string identifier { get { return "com.oblarex.snake"; } }
        public static string bundleIdentifier { get { return identifier; } }
        public static string productName { get { return "Snake"; } }
        public static string companyName { get { return "OblaRex"; } }
        public static string unityVersion { get { return "5.6.0f3"; } }
        public static string cloudProjectId { get { return ""; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static int loadedLevel { get { return SceneManagement.SceneManager.GetActiveScene().buildIndex; } }
        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }
        public static bool isLoadingLevel { get { return false; } }
        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
        public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }
        public static AsyncOperation LoadLevelAsync(string name) { return SceneManagement.SceneManager.LoadSceneAsync(name); }
        public static void Quit() { Debug.Log("Application.Quit"); EngineLoop.s_QuitRequested = true; }
        public static void Quit(int exitCode) { Quit(); }
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }
        public static void ExternalCall(string functionName, params object[] args) { }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static void CaptureScreenshot(string filename) { }
        public static bool HasUserAuthorization(UserAuthorization mode) { return true; }
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode) { return new AsyncOperation(); }
    }
    public enum UserAuthorization { WebCam = 1, Microphone = 2 }

    public static class Time
    {
        internal static float s_Time, s_DeltaTime, s_FixedTime;
        internal static int s_FrameCount;
        internal static bool s_InFixed;
        internal static float FrameDelta() { int r = Application.targetFrameRate; return 1f / (r > 0 ? r : 30); }
        public static float time { get { return s_InFixed ? s_FixedTime : s_Time; } }
        public static float deltaTime { get { return s_InFixed ? fixedDeltaTime : s_DeltaTime * timeScale; } }
        public static float unscaledTime { get { return s_Time; } }
        public static float unscaledDeltaTime { get { return s_DeltaTime; } }
        public static float smoothDeltaTime { get { return s_DeltaTime; } }
        public static float fixedTime { get { return s_FixedTime; } }
        public static float fixedUnscaledTime { get { return s_FixedTime; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get { return s_FrameCount; } }
        public static int renderedFrameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return s_Time; } }
        public static float timeSinceLevelLoad { get { return s_Time; } }
        public static int captureFramerate { get; set; }
    }

    public sealed class Resolution
    {
        public int width = 1280, height = 720, refreshRate = 60;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi { get { return 320f; } }
        public static bool fullScreen { get; set; } = true;
        public static int sleepTimeout { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }
        public static Resolution[] resolutions { get { return new[] { currentResolution }; } }
        public static Rect safeArea { get { return new Rect(0, 0, width, height); } }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        public static void SetResolution(int w, int h, bool full, int refresh) { SetResolution(w, h, full); }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9, A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127, Keypad1 = 257, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadMinus = 269, KeypadPlus = 270, UpArrow = 273, DownArrow, RightArrow, LeftArrow, Home = 278, End, PageUp, PageDown, F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, LeftShift = 304, RightShift = 303, LeftControl = 306, RightControl = 305, LeftAlt = 308, Menu = 319, Mouse0 = 323, Mouse1, Mouse2 }
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
        public float pressure { get; set; }
    }
    public struct AccelerationEvent { public Vector3 acceleration { get { return Vector3.zero; } } public float deltaTime { get { return 0f; } } }
    public sealed class Gyroscope
    {
        public bool enabled { get; set; }
        public Quaternion attitude { get { return Quaternion.identity; } }
        public Vector3 gravity { get { return new Vector3(0, -1, 0); } }
        public Vector3 rotationRate { get { return Vector3.zero; } }
        public Vector3 userAcceleration { get { return Vector3.zero; } }
        public float updateInterval { get; set; }
    }
    public enum IMECompositionMode { Auto, On, Off }

    /// <summary>Device input: the screen's touches, which a test queues (touchQueue); no keys, no buttons, no mouse.</summary>
    public static class Input
    {
        /// <summary>The touches of the frames to come, one array a frame (each finger's Began, then Moved or Stationary,
        /// then Ended, as a device reports them); each frame takes the next, no touch once the queue is empty.</summary>
        public static readonly Queue<Touch[]> touchQueue = new Queue<Touch[]>();
        static Touch[] s_Touches = new Touch[0];
        internal static void NextFrame() { s_Touches = touchQueue.Count > 0 ? touchQueue.Dequeue() : new Touch[0]; }
        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }
        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= s_Touches.Length) throw new ArgumentOutOfRangeException("index", "Index out of bounds.");
            return s_Touches[index];
        }
        public static bool touchSupported { get { return true; } }
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool mousePresent { get { return false; } }
        public static Vector3 mousePosition { get { return Vector3.zero; } }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static int accelerationEventCount { get { return 0; } }
        public static Gyroscope gyro { get; } = new Gyroscope();
        public static bool anyKey { get { return false; } }
        public static bool anyKeyDown { get { return false; } }
        public static string inputString { get { return ""; } }
        public static IMECompositionMode imeCompositionMode { get; set; }
        public static string compositionString { get { return ""; } }
        public static Vector2 compositionCursorPos { get; set; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKey(string name) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyDown(string name) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetKeyUp(string name) { return false; }
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static bool GetButton(string name) { return false; }
        public static bool GetButtonDown(string name) { return false; }
        public static bool GetButtonUp(string name) { return false; }
        public static float GetAxis(string name) { return 0f; }
        public static float GetAxisRaw(string name) { return 0f; }
        public static void ResetInputAxes() { }
    }

    public enum GraphicsDeviceType { OpenGLES2 = 8, OpenGLES3 = 11, Null = 4, Vulkan = 21 }
    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "0123456789abcdef0123456789abcdef"; } }
        public static string deviceModel { get { return "Headless Android"; } }
        public static string deviceName { get { return "headless"; } }
        public static DeviceType deviceType { get { return DeviceType.Handheld; } }
        public static string operatingSystem { get { return "Android OS 8.0.0 / API-26"; } }
        public static OperatingSystemFamily operatingSystemFamily { get { return OperatingSystemFamily.Linux; } }
        public static int systemMemorySize { get { return 4096; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static string graphicsDeviceName { get { return "Null"; } }
        public static string graphicsDeviceVendor { get { return "Null"; } }
        public static string graphicsDeviceVersion { get { return "OpenGL ES 3.0"; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static GraphicsDeviceType graphicsDeviceType { get { return GraphicsDeviceType.OpenGLES3; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static int maxTextureSize { get { return 4096; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return "ARMv7"; } }
        public static int processorFrequency { get { return 2000; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static int supportedRenderTargetCount { get { return 1; } }
        public static float batteryLevel { get { return 1f; } }
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
        public static bool SupportsTextureFormat(TextureFormat format) { return true; }
    }

    public static class Handheld
    {
        public static void Vibrate() { }
        public static void PlayFullScreenMovie(string path) { }
        public static void StartActivityIndicator() { }
        public static void StopActivityIndicator() { }
        public static void SetActivityIndicatorStyle(int style) { }
        public static bool use32BitDisplayBuffer { get; set; }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; }
        public static int masterTextureLimit { get; set; }
        public static float shadowDistance { get; set; }
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static string[] names { get { return new[] { "Low", "Medium", "High" }; } }
        static int s_Level = 1;
        public static int GetQualityLevel() { return s_Level; }
        public static void SetQualityLevel(int index) { s_Level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = index; }
    }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }
    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }
        bool logEnabled { get; set; }
        LogType filterLogType { get; set; }
        void Log(object message);
        void Log(string tag, object message);
        void LogWarning(string tag, object message);
        void LogError(string tag, object message);
    }
    public class Logger : ILogger
    {
        public ILogHandler logHandler { get; set; }
        public bool logEnabled { get; set; } = true;
        public LogType filterLogType { get; set; } = LogType.Log;
        public Logger(ILogHandler handler) { logHandler = handler; }
        public void Log(object message) { if (logEnabled) Debug.Log(message); }
        public void Log(string tag, object message) { if (logEnabled) Debug.Log(tag + ": " + message); }
        public void LogWarning(string tag, object message) { if (logEnabled) Debug.LogWarning(tag + ": " + message); }
        public void LogError(string tag, object message) { if (logEnabled) Debug.LogError(tag + ": " + message); }
        public void LogFormat(LogType logType, Object context, string format, params object[] args) { if (logEnabled) Debug.Write(logType, string.Format(format, args)); }
        public void LogException(Exception exception, Object context) { if (logEnabled) Debug.LogException(exception); }
    }

    /// <summary>Writes every log line to the console.</summary>
    public static class Debug
    {
        public static ILogger unityLogger { get; } = new Logger(null);
        public static ILogger logger { get { return unityLogger; } }
        public static bool isDebugBuild { get { return true; } }
        public static bool developerConsoleVisible { get; set; }
        internal static void Write(LogType type, string msg)
        {
            string prefix = type == LogType.Log ? "" : type == LogType.Warning ? "[Warning] " : "[" + type + "] ";
            Console.WriteLine(prefix + msg);
            Application.Log(msg, "", type);
        }
        static string Str(object m) { return m == null ? "Null" : m.ToString(); }
        public static void Log(object message) { Write(LogType.Log, Str(message)); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogFormat(string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogFormat(Object context, string format, params object[] args) { Log(string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, Str(message)); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogWarningFormat(string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogWarningFormat(Object context, string format, params object[] args) { LogWarning(string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, Str(message)); }
        public static void LogError(object message, Object context) { LogError(message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogErrorFormat(Object context, string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.ToString()); }
        public static void LogException(Exception exception, Object context) { LogException(exception); }
        public static void LogAssertion(object message) { Write(LogType.Assert, Str(message)); }
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, Str(message)); }
        public static void Assert(bool condition, string message) { if (!condition) Write(LogType.Assert, message); }
        public static void AssertFormat(bool condition, string format, params object[] args) { if (!condition) Write(LogType.Assert, string.Format(format, args)); }
        public static void Break() { }
        public static void ClearDeveloperConsole() { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    /// <summary>Key/value settings kept in a plain text file (PlayerPrefs.txt) under Application.persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_Values;
        static string s_Path;
        static Dictionary<string, string> Values
        {
            get
            {
                string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
                if (s_Values != null && s_Path == path) return s_Values;
                s_Path = path;
                s_Values = new Dictionary<string, string>();
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) s_Values[Unescape(line.Substring(0, i))] = Unescape(line.Substring(i + 1));
                    }
                return s_Values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length) { char c = s[++i]; b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c); }
                else b.Append(s[i]);
            }
            return b.ToString();
        }
        public static void Save()
        {
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in Values) b.Append(Escape(kv.Key)).Append('\t').Append(Escape(kv.Value)).Append('\n');
            File.WriteAllText(s_Path, b.ToString(), Encoding.UTF8);
        }
        static void Set(string key, string v) { Values[key] = v; Save(); }
        public static void SetInt(string key, int value) { Set(key, "i" + value); }
        public static void SetFloat(string key, float value) { Set(key, "f" + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s" + value); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            string v; int r;
            return Values.TryGetValue(key, out v) && v.Length > 0 && v[0] == 'i' && int.TryParse(v.Substring(1), out r) ? r : defaultValue;
        }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            string v; float r;
            return Values.TryGetValue(key, out v) && v.Length > 0 && v[0] == 'f' && float.TryParse(v.Substring(1), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out r) ? r : defaultValue;
        }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) && v.Length > 0 && v[0] == 's' ? v.Substring(1) : defaultValue;
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
    }
}
