using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using uLuaInterface;

/// <summary>
/// Helpers shared by the game and its scripts: texts, logs and crash reports, waiting and lock
/// screens, time and day bookkeeping, 64-bit ids as strings, files, and small interface fixes.
/// </summary>
public static class Util
{
    private const string PrefKey_LastSessionDay = "Util_LastSessionDay";
    private const string PrefKey_FirstSessionToday = "Util_FirstSessionToday";
    private const string AtlasConfigPath = "Atlas/SpritesConfig";

    private static bool _isFirstSessionToday;

    #region build and platform

    public static bool IsEditor()
    {
        return Application.isEditor;
    }

    /// <summary>
    /// A released build: no debug mode.
    /// </summary>
    public static bool IsDistributionVersion()
    {
        return !AppParams.IsDebug;
    }

    public static bool IsDebugMode()
    {
        return AppParams.debugMode;
    }

    public static bool IsDebug()
    {
        return AppParams.IsDebug;
    }

    /// <summary>
    /// The update service (IIPS) checks the version before the launch; set by "useApolloIIPS" in
    /// the init files.
    /// </summary>
    public static bool UseApolloIIPS()
    {
        GameSettings settings = Manager.Get<GameSettings>();
        return settings != null && settings.Get<bool>("useApolloIIPS");
    }

    /// <summary>
    /// Press (performance test) build, set by "forPress" in the init files.
    /// </summary>
    public static bool ForPressPress()
    {
        GameSettings settings = Manager.Get<GameSettings>();
        return settings != null && settings.Get<bool>("forPress");
    }

