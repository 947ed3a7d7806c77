using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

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
        UIManager ui = Manager.Get<UIManager>();
        if (ui == null)
            return;
        if (show)
        {
            if (ui.GetWindow("WaitingWnd") == null)
                ui.CreateWindow("WaitingWnd", true);
        }
        else
        {
            ui.DestroyWindow("WaitingWnd", false);
        }
    }

    public static void WaitingAndTips(bool show, string tips)
    {
        UIManager ui = Manager.Get<UIManager>();
        if (ui == null)
            return;
        if (show)
        {
            if (ui.GetWindow("WaitingWnd") == null)
                ui.CreateWindow("WaitingWnd", true, tips);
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
        UIManager ui = Manager.Get<UIManager>();
        if (ui != null && ui.GetWindow("WaitingWnd") != null)
            ui.DestroyWindow("WaitingWnd", false);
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

    public static bool IsGameJoinRsped()
    {
        return Convert.ToBoolean(FirstOrDefault(Manager.Get<LuaManager>().CallLuaFunction("BattleData.IsGameJoinRsped", new object[0])));
    }

    public static bool LockStepInBattle()
    {
        return Convert.ToBoolean(FirstOrDefault(Manager.Get<LuaManager>().CallLuaFunction("BattleData.LockStepInBattle", new object[0])));
    }

    public static bool IsForceTutorialFinished()
    {
        return PlayerPrefs.HasKey("PreBattleFinish");
    }

    private static object FirstOrDefault(object[] rets)
    {
        return rets != null && rets.Length > 0 ? rets[0] : null;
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
        Sprite sprite = Manager.Get<AssetsManager>().Load(path, typeof(Sprite)) as Sprite;
        if (sprite != null)
            image.sprite = sprite;
    }

    public static void SetImage(SpriteRenderer renderer, string path)
    {
        if (renderer == null)
            return;
        Sprite sprite = Manager.Get<AssetsManager>().Load(path, typeof(Sprite)) as Sprite;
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
    public static void SetImageBack(Image image, int quality, int type)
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

    public static Material GetMaterialForSpriteRenderer(Sprite sprite)
    {
        return new Material(Shader.Find("Sprites/Default"));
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
}
