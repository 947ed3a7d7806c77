/*
 * An in-game IMGUI debug console with a text field and an Enter button in a strip along the bottom
 * of the screen. Pressing Enter with an empty field shows or hides the log view; any other text
 * runs as a command. `LogHandler` supplies the entries: it is set up in Start and torn down in
 * OnDestroy. Each OnGUI pass draws one page of entries, either bottom-up or top-down, starting
 * from the shared `_lastStart`/`_lastEnd` indexes that the up, down and top commands move.
 * Commands with fixed names trigger local test actions on game managers, and any other text is
 * forwarded to `GMCmd`, whose reply is shown as a tip.
 */
using UnityEngine;
using System.Collections.Generic;
using Zalvolio;
using Zalvolio.Debugger;

public class DebugConsole : MonoBehaviour
{
    private Vector2 scrollPosition = Vector2.zero;
    private LogHandler _myLog = new LogHandler();
    /// <summary>
    /// Height in pixels of the bottom strip holding the text field and button; the log area takes
    /// the rest of the screen above it.
    /// </summary>
    private float _seperatorY = 50;
    private string _input = string.Empty;
    private bool _openConsole = false;
    //Control updating.
    private int _lastStart = 0;
    /// <summary>
    /// `_lastStart` and `_lastEnd` index the topmost and bottommost entries drawn in the last pass,
    /// into whichever list is shown (all entries or errors only).
    /// </summary>
    private int _lastEnd = 0;
    /// <summary>
    /// While true, each frame moves `_lastEnd` to the newest entry, so the upward view follows new
    /// logs.
    /// </summary>
    private bool _updating = true;
    /// <summary>
    /// Chooses the drawing direction: true draws from `_lastEnd` toward older entries, false from
    /// `_lastStart` toward newer ones.
    /// </summary>
    private bool _upwards = true;
    private bool _showError = false;
    private string _luafile = string.Empty;

    void Start()
    {
        _myLog.Init();
        // Rects are computed once here from the screen size: the text field takes the left half of
        // the bottom strip and the button the rightmost 100 pixels.
        _tfRect = new Rect(0, Screen.height - _seperatorY, Screen.width * 0.5f, _seperatorY);
        _btnRect = new Rect(Screen.width - 100, Screen.height - _seperatorY, 100, _seperatorY);
    }

    void OnDestroy()
    {
        _myLog.Terminiate();
    }

    void OnGUI()
    {
        // The log shows while the console is open; a click with an empty field opens or closes it.
        if (_openConsole)
        {
            // The error filter builds a new list every frame that keeps Error and Exception
            // entries only.
            List<LogItem> list = _showError ? _myLog.logs.FindAll(x => x.logType == LogType.Error || x.logType == LogType.Exception) : _myLog.logs;
            // While updating, the upward view follows the newest entry.
            if (_updating)
            {
                // With an empty list this is -1; ShowUpwards returns before indexing, so that
                // value is never used.
                _lastEnd = list.Count - 1;
            }
            Rect view = new Rect(0, 0, Screen.width, Screen.height - _seperatorY);
            // The content rect equals the visible rect, so nothing actually scrolls; paging comes
            // only from the index fields.
            scrollPosition = GUI.BeginScrollView(view, scrollPosition, view);
            if (_upwards)
            {
                ShowUpwards(list);
            }
            else
            {
                ShowDownwards(list);
            }
            GUI.EndScrollView();
        }
        _input = GUI.TextField(_tfRect, _input);
        if (GUI.Button(_btnRect, "Enter"))
        {
            if (string.IsNullOrEmpty(_input))
            {
                _openConsole = !_openConsole;
            }
            else
            {
                string cmd = _input;
                // The field is cleared before the command runs, so it is empty even if the command
                // throws.
                _input = string.Empty;
                ExecuteCommand(cmd);
            }
        }
    }