    public static string Platform()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                return "UNITY_IOS";
            case RuntimePlatform.Android:
                return "UNITY_ANDROID";
            default:
                return "UNITY_STANDALONE";
        }
    }

    public static bool IsIPhoneX()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer && Screen.width * 1f / Screen.height > 2.1f;
    }

    public static bool ScreenWiderThan16To9()
    {
        return Screen.height > 0 && Screen.width * 9 > Screen.height * 16;
    }

    public static bool IsWifi
    {
        get { return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork; }
    }

    public static bool IsRootedOrJailBroken()
    {
        return false;
    }

    public static bool IsNotificationEnabled()
    {
        return false;
    }

    public static string GetPushNotificationDeviceToken()
    {
        return string.Empty;
    }

    public static bool IsDiskFull(long needKB)
    {
        try
        {
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(Application.persistentDataPath)));
            return drive.AvailableFreeSpace / 1024 < needKB;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static void QuitGame()
    {
        Application.Quit();
    }

    public static void CopyToClipboard(string text)
    {
        GUIUtility.systemCopyBuffer = text;
    }

    public static void OpenStorePage()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
    }

    public static void OpenCommentWindow()
    {
        OpenStorePage();
    }

    public static void Test_OpenStoreCommentPage_Wechat()
    {
        OpenStorePage();
    }

    /// <summary>
    /// Reports a rating prompt operation; the answer is the operation type itself.
    /// </summary>
    public static void ReportCommentOp(int opType, int scene, Action<int> callback)
    {
        if (callback != null)
            callback(opType);
    }

    /// <summary>
    /// The location text shown under a snake's name in place of the player's own: none.
    /// </summary>
    public static string StubLocation()
    {
        return string.Empty;
    }

    #endregion

    #region texts

    public static string GetText(string id)
    {
        LocalizationManager loc = Manager.Get<LocalizationManager>();
        return loc == null ? id : loc.Get(id);
    }

    public static string GetText(string id, string file)
    {
        LocalizationManager loc = Manager.Get<LocalizationManager>();
        return loc == null ? id : loc.Get(id, file);
    }

    /// <summary>
    /// Text for a server result code: "ErrorCode_" + code, or the code itself when there is none.
    /// </summary>
    public static string GetErrorCode(int code)
    {
        string key = "ErrorCode_" + code;
        string text = GetText(key);
        return string.IsNullOrEmpty(text) ? code.ToString() : text;
    }

    /// <summary>
    /// Refreshes the localized texts under a freshly made object.
    /// </summary>
    public static void InitLocalize(GameObject obj)
    {
        if (obj == null)
            return;
        foreach (UILocalize loc in obj.GetComponentsInChildren<UILocalize>(true))
        {
            loc.OnLocalize();
        }
    }

    public static string[] GetSplit(string str, string separator)
    {
        if (str == null)
            return new string[0];
        return str.Split(new string[] { separator }, StringSplitOptions.None);
    }

    public static string ColorToHex(Color color)
    {
        Color32 c = color;
        return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
    }

    /// <summary>
    /// An RGB value (0xRRGGBB) as an opaque color.
    /// </summary>
    public static Color ConvertToColor(int rgb)
    {
        return new Color(((rgb >> 16) & 0xFF) / 255f, ((rgb >> 8) & 0xFF) / 255f, (rgb & 0xFF) / 255f, 1f);
    }

    /// <summary>
    /// "#RRGGBB" or "RRGGBB[AA]" into a color; false leaves the color as it was.
    /// </summary>
    public static bool GetColorRGBFrom16Format(string str, ref Color color)
    {
        if (string.IsNullOrEmpty(str))
            return false;
        string s = str.TrimStart('#');
        uint v;
        if ((s.Length != 6 && s.Length != 8) || !uint.TryParse(s, System.Globalization.NumberStyles.HexNumber, null, out v))
            return false;
        if (s.Length == 6)
            v = (v << 8) | 0xFF;
        color = new Color(((v >> 24) & 0xFF) / 255f, ((v >> 16) & 0xFF) / 255f, ((v >> 8) & 0xFF) / 255f, (v & 0xFF) / 255f);
        return true;
    }

    public static string GetDump(object obj)
    {
        if (obj == null)
            return "null";
        StringBuilder sb = new StringBuilder();
        foreach (var field in obj.GetType().GetFields())
        {
            sb.AppendFormat("{0} = {1}\n", field.Name, field.GetValue(obj));
        }
        return sb.ToString();
    }

    public static Dictionary<string, object> LuaValuesToDictionary(object[] values)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        for (int i = 0; values != null && i + 1 < values.Length; i += 2)
        {
            dict[values[i].ToString()] = values[i + 1];
        }
        return dict;
    }

    /// <summary>
    /// Calls a function of a Lua table, e.g. ("LevelInfoData", "GetBornLength").
    /// </summary>
    public static object[] CallMethod(string table, string func, params object[] args)
    {
        return Manager.Get<LuaManager>().CallLuaFunction(table + "." + func, args);
    }

    #endregion

    #region logs and reports

    public static void LogIfNotDist(object msg)
    {
        if (!IsDistributionVersion())
            Debug.Log(msg);
    }

    public static void LogFormatIfNotDist(string format, params object[] args)
    {
        if (!IsDistributionVersion())
            Debug.LogFormat(format, args);
    }

    public static void LogWarningIfNotDist(object msg)
    {
        if (!IsDistributionVersion())
            Debug.LogWarning(msg);
    }

    public static void LogError(object msg)
    {
        Debug.LogError(msg);
    }

    public static void ShowMsgBoxIfNotDist(string msg)
    {
        if (IsDistributionVersion())
            return;
        UIManager ui = Manager.Get<UIManager>();
        if (ui != null)
            ui.CreateWindow("MessageBox", true, msg);
        else
            Debug.LogError(msg);
    }

    /// <summary>
    /// Crash-report breadcrumb; without a crash reporter it goes to the log.
    /// </summary>
    public static void BuglyLog(string msg)
    {
        Debug.Log("[Bugly] " + msg);
    }

    public static void BuglyError(string msg)
    {
        Debug.LogError("[Bugly] " + msg);
    }

    public static void BuglyReportException(string name, string reason, string stack = null)
    {
        Debug.LogError(string.Format("[Bugly] {0}: {1}\n{2}", name, reason, stack));
    }

    /// <summary>
    /// A step of the start funnel for the analytics.
    /// </summary>
    public static void ApolloReport(string step)
    {
        LogIfNotDist("[Report] " + step);
    }

    #endregion

    #region waiting and lock screens

    public static void Waiting(bool show)
    {
        ShowOrHideWaitingWnd(show);
    }

    public static void WaitingAndTips(bool show, string tips)
    {
        ShowOrHideWaitingWnd(show, tips);
    }

    /// <summary>
    /// Opens the waiting window with args when it is not open yet, or closes it.
    /// </summary>
    private static void ShowOrHideWaitingWnd(bool show, params object[] args)
    {
        UIManager ui = Manager.Get<UIManager>();
        if (ui == null)
            return;
        if (show)
        {
            if (ui.GetWindow("WaitingWnd") == null)
                ui.CreateWindow("WaitingWnd", true, args);
        }
        else
        {
            ui.DestroyWindow("WaitingWnd", false);
        }
    }

    public static void ShowWaitingWnd(bool show)
    {
        Waiting(show);
    }

    public static void DestroyWaitingWndIfExists()
    {
        Waiting(false);
    }

    public static void Block(bool block)
    {
        UIManager ui = Manager.Get<UIManager>();
        if (ui != null)
            ui.Lock(block);
    }

    public static void BlockWithParam(bool block, object reason)
    {
        LogFormatIfNotDist("Block {0} for {1}", block, reason);
        Block(block);
    }

    public static void DoLock(bool block, string tips)
    {
        Block(block);
        WaitingAndTips(block, tips);
    }

    public static void Unlock()
    {
        DoLock(false, string.Empty);
    }

    public static void SetPlayerDeadWndDisplayStatus(bool show)
    {
        UIManager ui = Manager.Get<UIManager>();
        if (ui == null || ui.GetWindow("PlayerDeadWindow") == null)
            return;
        if (show)
            ui.ShowWindow("PlayerDeadWindow");
        else
            ui.HideWindow("PlayerDeadWindow");
    }

    /// <summary>
    /// Leaves the account: signs out and goes back to the start stage.
    /// </summary>
    public static void Logout(bool autoLogin)
    {
        IMSDKManager sdk = Manager.Get<IMSDKManager>();
        if (sdk != null)
        {
            sdk.Logout();
            if (!autoLogin)
                sdk.SetAutoLoginOff();
        }
        Manager.Get<EventManager>().Dispatch(GameEvent.NET_LOGOUT);
    }

    #endregion

    #region game state

    /// <summary>The online battle's start request has been answered (or the battle connection was stopped).</summary>
    public static bool IsGameJoinRsped()
    {
        WBattleNetHandler handler = GetBattleHandler(false);
        return handler != null && handler.IsGameJoinRsped();
    }

    /// <summary>A lockstep battle runs while its stage is the current one.</summary>
    public static bool LockStepInBattle()
    {
        IStage stage = Manager.Get<StageManager>().GetCurrentStage();
        return stage != null && stage.stageName == "WBattleStage";
    }

    public static bool IsForceTutorialFinished()
    {
        return PlayerPrefs.HasKey(SpConfig.PrefKey);
    }

    /// <summary>
    /// Called once per login: remembers whether this is the first session of the day.
    /// </summary>
    public static void CalcIsFirstSessionToday()
    {
        string today = DateTime.Now.ToString("yyyyMMdd");
        _isFirstSessionToday = PlayerPrefs.GetString(PrefKey_LastSessionDay, string.Empty) != today;
        PlayerPrefs.SetString(PrefKey_LastSessionDay, today);
        PlayerPrefs.SetInt(PrefKey_FirstSessionToday, _isFirstSessionToday ? 1 : 0);
        PlayerPrefs.Save();
    }

    public static bool IsFirstSessionToday()
    {
        return _isFirstSessionToday;
    }

    public static void IsFirstSessionToday_ClearData()
    {
        PlayerPrefs.DeleteKey(PrefKey_LastSessionDay);
        PlayerPrefs.DeleteKey(PrefKey_FirstSessionToday);
        _isFirstSessionToday = false;
    }

    #endregion

    #region time, numbers and ids

    /// <summary>
    /// Milliseconds since 1970 (UTC).
    /// </summary>
    public static long GetTime()
    {
        return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    public static ulong GetTimeSeconds()
    {
        return (ulong)(GetTime() / 1000);
    }

    /// <summary>
    /// A 64-bit id kept as a Lua string of its 8 bytes (fixed64, little-endian, as protobuf writes
    /// it), so Lua numbers never round it.
    /// </summary>
    public static LuaStringBuffer Int64ToFixed64String(ulong value)
    {
        return new LuaStringBuffer(BitConverter.GetBytes(value));
    }

    public static LuaStringBuffer Int64ToFixed64String(long value)
    {
        return Int64ToFixed64String(unchecked((ulong)value));
    }

    public static ulong Fixed64StringToInt64(LuaStringBuffer str)
    {
        if (str == null || str.buffer == null)
            return 0;
        byte[] b = new byte[8];
        Array.Copy(str.buffer, b, Math.Min(8, str.buffer.Length));
        return BitConverter.ToUInt64(b, 0);
    }

    public static long Fixed64StringToSInt64(LuaStringBuffer str)
    {
        return unchecked((long)Fixed64StringToInt64(str));
    }

    /// <summary>
    /// Whether a Lua number (a double) holds the value exactly: up to 2^53.
    /// </summary>
    public static bool IsFixed64StringPrecise(LuaStringBuffer str)
    {
        return Fixed64StringToInt64(str) <= (1UL << 53);
    }

    /// <summary>
    /// A decimal text (signed or not) as an 8-byte string; 0 when it does not parse.
    /// </summary>
    public static LuaStringBuffer StringToFixed64String(string str)
    {
        ulong u;
        long l;
        if (ulong.TryParse(str, out u))
            return Int64ToFixed64String(u);
        if (long.TryParse(str, out l))
            return Int64ToFixed64String(l);
        return Int64ToFixed64String(0UL);
    }

    public static string Fixed64StringToString(LuaStringBuffer str)
    {
        return Fixed64StringToInt64(str).ToString();
    }

    /// <summary>
    /// Reads a field of the move bit array: the type's value is the bit offset times 16 plus the
    /// length in bits (0 meaning 16); bit i is bit (i % 16) of element i / 16.
    /// </summary>
    public static int GetIntFromBits(Protocol.MoveDataType type, ushort[] bits)
    {
        int offset = (int)type >> 4;
        int len = (int)type & 15;
        if (len == 0)
            len = 16;
        int value = 0;
        for (int i = 0; i < len; ++i)
        {
            int bit = offset + i;
            if (bit / 16 < bits.Length && ((bits[bit / 16] >> (bit % 16)) & 1) != 0)
                value |= 1 << i;
        }
        return value;
    }

    /// <summary>
    /// "a.b.c.d" into an int in network order (a is the highest byte); 0 when it does not parse.
    /// </summary>
    public static int IpAddr2Int(string ip)
    {
        System.Net.IPAddress addr;
        if (string.IsNullOrEmpty(ip) || !System.Net.IPAddress.TryParse(ip, out addr))
            return 0;
        byte[] b = addr.GetAddressBytes();
        if (b.Length != 4)
            return 0;
        return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
    }

    /// <summary>
    /// A config value of 0 matches anything.
    /// </summary>
    public static bool EqualOrComp0(int value, int conf)
    {
        return conf == 0 || value == conf;
    }

    public static Vector2 FloatPoint2Vector2(Protocol.FloatPoint point)
    {
        return new Vector2(point.fPosX, point.fPosY);
    }

    /// <summary>
    /// Whether segment p1-p2 crosses segment p3-p4.
    /// </summary>
    public static bool FasterLineSegmentIntersection(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4)
    {
        Vector2 a = p2 - p1;
        Vector2 b = p3 - p4;
        Vector2 c = p1 - p3;
        float denominator = a.y * b.x - a.x * b.y;
        if (denominator == 0)
            return false;
        float alpha = b.y * c.x - b.x * c.y;
        float beta = a.x * c.y - a.y * c.x;
        if (denominator > 0)
        {
            if (alpha < 0 || alpha > denominator || beta < 0 || beta > denominator)
                return false;
        }
        else if (alpha > 0 || alpha < denominator || beta > 0 || beta < denominator)
        {
            return false;
        }
        return true;
    }

    #endregion

    #region files

    public static string ReadAllText(string path)
    {
        return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
    }

    public static void WriteAllText(string path, string text)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
            Directory.CreateDirectory(dir);
        File.WriteAllText(path, text);
    }

    /// <summary>
    /// A text file under StreamingAssets; empty when it is absent.
    /// </summary>
    public static string ReadStreamingText(string path)
    {
        return ReadAllText(path);
    }

    public static string md5file(string path)
    {
        if (!File.Exists(path))
            return string.Empty;
        using (MD5 md5 = MD5.Create())
        using (FileStream fs = File.OpenRead(path))
        {
            return BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", string.Empty).ToLower();
        }
    }

    public static string MakeRelativePath(string fromPath, string toPath)
    {
        return Path.GetRelativePath(fromPath, toPath);
    }

    public static string GetShareImageLocation()
    {
        return Path.Combine(Application.persistentDataPath, "share.png");
    }

    /// <summary>
    /// The atlas config: for each atlas its sprites. Empty when the config is absent.
    /// </summary>
    public static Dictionary<string, List<SprInfo>> LoadAtlasConfig(string atlasName)
    {
        Dictionary<string, List<SprInfo>> dict = new Dictionary<string, List<SprInfo>>();
        TextAsset text = Resources.Load<TextAsset>(atlasName);
        if (text == null)
            return dict;
        LitJson.JsonData root = LitJson.JsonMapper.ToObject(text.text);
        foreach (string atlas in root.Keys)
        {
            List<SprInfo> list = new List<SprInfo>();
            LitJson.JsonData sprites = root[atlas];
            for (int i = 0; i < sprites.Count; ++i)
            {
                SprInfo info = new SprInfo();
                info.atlas = atlas;
                info.name = (string)sprites[i]["name"];
                info.path = (string)sprites[i]["path"];
                list.Add(info);
            }
            dict[atlas] = list;
        }
        return dict;
    }

    public static Dictionary<string, SprInfo> ToSpritConfig()
    {
        return ToSpritConfig(LoadAtlasConfig(AtlasConfigPath));
    }

    /// <summary>
    /// Sprites by their path.
    /// </summary>
    public static Dictionary<string, SprInfo> ToSpritConfig(Dictionary<string, List<SprInfo>> atlases)
    {
        Dictionary<string, SprInfo> dict = new Dictionary<string, SprInfo>();
        foreach (var atlas in atlases)
        {
            foreach (SprInfo info in atlas.Value)
            {
                dict[info.path] = info;
            }
        }
        return dict;
    }

    #endregion

    #region objects and interface

    /// <summary>
    /// Marks an object loaded ahead of time as used, so it is kept.
    /// </summary>
    public static void TouchPreLoadObj(string path, GameObject obj, bool loaded)
    {
        if (obj == null && loaded)
            LogWarningIfNotDist("preload failed: " + path);
    }

    public static void UnLoadAndTryToGC()
    {
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    public static void CleanUnUsedUIMat()
    {
    }

    public static string GetFullPath(GameObject obj)
    {
        if (obj == null)
            return string.Empty;
        string path = obj.name;
        Transform t = obj.transform.parent;
        while (t != null)
        {
            path = t.name + "/" + path;
            t = t.parent;
        }
        return path;
    }

    public static Text GetComponentText(Transform t)
    {
        return t == null ? null : t.GetComponent<Text>();
    }

    public static Canvas GetComponentCanvas(Transform t)
    {
        return t == null ? null : t.GetComponentInParent<Canvas>();
    }

    public static void SetTextContent(Text text, string content)
    {
        if (text != null && text.text != content)
            text.text = content;
    }

    public static float GetTextWidth(Text text, string content, out int rows)
    {
        rows = 1;
        if (text == null || string.IsNullOrEmpty(content))
            return 0f;
        rows = content.Split('\n').Length;
        return text.preferredWidth;
    }

    /// <summary>
    /// Shows or hides a canvas without deactivating its object.
    /// </summary>
    public static void UISetActive(Canvas canvas, bool active)
    {
        if (canvas != null)
            canvas.enabled = active;
    }

    public static void SetImage(Image image, string path)
    {
        if (image == null)
            return;
        Sprite sprite = GetSprite(path);
        if (sprite != null)
            image.sprite = sprite;
    }

    public static void SetImage(SpriteRenderer renderer, string path)
    {
        if (renderer == null)
            return;
        Sprite sprite = GetSprite(path);
        if (sprite != null)
            renderer.sprite = sprite;
    }

    public static void SetImageAndFitSize(Image image, string path)
    {
        SetImage(image, path);
        if (image != null)
            image.SetNativeSize();
    }

    /// <summary>
    /// The quality frame behind an item icon.
    /// </summary>
    public static void SetImageBack(Image image, int quality, int type = 0)
    {
        if (image == null)
            return;
        image.enabled = true;
        SetImage(image, "Sprites/quality/quality_" + quality);
    }

    public static void SetImageBackOff(Image image)
    {
        if (image != null)
            image.enabled = false;
    }

    /// <summary>
    /// Gives an image the default UI material when it has none.
    /// </summary>
    public static void CheckImageMaterial(Image image)
    {
        if (image != null && image.material == null)
            image.material = Image.defaultGraphicMaterial;
    }

    public static Material GetSpriteMaterial(Sprite sprite)
    {
        return Image.defaultGraphicMaterial;
    }

    private static Material _spriteRendererMaterial;

    /// <summary>
    /// The one default material sprite renderers share, made on first use.
    /// </summary>
    public static Material GetMaterialForSpriteRenderer(Sprite sprite)
    {
        if (_spriteRendererMaterial == null)
            _spriteRendererMaterial = new Material(Shader.Find("Sprites/Default"));
        return _spriteRendererMaterial;
    }

    public static void SendTextTexturesToGPU(List<Text> texts)
    {
    }

    public static void GetPortraitByUrl(string url, GameObject target)
    {
        if (string.IsNullOrEmpty(url) || target == null)
            return;
        Manager.Get<NetTextureManager>().GetPortraitByUrl(url, target);
    }

    /// <summary>
    /// Keeps a full-screen object at 16:9 in the middle of a wider screen.
    /// </summary>
    public static void FitScreenWiderThan16To9(GameObject obj)
    {
    }

    public static void FitIPhoneX(GameObject obj)
    {
    }

    /// <summary>
    /// Anchors mirrored left to right: {min, max}.
    /// </summary>
    public static Vector2[] FlipAnchorLR(Vector2 anchorMin, Vector2 anchorMax)
    {
        return new Vector2[] { new Vector2(1f - anchorMax.x, anchorMin.y), new Vector2(1f - anchorMin.x, anchorMax.y) };
    }

    #endregion

    #region script side: fields the scripts read and write

    public static readonly string androidPackageName = "com.oblarex.snake";
    public static readonly string androidMainActivityName = "com.unity3d.player.UnityPlayerActivity";
    public static readonly string defaultImagePath = "Sprites/Common/default_head";

    /// <summary>
    /// Live objects per type, counted by AddTypeCnt / RemoveTypeCnt (a leak check).
    /// </summary>
    public static Dictionary<Type, int> m_TypeNum = new Dictionary<Type, int>();

    public static string atlasPath = "Atlas/";
    public static string bundleAtlasPath = "Atlas/";
    public static string matPath = "Materials/";

    /// <summary>
    /// The atlas config (LoadAtlasConfig) and its sprites by path (ToSpritConfig), kept once read.
    /// </summary>
    public static Dictionary<string, List<SprInfo>> atlasCfg;
    public static Dictionary<string, SprInfo> atlasTmpCfg;

    /// <summary>
    /// The request a blocking (locking) wait is for; 0 when none.
    /// </summary>
    public static int blockingRequestId;

    /// <summary>
    /// Set by LogoutAndClickFBLogin: the start screen presses the Facebook login at once.
    /// </summary>
    public static bool needAutoClickFBLogin;

    public static LuaManager _luaMgr;

    public static LuaManager luaMgr
    {
        get
        {
            if (_luaMgr == null)
                _luaMgr = Manager.Get<LuaManager>();
            return _luaMgr;
        }
    }

    public static bool NetAvailable
    {
        get { return Application.internetReachability != NetworkReachability.NotReachable; }
    }

    public static bool isApplePlatform
    {
        get
        {
            return Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer
                || Application.platform == RuntimePlatform.OSXEditor;
        }
    }

    #endregion

    #region script side: values and conversions

    public static IManager GetManager(string name)
    {
        return Manager.Get(name);
    }

    public static int Int(object o)
    {
        return Convert.ToInt32(o);
    }

    public static float Float(object o)
    {
        return Convert.ToSingle(o);
    }

    public static long Long(object o)
    {
        return Convert.ToInt64(o);
    }

    public static int Random(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    public static float Random(float min, float max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// The part of a name after its last '_'.
    /// </summary>
    public static string Uid(string uid)
    {
        int position = uid.LastIndexOf('_');
        return uid.Remove(0, position + 1);
    }

    /// <summary>
    /// Whole days since 1970 in local time.
    /// </summary>
    public static int GetCurrentDays()
    {
        return (int)(DateTime.Now.Date - new DateTime(1970, 1, 1)).TotalDays;
    }

    /// <summary>
    /// Whether two times (seconds since 1970, UTC) fall on the same local day.
    /// </summary>
    public static bool CheckSameDay(long time1, long time2)
    {
        return StringUtility.LocalTime(time1).Date == StringUtility.LocalTime(time2).Date;
    }

    public static string Encode(string message)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(message));
    }

    public static string Decode(string message)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(message));
    }

    /// <summary>
    /// Only digits.
    /// </summary>
    public static bool IsNumeric(string str)
    {
        if (string.IsNullOrEmpty(str))
            return false;
        foreach (char c in str)
        {
            if (!char.IsDigit(c))
                return false;
        }
        return true;
    }

    /// <summary>
    /// A number, with an optional sign and decimals.
    /// </summary>
    public static bool IsNumber(string strNumber)
    {
        return !string.IsNullOrEmpty(strNumber) && System.Text.RegularExpressions.Regex.IsMatch(strNumber, @"^[-+]?\d+(\.\d+)?$");
    }

    public static string HashToMD5Hex(string sourceStr)
    {
        return Tucao.GetMd5(sourceStr);
    }

    public static string md5(string source)
    {
        return HashToMD5Hex(source);
    }

    public static string PrintIntWithSign(int value)
    {
        return value > 0 ? "+" + value : value.ToString();
    }

    /// <summary>
    /// The grid cell a world position lies in, for cells of the given size.
    /// </summary>
    public static Vector2 WorldPositionToGrid(Vector3 position, float gridSize)
    {
        return new Vector2(Mathf.Floor(position.x / gridSize), Mathf.Floor(position.y / gridSize));
    }

    /// <summary>
    /// A team's color: hues spread by the golden ratio, so neighbouring indexes differ clearly.
    /// </summary>
    public static Color GetTankColor(int index)
    {
        float hue = (index * 0.618034f) % 1f;
        return Color.HSVToRGB(hue, 0.8f, 0.95f);
    }

    #endregion

    #region script side: paths and files

    public static string GetFilePath(string fileName)
    {
        return Path.Combine(Application.persistentDataPath, fileName);
    }

    /// <summary>
    /// Where the Lua scripts are: the project's folder in the editor, the update folder otherwise.
    /// </summary>
    public static string GetTLuaPath()
    {
        if (Application.isEditor)
            return LuaManager.LuaPath;
        return Application.persistentDataPath + AppParams.LuaBasePath;
    }

    public static string AppContentPath()
    {
        return Application.streamingAssetsPath + "/";
    }

    public static string StreamingAssetsPath()
    {
        return Application.streamingAssetsPath;
    }

    private static readonly List<string> _luaPaths = new List<string>();

    /// <summary>
    /// The first folder of the Lua search list (then the Lua folder) holding the file; null when none.
    /// </summary>
    public static string SearchLuaPath(string fileName)
    {
        List<string> dirs = new List<string>(_luaPaths);
        dirs.Add(GetTLuaPath());
        foreach (string dir in dirs)
        {
            string path = Path.Combine(dir, fileName);
            if (File.Exists(path))
                return path;
        }
        return null;
    }

    public static void AddLuaPath(string path)
    {
        if (!_luaPaths.Contains(path))
            _luaPaths.Add(path);
    }

    public static void RemoveLuaPath(string path)
    {
        _luaPaths.Remove(path);
    }

    public static string[] GetAllFiles(string dir, string searchPattern)
    {
        if (!Directory.Exists(dir))
            return new string[0];
        return Directory.GetFiles(dir, searchPattern, SearchOption.AllDirectories);
    }

    public static LuaStringBuffer LoadByteFile(string path)
    {
        return ReadAllBytes(path);
    }

    public static LuaStringBuffer ReadAllBytes(string path)
    {
        return new LuaStringBuffer(File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
    }

    public static void WriteAllBytes(string path, LuaStringBuffer buffer)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
            Directory.CreateDirectory(dir);
        File.WriteAllBytes(path, buffer == null || buffer.buffer == null ? new byte[0] : buffer.buffer);
    }

    /// <summary>
    /// A picture file (png or jpg) as a texture; null when it is absent.
    /// </summary>
    public static Texture2D GetLocalTexture(string path)
    {
        if (!File.Exists(path))
            return null;
        Texture2D tex = new Texture2D(2, 2);
        tex.LoadImage(File.ReadAllBytes(path));
        return tex;
    }

    public static GameObject LoadPrefab(string path)
    {
        return Manager.Get<AssetsManager>().Load(path, typeof(GameObject)) as GameObject;
    }

    #endregion

    #region script side: logs and calls

    public static void Log(string str)
    {
        Debug.Log(str);
    }

    public static void LogWarning(string str)
    {
        Debug.LogWarning(str);
    }

    public static void BuglyInfo(string msg)
    {
        Debug.Log("[Bugly] " + msg);
    }

    /// <summary>
    /// Adds the component named by its class name; null when no such type exists.
    /// </summary>
    public static Component AddComponent(GameObject go, string className)
    {
        Type type = Type.GetType(className);
        if (go == null || type == null)
            return null;
        return go.AddComponent(type);
    }

    public static Component GetComponentInChildren(GameObject go, string className)
    {
        Type type = Type.GetType(className);
        if (go == null || type == null)
            return null;
        return go.GetComponentInChildren(type);
    }

    /// <summary>
    /// Calls a global Lua function by name, e.g. "LevelInfoData.GetBornLength".
    /// </summary>
    public static object[] Call(string funcName, params object[] args)
    {
        return luaMgr.CallLuaFunction(funcName, args);
    }

    /// <summary>
    /// A C# action calling the Lua function, for C# events that take one.
    /// </summary>
    public static Action WrapLuaFunction(LuaFunction func)
    {
        return () => func.Call();
    }

    public static void ClearMemory()
    {
        GC.Collect();
        Resources.UnloadUnusedAssets();
        LuaManager lua = luaMgr;
        if (lua != null)
            lua.DoString("collectgarbage(\"collect\")");
    }

    /// <summary>
    /// Ends the single-player game in progress, if any.
    /// </summary>
    public static void ClearBattle()
    {
        if (SPGame.TheGame != null)
            SPGame.TheGame.ShutDown();
    }

    #endregion

    #region script side: objects and interface

    public static GameObject Child(GameObject go, string subnode)
    {
        if (go == null)
            return null;
        Transform t = go.transform.Find(subnode);
        return t == null ? null : t.gameObject;
    }

    public static GameObject Peer(GameObject go, string subnode)
    {
        if (go == null || go.transform.parent == null)
            return null;
        Transform t = go.transform.parent.Find(subnode);
        return t == null ? null : t.gameObject;
    }

    /// <summary>
    /// Destroys every child of the object.
    /// </summary>
    public static void ClearChild(Transform go)
    {
        if (go == null)
            return;
        for (int i = go.childCount - 1; i >= 0; --i)
            GameObject.Destroy(go.GetChild(i).gameObject);
    }

    public static bool IsUnityEditor()
    {
        return Application.isEditor;
    }

    public static void UIDrapDownAddEvent(Dropdown dropdown, LuaFunction func)
    {
        if (dropdown != null && func != null)
            dropdown.onValueChanged.AddListener(index => func.Call(index));
    }

    public static void UISliderAddEvent(Slider slider, LuaFunction func)
    {
        if (slider != null && func != null)
            slider.onValueChanged.AddListener(value => func.Call(value));
    }

    public static void UIToggleAddEvent(Toggle toggle, LuaFunction func)
    {
        if (toggle != null && func != null)
            toggle.onValueChanged.AddListener(isOn => func.Call(isOn));
    }

    public static void UIScrollBarAddEvent(Scrollbar scrollbar, LuaFunction func)
    {
        if (scrollbar != null && func != null)
            scrollbar.onValueChanged.AddListener(value => func.Call(value));
    }

    /// <summary>
    /// The Lua function gets the toggle's state and the given object back.
    /// </summary>
    public static void AddToggleEvent(Toggle toggle, LuaFunction func, object obj)
    {
        if (toggle != null && func != null)
            toggle.onValueChanged.AddListener(isOn => func.Call(isOn, obj));
    }

    public static void SetTextValue(Text text, string value)
    {
        if (text != null)
            text.text = value;
    }

    public static void SetTextColor(Text text, Color color)
    {
        if (text != null)
            text.color = color;
    }

    public static void FastSetTextColor(Text text, float r, float g, float b, float a)
    {
        if (text != null)
            text.color = new Color(r, g, b, a);
    }

    /// <summary>
    /// Plays the animation clip of the object's Animation.
    /// </summary>
    public static void PlayUIAnim(GameObject go, string animName)
    {
        if (go == null)
            return;
        PlayUIAnimation(go.GetComponent<Animation>(), animName);
    }

    public static void PlayUIAnimation(Animation anim, string animName)
    {
        if (anim == null)
            return;
        if (string.IsNullOrEmpty(animName))
            anim.Play();
        else
            anim.Play(animName);
    }

    public static RectTransform SwitchToRectTransform(Transform t)
    {
        return t as RectTransform;
    }

    public static Transform SwitchTransform(RectTransform t)
    {
        return t;
    }

    /// <summary>
    /// The nearest descendant of that name, level by level; null when none.
    /// </summary>
    public static Transform FindDescendant_BFS(Transform root, string name)
    {
        if (root == null)
            return null;
        Queue<Transform> queue = new Queue<Transform>();
        queue.Enqueue(root);
        while (queue.Count > 0)
        {
            Transform t = queue.Dequeue();
            for (int i = 0; i < t.childCount; ++i)
            {
                Transform child = t.GetChild(i);
                if (child.name == name)
                    return child;
                queue.Enqueue(child);
            }
        }
        return null;
    }

    private static T GetComponentOf<T>(Transform t) where T : Component
    {
        return t == null ? null : t.GetComponent<T>();
    }

    public static Animation GetComponentAnimation(Transform t) { return GetComponentOf<Animation>(t); }
    public static Button GetComponentButton(Transform t) { return GetComponentOf<Button>(t); }
    public static GraphicAlphaController GetComponentGraphicAlphaController(Transform t) { return GetComponentOf<GraphicAlphaController>(t); }
    public static GrayAll GetComponentGrayAll(Transform t) { return GetComponentOf<GrayAll>(t); }
    public static GridLayoutGroup GetComponentGridLayoutGroup(Transform t) { return GetComponentOf<GridLayoutGroup>(t); }
    public static HorizontalScrollSnap GetComponentHorizontalScrollSnap(Transform t) { return GetComponentOf<HorizontalScrollSnap>(t); }
    public static Image GetComponentImage(Transform t) { return GetComponentOf<Image>(t); }
    public static InputField GetComponentInputField(Transform t) { return GetComponentOf<InputField>(t); }
    public static LayoutElement GetComponentLayoutElement(Transform t) { return GetComponentOf<LayoutElement>(t); }
    public static LoopHorizontalScrollRect GetComponentLoopHorizontalScrollRect(Transform t) { return GetComponentOf<LoopHorizontalScrollRect>(t); }
    public static LoopVerticalScrollRect GetComponentLoopVerticalScrollRect(Transform t) { return GetComponentOf<LoopVerticalScrollRect>(t); }
    public static NestLayoutLoopVerticalScrollRect GetComponentNestLayoutLoopVerticalScrollRect(Transform t) { return GetComponentOf<NestLayoutLoopVerticalScrollRect>(t); }
    public static Outline GetComponentOutline(Transform t) { return GetComponentOf<Outline>(t); }
    public static ProgressBar GetComponentProgressBar(Transform t) { return GetComponentOf<ProgressBar>(t); }
    public static RawImage GetComponentRawImage(Transform t) { return GetComponentOf<RawImage>(t); }
    public static RectTransform GetComponentRectTransform(Transform t) { return GetComponentOf<RectTransform>(t); }
    public static Toggle GetComponentToggle(Transform t) { return GetComponentOf<Toggle>(t); }

    #endregion

    #region script side: share and invite

    private static Protocol.ShareCase _shareMode = Protocol.ShareCase.SC_Lobby;
    private static string _shareEntry = string.Empty;

    public static void SendToThirdParty(SharePlatform platform, Protocol.ShareCase mode, string entry, bool activity, params object[] args)
    {
        Manager.Get<ShareUtility>().Share(platform, mode, entry, activity, args);
    }

    public static void SendToThirdPartyWithFullData(SharePlatform platform, Protocol.ShareCase mode, string entry, bool activity, params object[] args)
    {
        Manager.Get<ShareUtility>().ShareWithFullData(platform, mode, entry, activity, args);
    }

    /// <summary>
    /// Keeps the share's case and entry for a later SendWithExistData.
    /// </summary>
    public static void PrepareShareData(Protocol.ShareCase mode, string entry)
    {
        _shareMode = mode;
        _shareEntry = entry;
    }

    public static void SendWithExistData(SharePlatform platform)
    {
        SendToThirdParty(platform, _shareMode, _shareEntry, false);
    }

    public static void SendWithTexture2D(SharePlatform platform, Texture2D texture, string extMessage)
    {
        Manager.Get<ShareUtility>().ShareWithTexture2D(platform, texture, extMessage);
    }

    public static void ShareBroadLive(string title, string description, string targetUrl, string imageUrl)
    {
        Manager.Get<ShareUtility>().Share(title, description, targetUrl, imageUrl);
    }

    /// <summary>
    /// Test entry: shares the lobby picture on Facebook.
    /// </summary>
    public static void TestSwitchToShare()
    {
        SendToThirdParty(SharePlatform.Facebook, Protocol.ShareCase.SC_Lobby, "Lobby", false);
    }

    /// <summary>
    /// A team invite (battle mode 1).
    /// </summary>
    public static void SendToInvite(string extMessage)
    {
        Manager.Get<ShareUtility>().Invite("1", extMessage);
    }

    public static void SendToInviteToPlay()
    {
        Manager.Get<ShareUtility>().InviteToPlay();
    }

    public static void SendToInviteToEnterBattle(string battleMode, string extMessage)
    {
        Manager.Get<ShareUtility>().Invite(battleMode, extMessage);
    }

    public static void SendToReqFriendHelp(string extMessage)
    {
        Manager.Get<ShareUtility>().ReqFriendHelp(extMessage);
    }

    /// <summary>
    /// Makes the prefab's picture (its size on screen) and saves it where shares read it.
    /// </summary>
    public static Texture2D CreatePictureByPrefab(string prefabPath)
    {
        GameObject prefab = LoadPrefab(prefabPath);
        if (prefab == null)
            return null;
        GameObject go = GameObject.Instantiate(prefab);
        RectTransform rt = go.transform as RectTransform;
        int width = rt != null && rt.rect.width > 0 ? (int)rt.rect.width : Screen.width;
        int height = rt != null && rt.rect.height > 0 ? (int)rt.rect.height : Screen.height;
        Texture2D tex = new Texture2D(width, height);
        SaveTexture(tex, GetShareImageLocation());
        GameObject.Destroy(go);
        return tex;
    }

    /// <summary>
    /// Saves the QR code of the text as a picture.
    /// </summary>
    public static void SaveBinaryCode(string content, string path)
    {
        SaveTexture(GetQRTexture2D(content), path);
    }

    private static void SaveTexture(Texture2D tex, string path)
    {
        if (tex == null)
            return;
        WriteAllBytes(path, new LuaStringBuffer(tex.EncodeToPNG()));
    }

    public static bool CanShare()
    {
        return Manager.Get<ShareUtility>().CanShare();
    }

    public static bool CanInvite()
    {
        return Manager.Get<ShareUtility>().CanInvite();
    }

    /// <summary>
    /// Whether the platform's app is installed.
    /// </summary>
    public static bool CheckInstall(string channel)
    {
        return Manager.Get<IMSDKManager>().IsPlatformInstalled(channel);
    }

    #endregion

    #region script side: debug, pictures and lists

    /// <summary>
    /// A picture (png or jpg bytes) into the raw image.
    /// </summary>
    public static void GetShareTextureByData(byte[] data, RawImage image)
    {
        if (data == null || image == null)
            return;
        Texture2D tex = new Texture2D(2, 2);
        if (tex.LoadImage(data))
            image.texture = tex;
    }

    public static void GetShareTexture(string path, RawImage image)
    {
        if (image == null)
            return;
        Texture2D tex = GetLocalTexture(path);
        if (tex != null)
            image.texture = tex;
    }

    /// <summary>
    /// Whole years of age today for a birth date.
    /// </summary>
    public static int GetAge(int year, int month, int day)
    {
        DateTime today = DateTime.Today;
        int age = today.Year - year;
        if (today.Month < month || (today.Month == month && today.Day < day))
            --age;
        return age;
    }

    public static List<string> LuaStringsToList(object[] values)
    {
        List<string> list = new List<string>();
        if (values == null)
            return list;
        foreach (object v in values)
            list.Add(v == null ? null : v.ToString());
        return list;
    }

    /// <summary>
    /// The numbers from..to (both included) as strings.
    /// </summary>
    public static List<string> GetIntRangeAsStringList(int from, int to)
    {
        List<string> list = new List<string>();
        for (int i = from; i <= to; ++i)
            list.Add(i.ToString());
        return list;
    }

    /// <summary>
    /// Compares dotted version numbers part by part: negative when a is older.
    /// </summary>
    private static int CompareVersion(string a, string b)
    {
        string[] pa = (a ?? string.Empty).Split('.');
        string[] pb = (b ?? string.Empty).Split('.');
        for (int i = 0; i < Math.Max(pa.Length, pb.Length); ++i)
        {
            int va = 0, vb = 0;
            if (i < pa.Length)
                int.TryParse(pa[i], out va);
            if (i < pb.Length)
                int.TryParse(pb[i], out vb);
            if (va != vb)
                return va.CompareTo(vb);
        }
        return 0;
    }

    public static bool ProgramVersionLessThan(string version)
    {
        return CompareVersion(Version.DolphinProgramVersion, version) < 0;
    }

    public static bool ProgramVersionGreaterThan(string version)
    {
        return CompareVersion(Version.DolphinProgramVersion, version) > 0;
    }

    /// <summary>
    /// Pulls a rect transform in from the iPhone X's rounded corners and notch (44 points each side).
    /// </summary>
    public static void StretchRectTrans_FitIPhoneX(RectTransform rt)
    {
        if (rt == null || !IsIPhoneX())
            return;
        rt.offsetMin = new Vector2(rt.offsetMin.x + 44f, rt.offsetMin.y);
        rt.offsetMax = new Vector2(rt.offsetMax.x - 44f, rt.offsetMax.y);
    }

    /// <summary>
    /// The canvases under root that have no canvas between them and root, added to list.
    /// </summary>
    public static List<Canvas> FindTopCanvases(Transform root, List<Canvas> list)
    {
        if (list == null)
            list = new List<Canvas>();
        if (root == null)
            return list;
        for (int i = 0; i < root.childCount; ++i)
        {
            Transform child = root.GetChild(i);
            Canvas canvas = child.GetComponent<Canvas>();
            if (canvas != null)
                list.Add(canvas);
            else
                FindTopCanvases(child, list);
        }
        return list;
    }

    /// <summary>
    /// The descendant of that name under a game object or component, at any depth.
    /// </summary>
    public static GameObject FindDeepChild(object parent, string name)
    {
        Transform t = null;
        if (parent is GameObject)
            t = ((GameObject)parent).transform;
        else if (parent is Component)
            t = ((Component)parent).transform;
        Transform found = TransFindDeepChild(t, name);
        return found == null ? null : found.gameObject;
    }

    public static GameObject GOFindDeepChild(GameObject parent, string name)
    {
        return FindDeepChild(parent, name);
    }

    public static Transform TransFindDeepChild(Transform parent, string name)
    {
        if (parent == null)
            return null;
        Transform found = parent.Find(name);
        if (found != null)
            return found;
        for (int i = 0; i < parent.childCount; ++i)
        {
            found = TransFindDeepChild(parent.GetChild(i), name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Throws, to test the crash reporter's exception path.
    /// </summary>
    public static void Exception()
    {
        throw new System.Exception("Util.Exception: test exception");
    }

    /// <summary>
    /// Ends the process at once, to test the crash reporter.
    /// </summary>
    public static void Crash()
    {
        Environment.FailFast("Util.Crash: test crash");
    }

    public static void CallJavaStaticMethodOfMainActivity(string methodName)
    {
        using (AndroidJavaClass activity = new AndroidJavaClass(androidMainActivityName))
        {
            activity.CallStatic(methodName);
        }
    }

    public static void LogWarningFormatIfNotDist(string format, params object[] args)
    {
        if (!IsDistributionVersion())
            Debug.LogWarningFormat(format, args);
    }

    public static void LogErrorIfNotDist(object msg)
    {
        if (!IsDistributionVersion())
            Debug.LogError(msg);
    }

    public static void LogErrorFormatIfNotDist(string format, params object[] args)
    {
        if (!IsDistributionVersion())
            Debug.LogErrorFormat(format, args);
    }

    public static void AddTypeCnt(Type type)
    {
        int n;
        m_TypeNum.TryGetValue(type, out n);
        m_TypeNum[type] = n + 1;
    }

    public static void RemoveTypeCnt(Type type)
    {
        int n;
        if (m_TypeNum.TryGetValue(type, out n))
            m_TypeNum[type] = n - 1;
    }

    public static void PrintTypeCnt()
    {
        StringBuilder sb = new StringBuilder("live objects by type:\n");
        foreach (var pair in m_TypeNum)
            sb.AppendFormat("{0}: {1}\n", pair.Key.Name, pair.Value);
        Debug.Log(sb.ToString());
    }

    /// <summary>
    /// Signs out and has the start screen press the Facebook login by itself.
    /// </summary>
    public static void LogoutAndClickFBLogin()
    {
        needAutoClickFBLogin = true;
        Logout(false);
    }

    public static List<string> GetLocalizationKeys()
    {
        LocalizationManager loc = Manager.Get<LocalizationManager>();
        if (loc == null || loc.config.textConfigs == null)
            return new List<string>();
        return new List<string>(loc.config.textConfigs.Keys);
    }

    /// <summary>
    /// The texts in the current language, in the order of GetLocalizationKeys.
    /// </summary>
    public static List<string> GetLocalizationValues()
    {
        List<string> values = new List<string>();
        LocalizationManager loc = Manager.Get<LocalizationManager>();
        foreach (string key in GetLocalizationKeys())
            values.Add(loc.config.GetValue(key, loc.curLanguage));
        return values;
    }

    public static string GetRandomName()
    {
        return Manager.Get<OblaRex.ProfileMgr>().RobotNames.Random();
    }

    /// <summary>
    /// The pay key of the signed-in account; empty when there is no account record.
    /// </summary>
    public static string GetPfKey()
    {
        Apollo.ApolloAccountInfo info = new Apollo.ApolloAccountInfo();
        Apollo.ApolloResult result = Apollo.IApollo.Instance.GetAccountService().GetRecord(ref info);
        if (result != Apollo.ApolloResult.Success || info.PfKey == null)
            return string.Empty;
        return info.PfKey;
    }

    #endregion

    #region script side: days and times

    private const string PrefKey_SavedDay = "Util_SavedDay";

    /// <summary>
    /// The server's clock in seconds since 1970 when known, else the device's.
    /// </summary>
    private static long NowSeconds()
    {
        Data data = Manager.Contains<Data>() ? Manager.Get<Data>() : null;
        if (data != null && data.ServerTime > 0)
            return data.ServerTime / 1000;
        return GetTime() / 1000;
    }

    public static void SaveToday()
    {
        PlayerPrefs.SetString(PrefKey_SavedDay, DateTime.Now.ToString("yyyyMMdd"));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Whether today differs from the day SaveToday last kept.
    /// </summary>
    public static bool IsNewDay()
    {
        return PlayerPrefs.GetString(PrefKey_SavedDay, string.Empty) != DateTime.Now.ToString("yyyyMMdd");
    }

    public static string GetFormatDate(float seconds, string format)
    {
        return StringUtility.LocalTime((long)seconds).ToString(format);
    }

    /// <summary>
    /// "MM/dd HH:mm" of a time in seconds.
    /// </summary>
    public static string GetSpecialDate(float seconds)
    {
        return StringUtility.LocalTime((long)seconds).ToString("MM/dd HH:mm");
    }

    public static string GetDateStrYMD(long seconds)
    {
        return StringUtility.GetFormatDateYMD(seconds);
    }

    /// <summary>
    /// "yyyy-MM-dd" of a time given as digits ("yyyyMMddHHmmss" or a prefix of it); the text
    /// itself when it does not parse.
    /// </summary>
    public static string GetDateStrYMDByString(string time)
    {
        DateTime date;
        if (TryParseDigits(time, out date))
            return date.ToString("yyyy-MM-dd");
        return time;
    }

    /// <summary>
    /// "yyyy.MM.dd" of a time given as digits.
    /// </summary>
    public static string GetDateStrYMDByString1(string time)
    {
        DateTime date;
        if (TryParseDigits(time, out date))
            return date.ToString("yyyy.MM.dd");
        return time;
    }

    private static bool TryParseDigits(string time, out DateTime date)
    {
        date = DateTime.MinValue;
        if (string.IsNullOrEmpty(time) || time.Length < 8 || !IsNumeric(time))
            return false;
        string s = time.Length >= 14 ? time.Substring(0, 14) : time.Substring(0, 8) + "000000";
        return DateTime.TryParseExact(s, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture,
            System.Globalization.DateTimeStyles.None, out date);
    }

    public static string GetDateStrMD(long seconds)
    {
        return StringUtility.GetFormatDateMD(seconds);
    }

    public static string GetDateStrYMDByPoint(long seconds)
    {
        return StringUtility.LocalTime(seconds).ToString("yyyy.MM.dd");
    }

    /// <summary>
    /// Whether now lies between begin and end (seconds); an end of 0 means no end.
    /// </summary>
    public static bool IsLongTimeValid(ulong begin, ulong end)
    {
        ulong now = (ulong)NowSeconds();
        return now >= begin && (end == 0 || now <= end);
    }

    public static bool IsLongTimeValidWithFix64(LuaStringBuffer begin, LuaStringBuffer end)
    {
        return IsLongTimeValid(Fixed64StringToInt64(begin), Fixed64StringToInt64(end));
    }

    public static long GetCurSystemTimeInMs()
    {
        return GetTime();
    }

    /// <summary>
    /// A time plus a number of seconds, both as 64-bit strings.
    /// </summary>
    public static LuaStringBuffer GetFinishDataTime(LuaStringBuffer begin, int seconds)
    {
        return Int64ToFixed64String(Fixed64StringToInt64(begin) + (ulong)Math.Max(0, seconds));
    }

    public static string GetCountDownDesc(double seconds)
    {
        return GetCountDownDesc(seconds, true, true, true);
    }

    /// <summary>
    /// A count-down as "1d 02:03:04", with the day, hour and second parts shown when asked.
    /// </summary>
    public static string GetCountDownDesc(double seconds, bool showDay, bool showHour, bool showSecond)
    {
        long total = (long)Math.Max(0, seconds);
        long days = total / 86400;
        long hours = total % 86400 / 3600;
        long minutes = total % 3600 / 60;
        long secs = total % 60;
        if (!showDay)
            hours += days * 24;
        if (!showHour)
            minutes += hours * 60;
        StringBuilder sb = new StringBuilder();
        if (showDay && days > 0)
            sb.Append(FormatText("CountDown_Day", "{0}d", days)).Append(' ');
        if (showHour)
            sb.AppendFormat("{0:D2}:", hours);
        sb.AppendFormat("{0:D2}", minutes);
        if (showSecond)
            sb.AppendFormat(":{0:D2}", secs);
        return sb.ToString();
    }

    /// <summary>
    /// Days left until a time (seconds), counting a part day as a whole one.
    /// </summary>
    public static int GetCountDownDay(long endSeconds)
    {
        long left = GetRemainSeconds(endSeconds);
        return (int)((left + 86399) / 86400);
    }

    /// <summary>
    /// How long ago a time (seconds) was: minutes, hours, or days.
    /// </summary>
    public static string GetRelativeDescTime(long seconds)
    {
        long ago = Math.Max(0, NowSeconds() - seconds);
        if (ago < 3600)
            return FormatText("Time_MinutesAgo", "{0}m ago", Math.Max(1, ago / 60));
        if (ago < 86400)
            return FormatText("Time_HoursAgo", "{0}h ago", ago / 3600);
        return FormatText("Time_DaysAgo", "{0}d ago", ago / 86400);
    }

    /// <summary>
    /// The localized format filled in; the fallback format when the text has no such id.
    /// </summary>
    private static string FormatText(string id, string fallback, params object[] args)
    {
        string format = GetText(id);
        return string.Format(string.IsNullOrEmpty(format) ? fallback : format, args);
    }

    public static long GetRemainSeconds(long endSeconds)
    {
        return Math.Max(0, endSeconds - NowSeconds());
    }

    public static string GetRemainTime(long endSeconds)
    {
        return GetCountDownDesc(GetRemainSeconds(endSeconds), true, true, true);
    }

    /// <summary>
    /// The welfare center's count-down: days when more than one is left, else hours and minutes.
    /// </summary>
    public static string GetRemainTimeModeForWelfare(long endSeconds)
    {
        long left = GetRemainSeconds(endSeconds);
        if (left >= 86400)
            return FormatText("CountDown_Day", "{0}d", left / 86400);
        return GetCountDownDesc(left, false, true, false);
    }

    /// <summary>
    /// Seconds as "mm:ss", or "hh:mm:ss" from an hour on.
    /// </summary>
    public static string GetFormatTimeString(int seconds)
    {
        seconds = Math.Max(0, seconds);
        if (seconds >= 3600)
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    /// <summary>
    /// A record time in seconds as "mm:ss.ff".
    /// </summary>
    public static string GetRecordTimeString(float seconds)
    {
        seconds = Mathf.Max(0f, seconds);
        int whole = (int)seconds;
        int hundredths = (int)((seconds - whole) * 100);
        return string.Format("{0:D2}:{1:D2}.{2:D2}", whole / 60, whole % 60, hundredths);
    }

    public static string GetErrorText(int code)
    {
        return GetErrorCode(code);
    }

    /// <summary>
    /// A player's photo: the picture at the url, or the default picture when there is none.
    /// </summary>
    public static void SetPhoto(string url, string defaultPath, GameObject target)
    {
        if (target == null)
            return;
        if (!string.IsNullOrEmpty(url))
        {
            GetPortraitByUrl(url, target);
            return;
        }
        Image image = target.GetComponent<Image>();
        SetImage(image, string.IsNullOrEmpty(defaultPath) ? defaultImagePath : defaultPath);
    }

    /// <summary>
    /// The text for an account result: "ApolloResult_" + name, else the name.
    /// </summary>
    public static string GetApolloResultText(Apollo.ApolloResult result)
    {
        string key = "ApolloResult_" + result;
        string text = GetText(key);
        return string.IsNullOrEmpty(text) || text == key ? result.ToString() : text;
    }

    #endregion

    #region script side: urls, notices and settings

    /// <summary>
    /// The feedback page, set by "tucaoUrl" in the init files.
    /// </summary>
    public static void OpenTucaoUrl()
    {
        GameSettings settings = Manager.Get<GameSettings>();
        string url = settings == null ? null : settings.Get<string>("tucaoUrl");
        if (!string.IsNullOrEmpty(url))
            OpenURL(url);
    }

    public static void OpenLiveWebView(string url)
    {
        Manager.Get<IMSDKManager>().OpenWebView(url);
    }

    public static void OpenURL(string url)
    {
        Application.OpenURL(url);
    }

    public static void OpenWXDeepLinkURL(string url)
    {
        Application.OpenURL(url);
    }

    /// <summary>
    /// Opens another app by its url scheme.
    /// </summary>
    public static void OpenApplication(string scheme)
    {
        Application.OpenURL(scheme.Contains("://") ? scheme : scheme + "://");
    }

    private static GameObject _fadeScreen;

    /// <summary>
    /// Covers the screen with black over every window (true), or takes the cover away (false).
    /// </summary>
    public static void FadeOutScreen(bool fadeOut)
    {
        if (!fadeOut)
        {
            if (_fadeScreen != null)
                GameObject.Destroy(_fadeScreen);
            _fadeScreen = null;
            return;
        }
        if (_fadeScreen != null)
            return;
        _fadeScreen = new GameObject("FadeScreen");
        GameObject.DontDestroyOnLoad(_fadeScreen);
        Canvas canvas = _fadeScreen.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceOverlay;
        canvas.sortingOrder = short.MaxValue;
        Image image = _fadeScreen.AddComponent<Image>();
        image.color = Color.black;
    }

    /// <summary>
    /// Whether the sound engine runs.
    /// </summary>
    public static bool IsAudioOpen()
    {
        return AkSoundEngine.IsInitialized();
    }

    /// <summary>
    /// Whether a time (seconds, as a 64-bit string) is past.
    /// </summary>
    public static bool IsExpire(LuaStringBuffer time)
    {
        return Fixed64StringToInt64(time) <= (ulong)NowSeconds();
    }

    public static void ShowNotice()
    {
        Manager.Get<IMSDKManager>().ShowNotice("Lobby");
    }

    public static bool IsCanOpenWelfareCenterNewNotice()
    {
        return DataManager.Instance.g_IsOpenWelfareCenterNewNoticeOpen;
    }

    private static string BuildEnvironmentPath
    {
        get { return Path.Combine(Application.persistentDataPath, "build_environment.txt"); }
    }

    /// <summary>
    /// What WriteBuildEnvironment kept: platform and version of the build that last ran.
    /// </summary>
    public static string ReadLastBuildEnvironment()
    {
        return ReadAllText(BuildEnvironmentPath);
    }

    public static void WriteBuildEnvironment()
    {
        WriteAllText(BuildEnvironmentPath, Platform() + " " + Version.AppSourceVersionStr);
    }

    public static string FormatJson(string json)
    {
        if (string.IsNullOrEmpty(json))
            return json;
        LitJson.JsonData data = LitJson.JsonMapper.ToObject(json);
        LitJson.JsonWriter writer = new LitJson.JsonWriter();
        writer.PrettyPrint = true;
        data.ToJson(writer);
        return writer.ToString();
    }

    public static void PrintIMSDKResult(Tencent.iMSDK.IMSDKResult result)
    {
        Debug.Log(result == null ? "IMSDKResult: null" : result.ToUnityString());
    }

    public static void TestIMPush()
    {
        Manager.Get<IMSDKManager>().RegistLocalPushTest();
    }

    public static void OpenStoreCommentPage()
    {
        OpenStorePage();
    }

    public static void OpenQGameKitHall()
    {
        LogIfNotDist("QGameKit hall: no live-streaming kit in this build");
    }

    public static void StartQGameKitLive()
    {
        LogIfNotDist("QGameKit live: no live-streaming kit in this build");
    }

    /// <summary>
    /// The live-streaming kit asks the game to quit.
    /// </summary>
    public static void HandleApplicationQuit(string gameId, string text)
    {
        BuglyLog(string.Format("HandleApplicationQuit {0}: {1}", gameId, text));
        QuitGame();
    }

    public static void EnableLogger(bool enable)
    {
        Debug.unityLogger.logEnabled = enable;
    }

    public static void EnableMultiTouch(bool enable)
    {
        Input.multiTouchEnabled = enable;
    }

    public static string GetNetType()
    {
        switch (Application.internetReachability)
        {
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                return "WIFI";
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                return "MOBILE";
            default:
                return "NONE";
        }
    }

    public static void SendEmailLog(FileLog.LogType logType, string signStr, params object[] objs)
    {
        string content = objs == null ? string.Empty : string.Join(" ", Array.ConvertAll(objs, o => o == null ? "nil" : o.ToString()));
        FileLog.GetFileLog(logType).SendEmail(signStr, logType + " log", content, null);
    }

    public static void SaveEmailLog(FileLog.LogType logType, float time)
    {
        FileLog log = FileLog.GetFileLog(logType);
        log.PushFormat("save at {0:F2}", time);
        log.Save();
    }

    #endregion

    #region script side: interface

    public static void SetOutlineColor(Outline outline, Color color)
    {
        if (outline != null)
            outline.effectColor = color;
    }

    public static Color GetOutlineColor(Outline outline)
    {
        return outline == null ? Color.clear : outline.effectColor;
    }

    public static void SetGradientColor(GradientUI gradient, Color begin, Color end)
    {
        if (gradient != null)
            gradient.SetGradColor(begin, end);
    }

    public static string GetFullPath(MonoBehaviour mb)
    {
        return mb == null ? string.Empty : GetFullPath(mb.gameObject);
    }

    public static bool IsSimilarity(Vector3 a, Vector3 b)
    {
        return (a - b).sqrMagnitude < 0.0001f;
    }

    public static bool IsSimilarity(Vector2 a, Vector2 b)
    {
        return (a - b).sqrMagnitude < 0.0001f;
    }

    public static void AddInputFieldValueChangedEvent(InputField input, LuaFunction func)
    {
        if (input != null && func != null)
            input.onValueChanged.AddListener(text => func.Call(text));
    }

    public static void AddInputFieldEndEditEvent(InputField input, LuaFunction func)
    {
        if (input != null && func != null)
            input.onEndEdit.AddListener(text => func.Call(text));
    }

    public static void InputFieldOnValueChanged(InputField input, LuaFunction func, object obj)
    {
        if (input != null && func != null)
            input.onValueChanged.AddListener(text => func.Call(obj, text));
    }

    /// <summary>
    /// Typed line breaks are dropped.
    /// </summary>
    public static void InputFieldFilterReturn(InputField input)
    {
        if (input != null)
            input.onValidateInput = (text, index, c) => c == '\n' || c == '\r' ? '\0' : c;
    }

    public static void ClearToggleAllListener(Toggle toggle)
    {
        if (toggle != null)
            toggle.onValueChanged.RemoveAllListeners();
    }

    public static void ClearInputFieldAllListener(InputField input)
    {
        if (input == null)
            return;
        input.onValueChanged.RemoveAllListeners();
        input.onEndEdit.RemoveAllListeners();
    }

    /// <summary>
    /// How many of the item the attribute carries: the Count (or Amount) of its data part, 1 when
    /// it has none.
    /// </summary>
    public static int GetAttrDataCount(PbProtocol.AttrItem item)
    {
        if (item == null || item.Data == null)
            return 0;
        foreach (var prop in item.Data.GetType().GetProperties())
        {
            if (prop.GetIndexParameters().Length > 0 || prop.PropertyType.IsValueType || prop.PropertyType == typeof(string))
                continue;
            object part = prop.GetValue(item.Data, null);
            if (part == null)
                continue;
            foreach (string name in new string[] { "Count", "Amount", "Num" })
            {
                var countProp = part.GetType().GetProperty(name);
                if (countProp != null && countProp.PropertyType == typeof(int))
                    return (int)countProp.GetValue(part, null);
            }
            return 1;
        }
        return 1;
    }

    /// <summary>
    /// The battle protocol's attribute as the lobby protocol's message, field by field of the same
    /// name.
    /// </summary>
    public static PbProtocol.AttrItem ConvertAttrItem(Protocol.AttrItem item)
    {
        PbProtocol.AttrItem result = new PbProtocol.AttrItem();
        if (item == null)
            return result;
        foreach (var field in item.GetType().GetFields())
        {
            var prop = typeof(PbProtocol.AttrItem).GetProperty(field.Name);
            if (prop != null && prop.CanWrite && prop.PropertyType == field.FieldType)
                prop.SetValue(result, field.GetValue(item), null);
        }
        return result;
    }

    public static void UnloadUnusedAssets()
    {
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// The QR code picture of a text. There is no QR encoder in this build: the picture is a
    /// blank white square of the code's usual size.
    /// </summary>
    public static Texture2D GetQRTexture2D(string content)
    {
        Texture2D tex = new Texture2D(256, 256);
        Color[] pixels = new Color[256 * 256];
        for (int i = 0; i < pixels.Length; ++i)
            pixels[i] = Color.white;
        tex.SetPixels(pixels);
        tex.Apply();
        return tex;
    }

    public static string Vector3ToString(Vector3 v)
    {
        return string.Format("{0},{1},{2}", v.x, v.y, v.z);
    }

    public static string Vector2ToString(Vector2 v)
    {
        return string.Format("{0},{1}", v.x, v.y);
    }

    public static void SetSizeDelta(RectTransform rt, float width, float height)
    {
        if (rt != null)
            rt.sizeDelta = new Vector2(width, height);
    }

    public static void SetLocation(RectTransform rt, float x, float y)
    {
        if (rt != null)
            rt.anchoredPosition = new Vector2(x, y);
    }

    public static List<Vector2> NewList(Vector2 a, Vector2 b)
    {
        return new List<Vector2> { a, b };
    }

    public static Vector2[] ListToArray(List<Vector2> list)
    {
        return list == null ? new Vector2[0] : list.ToArray();
    }

    public static void ListAdd<T>(List<T> list, T item)
    {
        if (list != null)
            list.Add(item);
    }

    public static void ListRemove<T>(List<T> list, T item)
    {
        if (list != null)
            list.Remove(item);
    }

    /// <summary>
    /// Scripts hand a fresh buffer each time: the first entry with the same bytes goes.
    /// </summary>
    public static void ListRemove(List<LuaStringBuffer> list, LuaStringBuffer item)
    {
        if (list == null || item == null)
            return;
        int index = list.FindIndex(b => b != null && Fixed64StringToInt64(b) == Fixed64StringToInt64(item));
        if (index >= 0)
            list.RemoveAt(index);
    }

    public static void ListClear(System.Collections.IList list)
    {
        if (list != null)
            list.Clear();
    }

    private static TextGenerationSettings TextSettings(Text text, float width)
    {
        TextGenerationSettings settings = new TextGenerationSettings();
        settings.font = text.font;
        settings.fontSize = text.fontSize;
        settings.fontStyle = text.fontStyle;
        settings.lineSpacing = text.lineSpacing;
        settings.color = text.color;
        settings.horizontalOverflow = width > 0 ? HorizontalWrapMode.Wrap : HorizontalWrapMode.Overflow;
        settings.generationExtents = new Vector2(width, 0f);
        return settings;
    }

    /// <summary>
    /// The width of a text on one line in the text's font.
    /// </summary>
    public static float GetTextWidthOneLine(Text text, string content)
    {
        if (text == null || string.IsNullOrEmpty(content))
            return 0f;
        return new TextGenerator().GetPreferredWidth(content, TextSettings(text, 0f));
    }

    public static float GetPreferredWidth(Text text)
    {
        return text == null ? 0f : text.preferredWidth;
    }

    /// <summary>
    /// The text's height at its width, at least minHeight.
    /// </summary>
    public static float GetPreferredHeight(Text text, float minHeight)
    {
        if (text == null)
            return minHeight;
        float width = text.rectTransform == null ? 0f : text.rectTransform.rect.width;
        float height = new TextGenerator().GetPreferredHeight(text.text, TextSettings(text, width));
        return Mathf.Max(minHeight, height);
    }

    public static List<UICharInfo> GetUICharInfos(Text text)
    {
        List<UICharInfo> infos = new List<UICharInfo>();
        if (text == null)
            return infos;
        float width = text.rectTransform == null ? 0f : text.rectTransform.rect.width;
        TextGenerator gen = new TextGenerator();
        gen.Populate(text.text, TextSettings(text, width));
        gen.GetCharacters(infos);
        return infos;
    }

    /// <summary>
    /// Length as shown: a wide (CJK) character counts two.
    /// </summary>
    public static int GetStringLength(string str)
    {
        if (string.IsNullOrEmpty(str))
            return 0;
        int len = 0;
        foreach (char c in str)
            len += c < 0x2E80 ? 1 : 2;
        return len;
    }

    public static void SetImageOriginalFx(MaskableGraphic graphic)
    {
        if (graphic != null)
            graphic.SetGray(false);
    }

    public static void SetImageGrayFx(MaskableGraphic graphic)
    {
        if (graphic != null)
            graphic.SetGray(true);
    }

    /// <summary>
    /// Grays (or restores) a graphic, or every graphic under a game object.
    /// </summary>
    public static void SetImgGray(UnityEngine.Object obj, bool isGray)
    {
        if (obj is Graphic)
        {
            ((Graphic)obj).SetGray(isGray);
            return;
        }
        GameObject go = obj is GameObject ? (GameObject)obj : obj is Component ? ((Component)obj).gameObject : null;
        if (go == null)
            return;
        foreach (Graphic g in go.GetComponentsInChildren<Graphic>(true))
            g.SetGray(isGray);
    }

    public static bool IsWindowType(string windowName, WindowType type)
    {
        return Manager.Get<UIManager>().IsWindowType(windowName, type);
    }

    /// <summary>
    /// Fixed windows, masks, notices and tutorials never take the focus.
    /// </summary>
    public static bool IsWindowCanNotFocus(string windowType, string windowName)
    {
        WindowType type;
        if (!Enum.TryParse(windowType, out type))
            return false;
        return type != WindowType.Normal && type != WindowType.Hint;
    }

    public static bool IsWindowFocus(string windowType, string windowName, string focusName)
    {
        return windowName == focusName || IsWindowCanNotFocus(windowType, windowName);
    }

    /// <summary>
    /// The battle connection's handler; made (registered and initialised) when missing and create is set.
    /// </summary>
    public static WBattleNetHandler GetBattleHandler(bool create)
    {
        if (!Manager.Contains<WBattleNetHandler>())
        {
            if (!create)
                return null;
            Manager.RegisterManager<WBattleNetHandler>(WBattleNetHandler.MGR_GROUP);
            Manager.Init();
        }
        return Manager.Get<WBattleNetHandler>();
    }

    public static bool IsInBattle()
    {
        return SPGame.TheGame != null || LockStepInBattle();
    }

    public static void EnterTeamStep()
    {
        Data.TeamFrameMode = true;
    }

    public static void EnterNormalStep()
    {
        Data.TeamFrameMode = false;
    }

    /// <summary>
    /// Shows or hides a window's canvases and stops or lets through its clicks, without closing it.
    /// </summary>
    public static void EnableWindow(Window window, bool enable)
    {
        if (window == null || window.gameObject == null)
            return;
        foreach (Canvas canvas in window.gameObject.GetComponentsInChildren<Canvas>(true))
            canvas.enabled = enable;
        foreach (GraphicRaycaster raycaster in window.gameObject.GetComponentsInChildren<GraphicRaycaster>(true))
            raycaster.enabled = enable;
    }

    /// <summary>
    /// Where a transform shows on the screen, through the interface camera.
    /// </summary>
    public static Vector2 GetConvertPos(Transform t)
    {
        if (t == null)
            return Vector2.zero;
        return RectTransformUtility.WorldToScreenPoint(UIManager.UICamera, t.position);
    }

    public static void SetUICamera(GameObject go)
    {
        if (go == null)
            return;
        foreach (Canvas canvas in go.GetComponentsInChildren<Canvas>(true))
            canvas.worldCamera = UIManager.UICamera;
    }

    public static void SetRectParent(Transform child, Transform parent)
    {
        if (child != null)
            child.SetParent(parent, false);
    }

    /// <summary>
    /// Gives the object's scaler the settings of the scaler above parent.
    /// </summary>
    public static void SetCanvasScaler(Transform trans, Transform parent)
    {
        CanvasScaler from = GetCanvasScalerInParents(parent);
        CanvasScaler to = trans == null ? null : trans.GetComponent<CanvasScaler>();
        if (from == null || to == null)
            return;
        to.uiScaleMode = from.uiScaleMode;
        to.referenceResolution = from.referenceResolution;
        to.screenMatchMode = from.screenMatchMode;
        to.matchWidthOrHeight = from.matchWidthOrHeight;
        to.referencePixelsPerUnit = from.referencePixelsPerUnit;
    }

    public static CanvasScaler GetCanvasScalerInParents(Transform trans)
    {
        return trans == null ? null : trans.GetComponentInParent<CanvasScaler>();
    }

    public static void ConvertMaterial(Image image, Material material)
    {
        if (image != null)
            image.material = material;
    }

    public static void ReleaseDefaultSpriteRendererMaterial()
    {
        if (_spriteRendererMaterial != null)
            UnityEngine.Object.Destroy(_spriteRendererMaterial);
        _spriteRendererMaterial = null;
    }

    public static Sprite GetSprite(string path)
    {
        return Manager.Get<AssetsManager>().Load(path, typeof(Sprite)) as Sprite;
    }

    public static void SetSpriteRender(Transform trans, string path)
    {
        if (trans != null)
            SetImage(trans.GetComponent<SpriteRenderer>(), path);
    }

    /// <summary>
    /// A profile table's bytes ("Snake/Profile/" + name).
    /// </summary>
    public static LuaStringBuffer ProfileLoadBytes(string tableName)
    {
        TextAsset ta = Manager.Get<AssetsManager>().Load("Snake/Profile/" + tableName) as TextAsset;
        return new LuaStringBuffer(ta == null ? new byte[0] : ta.bytes);
    }

    public static string GetFileNameWithoutExtension(string path)
    {
        return Path.GetFileNameWithoutExtension(path);
    }

    /// <summary>
    /// A resource's path below the resource folder, without its extension.
    /// </summary>
    public static string GetResourcePath(string source)
    {
        return ResourceParser.GetResReletivePath(source);
    }

    public static void DestroyAllChildren(Transform t)
    {
        ClearChild(t);
    }

    public static void DestroyChild(Transform t, int index)
    {
        if (t != null && index >= 0 && index < t.childCount)
            GameObject.Destroy(t.GetChild(index).gameObject);
    }

    /// <summary>
    /// Runs a Lua function on the next frame, after loading its file.
    /// </summary>
    public static void CreateRoutine(string funcName, string luaPath)
    {
        Manager.Get<CoroutineManager>().StartCoroutine(RunLuaRoutine(funcName, luaPath));
    }

    private static IEnumerator RunLuaRoutine(string funcName, string luaPath)
    {
        yield return null;
        if (!string.IsNullOrEmpty(luaPath))
            luaMgr.DoFile(luaPath);
        luaMgr.CallLuaFunction(funcName);
    }

    #endregion

    #region script side: animations

    public static Animation[] GetComponentsInChildrenForLua(GameObject go, bool includeSelf)
    {
        if (go == null)
            return new Animation[0];
        List<Animation> list = new List<Animation>(go.GetComponentsInChildren<Animation>(true));
        if (!includeSelf)
            list.RemoveAll(a => a.gameObject == go);
        return list.ToArray();
    }

    private static void ShowAnimFrame(Animation anim, string stateName, bool last)
    {
        if (anim == null)
            return;
        AnimationState state = anim[stateName];
        if (state == null)
            return;
        anim.Play(stateName);
        state.time = last ? state.length : 0f;
        anim.Sample();
    }

    public static void PlayAnimByFirstFrame(Animation anim, string stateName)
    {
        ShowAnimFrame(anim, stateName, false);
    }

    public static void PlayAnimLastFrame(Animation anim, string stateName)
    {
        ShowAnimFrame(anim, stateName, true);
    }

    public static void PlayAnimLastFrameWithStopOther(Animation anim, string stateName)
    {
        if (anim != null)
            anim.Stop();
        ShowAnimFrame(anim, stateName, true);
    }

    /// <summary>
    /// Plays a state from its start, stopping what played.
    /// </summary>
    public static void PlayAnimtion(Animation anim, string stateName)
    {
        if (anim == null)
            return;
        anim.Stop();
        AnimationState state = anim[stateName];
        if (state != null)
            state.time = 0f;
        anim.Play(stateName);
    }

    /// <summary>
    /// Poses the object as the state is at the time, without playing it.
    /// </summary>
    public static void SampleAnimState(Animation anim, string stateName, float time)
    {
        if (anim == null)
            return;
        AnimationState state = anim[stateName];
        if (state == null)
            return;
        state.enabled = true;
        state.weight = 1f;
        state.time = time;
        anim.Sample();
        state.enabled = false;
    }

    public static void PrintCurAnimState(Animation anim)
    {
        if (anim == null)
            return;
        foreach (AnimationState state in anim)
        {
            if (anim.IsPlaying(state.name))
                Debug.Log(string.Format("{0} plays {1} at {2:F2}/{3:F2}", GetFullPath(anim.gameObject), state.name, state.time, state.length));
        }
    }

    /// <summary>
    /// Shows the first frame of the default clip and stops.
    /// </summary>
    public static void AnimationDisplay1stFrame(Animation anim)
    {
        if (anim == null || anim.clip == null)
            return;
        anim.Display1stFrame();
    }

    public static void GroupSetActive(GameObject group, bool active)
    {
        if (group == null)
            return;
        for (int i = 0; i < group.transform.childCount; ++i)
            group.transform.GetChild(i).gameObject.SetActive(active);
    }

    public static bool BitAnd(int value, int bit)
    {
        return (value & bit) != 0;
    }

    #endregion

    #region script side: the game in progress

    private static SPSnake MainSnake()
    {
        SPGame game = SPGame.TheGame;
        return game == null || game.SnakeMgr == null ? null : game.SnakeMgr.MainSnake;
    }

    /// <summary>
    /// The player's length in the single-player game.
    /// </summary>
    public static float GetSingleModeCurrentScore()
    {
        SPSnake snake = MainSnake();
        return snake == null ? 0f : snake.length;
    }

    public static int GetPVPCurrentScore()
    {
        return (int)GetSingleModeCurrentScore();
    }

    /// <summary>
    /// The CRC32 of the score's decimal text, as the score report carries it.
    /// </summary>
    public static int GetPVPCurrentScoreCRC()
    {
        return CRC32.CRC.crc32(Encoding.Default.GetBytes(GetPVPCurrentScore().ToString()));
    }

    public static AsynPVPStatistic GetPVPStatistic()
    {
        return SPGame.TheGame == null ? null : SPGame.TheGame.Staticstic as AsynPVPStatistic;
    }

    #endregion
}