    //从下往上看
    void ShowUpwards(List<LogItem> list)
    {
        // Stacks entries upward from the top of the input strip. Example: screen height 1000 puts
        // the first bottom edge at 950; a three-line entry is 60 pixels tall and is drawn from 890
        // to 950. Drawing continues with older entries until one reaches above the screen top, and
        // that entry becomes `_lastStart`.
        if (list.Count == 0) { return; }
        Rect item = new Rect(0, Screen.height - _seperatorY, Screen.width, 0);
        for (int index = _lastEnd; index >= 0; index--)
        {
            LogItem log = list[index];
            string[] values = log.context.Split(new char[] { '\n' });
            // Each text line gets 20 pixels, so the entry height follows the newline count in its
            // text.
            item.height = 20 * values.Length;
            item.y -= item.height;
            GUI.Label(item, HandleText(list[index].logType, list[index].context));
            _lastStart = index;
            if (item.y < 0)
            {
                break;
            }
        }
    }

    //从上往下看
    void ShowDownwards(List<LogItem> list)
    {
        // Mirrors ShowUpwards, laying entries downward from the top of the screen starting at
        // `_lastStart`. It records the last entry drawn in `_lastEnd` and stops once an entry's
        // bottom passes the input strip. If `_lastStart` is past the list end, nothing is drawn.
        Rect item = new Rect(0, 0, Screen.width, 0);
        for (int index = _lastStart; index < list.Count; index++)
        {
            LogItem log = list[index];
            string[] values = log.context.Split(new char[] { '\n' });
            item.height = 20 * values.Length;
            GUI.Label(item, HandleText(list[index].logType, list[index].context));
            item.y += item.height;
            _lastEnd = index;
            if (item.y > Screen.height - _seperatorY)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Wraps the text in rich-text colour tags. Errors and exceptions are red, warnings yellow, and
    /// every other log type white.
    /// </summary>
    string HandleText(LogType type, string context)
    {
        if (type == LogType.Error)
        {
            return string.Format("<color=red>Error:</color><color=red>{0}</color>", context);
        }
        else if (type == LogType.Exception)
        {
            return string.Format("<color=red>Exception:{0}</color>", context);
        }
        else if (type == LogType.Warning)
        {
            return string.Format("<color=yellow>Warning:</color><color=yellow>{0}</color>", context);
        }
        else { return string.Format("<color=white>{0}</color>", context); }
    }

    /// <summary>
    /// Stops following new entries and makes the current top entry the new bottom, so the next
    /// upward pass shows the page of older entries.
    /// </summary>
    private void GoUp()
    {
        _updating = false;
        _lastEnd = _lastStart;
    }

    private void GoDown()
    {
        // The last entry drawn becomes the first one, and drawing switches to top-down, paging
        // forward through newer entries.
        _lastStart = _lastEnd;
        _upwards = false;
    }

    /// <summary>
    /// The command is trimmed and compared in lower case. Exact names are checked first, then
    /// prefixes that carry an argument after a space. Text that matches nothing is forwarded with
    /// its original casing to `GMCmd`.
    /// </summary>
    private void ExecuteCommand(string cmd)
    {
        cmd = cmd.Trim();
        string c_lower = cmd.ToLower();
        if (c_lower == "cls")
        {
            _myLog.Clear();
            // Indexes are reset after clearing so they do not point past the end of the emptied
            // list.
            Reset();
        }
        else if (c_lower == "gm")
        {
            var uiMgr = Manager.Get<UIManager>();
            if (null == uiMgr) return;
            // The window is created only if it is not already open, so repeating "gm" does not
            // stack copies.
            if (uiMgr.GetWindow("GMCmd") == null)
            {
                uiMgr.CreateWindow("GMCmd", true);
            }
        }
        else if (c_lower == "reconnect")
        {
            var gameNet = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
            gameNet.Disconnect();            
            // Disconnects first and then connects again on the same network object.
            gameNet.Connect();
        }
        else if (c_lower == "comment_wechat")
        {
            Util.Test_OpenStoreCommentPage_Wechat();
        }
        else if (c_lower == "clearfirstsessiontoday")
        {
            Util.IsFirstSessionToday_ClearData();
        }
        else if (c_lower == "ad")
        {
            Manager.Get<AdsManager>().ShowInterstitialsAd(this.OnAdResult);
        }
        else if (c_lower == "videoad1")
        {
            Manager.Get<AdsManager>().ShowProgressVideoRewardedVideoAd(1, this.OnAdResult);
        }
        else if (c_lower == "endlessad")
        {
            Manager.Get<AdsManager>().ShowEndlessAd(this.OnAdResult);
        }
        else if(c_lower == "privacy")
        {
            // The privacy and term commands do nothing when the manager is not registered.
            if(Manager.Get<PrivacyAlertManager>() != null) 
            {
                Manager.Get<PrivacyAlertManager>().ShowPrivacyAlert(()=>{
                    Debug.Log("(test) privacy policy accepted");
                });
            }
        }
        else if(c_lower == "term")
        {
            if(Manager.Get<PrivacyAlertManager>() != null) 
            {
                Manager.Get<PrivacyAlertManager>().ShowTermAlert(()=>{
                    Debug.Log("(test) term policy accepted");
                });
            }
        }
        else if (c_lower == "goliathpay1")
        {
            // These send test purchase reports with a fixed price and currency. The last argument
            // is the local time formatted as yyyyMMdd-HHmmss, so it changes with each second.
            GameGoliath.Instance.SendAppPurchase1("1.99", "com.norronor.snakewars.diamondspack01", "diamonds", "USD", "1.99", System.DateTime.Now.ToString("yyyyMMdd-HHmmss"));
        }
        else if (c_lower == "goliathpay2")
        {
            GameGoliath.Instance.SendAppPurchase2("1.99", "com.norronor.snakewars.diamondspack02", "diamonds", "USD", "1.99", System.DateTime.Now.ToString("yyyyMMdd-HHmmss"));
		}
        else if (c_lower == "goliathpay2_deep")
        {
            MidasMgr.MyMidasPayCallback.GoliathReportPurchase("com.norronor.snakewars.diamondspack002", System.DateTime.Now.ToString("yyyyMMdd-HHmmss"), "USD", "1.99");
        }
        else if (c_lower == "adjust")
        {
            if (Manager.Get<IMSDKManager>() != null)
            {
                Manager.Get<IMSDKManager>().ReportAdjustPayEvent("USD", "1.99", System.DateTime.Now.ToString("yyyyMMdd-HHmmss"));
            }
        }
        else if (c_lower == "moregame")
        {
            Mit_McServices.CompanyInfo.CompanyInfoManager.Instance.DisplayMoreGamesPage();
        }
        else if (c_lower == "rate")
        {
            GameRate.Instance.ShowPopupOnConditions();
        }
        else if (c_lower == "compinfo")
        {
            Mit_McServices.CompanyInfo.CompanyInfoManager.Instance.DisplayCorporateInfo();
        }
        else if (c_lower == "news")
        {
            GameNewsfeed.Instance.ShowBoard();
        }
        else if (c_lower == "webview")
        {
            var imsdkMgr = Manager.Get<IMSDKManager>();
            imsdkMgr.OpenWebView("http://www.zhihu.com");
        }
        else if (c_lower == "notice")
        {
            var imsdkMgr = Manager.Get<IMSDKManager>();
            imsdkMgr.LoadNotice();
        }
        else if (c_lower == "fbBusinessId".ToLower())
        {
        }
        else if (c_lower == "localnotifyim")
        {
            var imsdkMgr = Manager.Get<IMSDKManager>();
            var localizationMgr = Manager.Get<LocalizationManager>();
            string text = localizationMgr.Get("C_LOCAL_PUSH_RECALL_BY_TIME_DESC_1");
            // The notification body is fetched from localization by key, while the title is fixed
            // text.
            imsdkMgr.RegistLocalPushImmediately("Immediate local push title", text);
        }
        else if (c_lower == "localnotify")
        {
            var imsdkMgr = Manager.Get<IMSDKManager>();
            imsdkMgr.RegistLocalPushTest();
        }
        else if (c_lower == "buglyerror")
        {
            UnityEngine.Debug.Log("Calling: BuglyAgent.PrintLog(LogSeverity.LogError, \"some error\")");
            BuglyAgent.PrintLog(LogSeverity.LogError, "some error");

            UnityEngine.Debug.Log("Calling: IMSDKApi.StatExtendBugly.BuglyLog(6, \"custom\", \"some other error\");");
            Tencent.iMSDK.IMSDKApi.StatExtendBugly.BuglyLog(6, "custom", "some other error");
        }
        else if (c_lower == "crashios")
        {
            UnityEngine.Debug.Log("Calling: Manager.Get<LuaManager>().CallLuaFunction(\"LuaHelper.CrashIOS\");");
            Manager.Get<LuaManager>().CallLuaFunction("LuaHelper.CrashIOS");
        }
        else if (c_lower == "invite")
        {
            Manager.Get<ShareUtility>().InviteToPlay();
        }
        else if (c_lower == "goliath")
        {
            GameGoliath.Instance.SendClientInit();
        }
        else if (c_lower == "midas")
        {
            Singleton<MidasMgr>.Instance.showMidasTestUI = true;
        }
        else if (c_lower == "notice2")
        {
            var imsdkMgr = Manager.Get<IMSDKManager>();
            imsdkMgr.LoadNotice(true);
        }
        else if (c_lower.StartsWith("shownotice"))
        {
            // The argument is taken from the lowercased text, so the notice id always arrives in
            // lower case.
            var parts = c_lower.Split(' ');
            if (parts.Length > 1)
            {
                var imsdkMgr = Manager.Get<IMSDKManager>();
                imsdkMgr.ShowIMSDKNotice(parts[1]);
            }
        }
        else if (c_lower.StartsWith("GetData".ToLower()))
        {
            // This splits the original text rather than the lowercased copy, because reflection
            // lookup of the member name is case-sensitive. Example: "GetData Level" gives the key
            // "Level".
            var parts = cmd.Split(' ');
            if (parts.Length >= 2)
            {
                var key = parts[1];
                var dataMgr = Manager.Get<Data>();
                var foundValue = false;
                object fieldValue = null;

                // A public property is tried first, then a public field with the same name. An
                // unknown key and a member whose value is null are both shown as "null".
                var tmpProp = dataMgr.GetType().GetProperty(key);
                if (tmpProp != null)
                {
                    foundValue = true;
                    fieldValue = tmpProp.GetValue(dataMgr, null);
                }
                else
                {
                    var tmpField = dataMgr.GetType().GetField(key);
                    if (tmpField != null)
                    {
                        foundValue = true;
                        fieldValue = tmpField.GetValue(dataMgr);
                    }
                }

                string fieldValueStr = (fieldValue != null) ? fieldValue.ToString() : "null";

                UIManager _UIManager = Manager.Get<UIManager>();
                // The result is shown in a message box that gets the value and the key, with a
                // Copy action that puts the value string on the clipboard.
                _UIManager.CreateWindow("MessageBox", true, fieldValueStr, key, MessageBox.BoxType.Ok, "Copy", (()=>{
                    Util.CopyToClipboard(fieldValueStr);                    
                }));
            }
        }
        else if (c_lower == "show error")
        {
            _showError = true;
            // The shown list changes here, so indexes are reset to avoid pointing past its end.
            Reset();
        }
        else if (c_lower == "show all")
        {
            _showError = false;
            Reset();
        }
        else if (c_lower == "up")
        {
            GoUp();
        }
        else if (c_lower == "down")
        {
            GoDown();
        }
        else if (c_lower == "top")
        {
            Reset();
        }
        else if (c_lower.StartsWith("predictmode"))
        {
            string[] words = c_lower.Split(new char[] { ' ' });
            if (words.Length > 1)
            {
                // A non-numeric argument makes int.Parse throw, so the setting stays unchanged and
                // the log line after it is skipped; with no argument, the current value is only
                // logged.
                int value = int.Parse(words[1]);
                GameData.Instance.SnakeBodyNodeMode = value;
            }

            Debug.Log("predictmode = " + GameData.Instance.SnakeBodyNodeMode);
        }
        else if (c_lower.StartsWith("delaypredictmode"))
        {
            string[] words = c_lower.Split(new char[] { ' ' });
            if (words.Length > 1)
            {
                int value = int.Parse(words[1]);
                GameData.Instance.DelayPredictMode = value;
            }

            Debug.Log("delaypredictmode = " + GameData.Instance.DelayPredictMode);
        }
        else if (c_lower.StartsWith("delayframe"))
        {
            string[] words = c_lower.Split(new char[] { ' ' });
            var zennemexMgr = Manager.Get<ZennemexMgr>();
            if (words.Length > 1)
            {
                int value = int.Parse(words[1]);
                zennemexMgr.delayedFrame = value;
            }

            Debug.Log("delayframe = " + zennemexMgr.delayedFrame);
        }
        else if (c_lower.StartsWith("cacheParam1".ToLower()))
        {
            string[] words = c_lower.Split(new char[] { ' ' });
            var zennemexMgr = Manager.Get<ZennemexMgr>();
            if (words.Length > 1)
            {
                // Parsed with float.Parse, which uses the current culture's decimal separator.
                float value = float.Parse(words[1]);
                zennemexMgr.cacheParam1 = value;
            }

            Debug.Log("cacheParam1 = " + zennemexMgr.cacheParam1);
        }
        else
        {
            // Unrecognised text is sent to the server as a GM command, and OnResponse handles the
            // reply.
            GMCmd.ExecuteTextCommand(cmd, OnResponse);
        }
    }

    /// <summary>
    /// 同服务器交互
    /// </summary>
    private static void OnResponse(ResponseResult result, object msg, byte[] buffer)
    {
        // Replies with any result other than kNoError show nothing. When the server supplies no
        // tip text, one is built from the result code: 0 gives "Success!", and 5 gives "Failed T_T
        // ErrorCode:5".
        if (result == ResponseResult.kNoError)
        {
            PbProtocol.CSPkg pkg = msg as PbProtocol.CSPkg;
            string tips = pkg.CSHead.Tips;
            if (string.IsNullOrEmpty(tips))
            {
                if (pkg.CSHead.Result == 0)
                    tips = "Success!";
                else
                    tips = System.String.Format("Failed T_T ErrorCode:{0}", pkg.CSHead.Result);
            }
            UIManager _UIManager = Manager.Get<UIManager>();
            if (null == _UIManager)
                return;
            _UIManager.CreateWindow("TipsWindow", true, tips, 2);
        }
    }

    //Reset everything. In caseSomething Wrong.
    private void Reset()
    {
        // Returns to the starting view, drawing upward and following the newest entry. It is used
        // by "cls", "top" and the filter commands.
        _lastStart = 0;
        _lastEnd = 0;
        _upwards = true;
        _updating = true;
    }

    //Control position
    private Rect _tfRect;
    private Rect _btnRect;

    // AD
    private void OnAdResult(int status)
    {
        // Only logs the outcome of an ad, for checking in test builds.
        if (status == AdsManager.ShowResult_Finished)
        {
            Util.LogIfNotDist("Video completed - Offer a reward to the player");
        }
        else if (status == AdsManager.ShowResult_Skipped)
        {
            Util.LogIfNotDist("Video was skipped - Do NOT reward the player");
        }
        else if (status == AdsManager.ShowResult_Finished)
        {
            Util.LogError("Video failed to show");
        }
    }
}
