/*
 * A GM command window. On creation it wires buttons to handlers that flip global flags, show or
 * hide HUD parts, call Lua functions, or send GM requests to the game server. Typed text goes
 * through ExecuteTextCommand, which handles a few local keywords itself and turns anything else
 * into a GSGMCmdReq through ParseCmd. OnResponse then shows the server's help lines and a tip. The
 * end-battle button also starts a coroutine that asks the lockstep handler for a report one second
 * later. Its handle is kept in reportCoroutine, so a second click or closing the window stops the
 * pending one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using w.snake.lockstep;
using Zalvolio;

public class GMCmd : Window
{
    InputField input;
    Text helpText;
    /// <summary>
    /// Holds the help lines from the latest server response that carried any; the help text box is
    /// rebuilt from it.
    /// </summary>
    List<string> allHelpList = new List<string>();
    List<string> showHelpList = new List<string>();
    /// <summary>
    /// Handle of the pending LockStepReport, started on CoroutineManager rather than on this
    /// window; null when none is pending.
    /// </summary>
    Coroutine reportCoroutine;
    /// <summary>
    /// Kept so UpdateLanguageBtn can refresh the button label after each language switch.
    /// </summary>
    GameObject goLanguage;

    /// <summary>
    /// Each child path is dereferenced without a check, so every path must exist in the window's
    /// prefab, or creation throws.
    /// </summary>
    public override void OnCreateView()
    {
        base.OnCreateView();

        input = _gameObject.transform.Find("Panel/InputField").GetComponent<InputField>();
        helpText = _gameObject.transform.Find("Panel/ExplainScroll/Viewport/Content/Explain").GetComponent<Text>();
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/CloseButton").gameObject).onClick = OnCloseClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/SendButton").gameObject).onClick = OnSendClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnEndBattle").gameObject).onClick = OnBtnEndBattleClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnPVENB").gameObject).onClick = OnBtnPVENBClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnEndTut").gameObject).onClick = OnBtnEndTutClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnPVE+").gameObject).onClick = OnBtnPVEAddEnergyClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnPVP").gameObject).onClick = OnBtnPVPClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnFrame").gameObject).onClick = OnBtnFrameClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnNormal").gameObject).onClick = OnBtnNormalClick;
        EventTriggerListener.Get(_gameObject.transform.Find("Panel/BtnRunMode").gameObject).onClick = OnBtnRunModeClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnSnake").gameObject).onClick = OnBtnSnakeClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnFood").gameObject).onClick = OnBtnFoodClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnHud").gameObject).onClick = OnBtnHudClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnLogFile").gameObject).onClick = OnBtnLogFileClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnAI").gameObject).onClick = OnBtnAIClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnCapture").gameObject).onClick = OnBtnCaptureClick;
        EventTriggerListener.Get(_gameObject.transform.Find("BtnOpenComment").gameObject).onClick = OnBtnOpenComment;

        goLanguage = _gameObject.transform.Find("BtnLanguage").gameObject;
        EventTriggerListener.Get(goLanguage).onClick = OnBtnLanguageClick;
        UpdateLanguageBtn();

        // These buttons show or hide HUD children under the battle HUD attach point; the names
        // carry the "(Clone)" suffix Unity gives instantiated objects.
        EventTriggerListener.Get(_gameObject.transform.Find("BtnMap").gameObject).onClick = delegate(GameObject go) {
            HudToggleActive("hud_minimap(Clone)");
        };
        EventTriggerListener.Get(_gameObject.transform.Find("BtnInfo").gameObject).onClick = delegate(GameObject go) {
            HudToggleActive("hud_debug(Clone)");
        };
        EventTriggerListener.Get(_gameObject.transform.Find("BtnSingles").gameObject).onClick = delegate(GameObject go) {
            HudToggleActive("hud_teamsignal(Clone)");
        };
        EventTriggerListener.Get(_gameObject.transform.Find("BtnTeams").gameObject).onClick = delegate(GameObject go) {
            HudToggleActive("hud_teamscores(Clone)");
        };
        EventTriggerListener.Get(_gameObject.transform.Find("BtnScore").gameObject).onClick = delegate(GameObject go) {
            HudToggleActive("hud_score(Clone)");
        };

        ScheduleUpdate();
    }

    void OnCloseClick(GameObject go)
    {
        Destroy(true);
    }

    /// <summary>
    /// Times a native loop against the same number of managed iterations and shows both durations
    /// and both results in a message box. It returns false when the prefix is missing or the count
    /// after the colon is absent or not an integer; for example "TestC:1000" gives loopCount 1000.
    /// </summary>
    bool TestCompute(string desc)
    {
        if (!desc.StartsWith("TestC:"))
            return false;
        string[] parts = Util.GetSplit(input.text, ":");
        if (parts.Length < 2) return false;
        int loopCount;
        if (!int.TryParse(parts[1], out loopCount)) return false;
        float x = 1;
        float y = 1;
        float nativeStart = Time.realtimeSinceStartup;
        float nativeResult = NativeSnake.Util_TestCompute(loopCount);
        // This timestamp ends the native timing as well as starting the managed one, so D1 is the
        // native duration and D2 the managed one.
        float managedStart = Time.realtimeSinceStartup;
        // The values grow very fast: after three iterations x is 12 and y is 96, and y reaches
        // float infinity on the eighth iteration.
        for (int i = 0; i < loopCount; i++)
        {
            x += y;
            y = x * y;
        }
        float managedEnd = Time.realtimeSinceStartup;
        string info = string.Format("Times = {0} D1 = {1} D2 = {2} R1 = {3} R2 = {4}", loopCount, managedStart - nativeStart, managedEnd - managedStart, nativeResult, y);

        Manager.Get<UIManager>().CreateWindow("MessageBox", true, info, "test", MessageBox.BoxType.Ok, "Test");

        return true;
    }

    /// <summary>
    /// Static so it can run without an open window. Matching is case-insensitive and goes in order:
    /// exact "gc", any text containing "share", exact "console", any text containing "tut", and
    /// otherwise a server GM request. onResponse is used only in that last branch.
    /// </summary>
    public static void ExecuteTextCommand(string txt, CallbackDelegate onResponse)
    {
        string lower = txt.ToLower();
        if (lower == "gc")
        {
            Util.UnLoadAndTryToGC();
            return;
        }

        if (lower.Contains("share"))
        {
            string cmd = txt.ToLower();
            // For "share=12345" this leaves "12345". The Lua call is made only when the rest
            // parses as an unsigned 64-bit number, and it receives the string, not the parsed
            // value.
            cmd = cmd.Replace("share=", string.Empty);
            
            ulong shareCode = 0;
            if (ulong.TryParse(cmd, out shareCode))
            {
                LuaManager luaMgr = Manager.Get<LuaManager>();
                luaMgr.CallLuaFunction("TutorialDataCenter.Testentershare", cmd);
            }
        }
        else if (lower == "console")
        {
            OblaRex.Startup.instance.AttachDebugConsole();
        }
        else if (lower.Contains("tut"))
        {
            // Stays empty unless a branch below sets it, in which case the name is sent to the
            // server as the forced-guide info.
            string tutorialName = string.Empty;
            if (txt.ToUpper() == "TUTTRY")
            {
                LuaManager luaMrg = Manager.Get<LuaManager>();
                luaMrg.CallLuaFunction("TutorialDataCenter.TryToOpenTutorial");
            }

            if (txt.ToUpper() == "TUTFLS" || txt.ToUpper() == "999")
            {
                tutorialName = "Finished";
                LuaManager luaMrg = Manager.Get<LuaManager>();
                luaMrg.CallLuaFunction("TutorialDataCenter.FinishAll");
            }

            // The piece left after splitting on "Tut_" is used as the tutorial name only when the
            // split yields exactly one piece.
            if (txt.Contains("Tut_"))
            {
                string[] split = Util.GetSplit(txt, "Tut_");
                if (split.Length == 1)
                {
                    tutorialName = split[0];
                }
            }

            if (tutorialName != string.Empty)
            {
                // Sent with SendNtf, so no response callback is involved.
                var csPkg = PbProtocol.CSPkg.GetPkg((int)PbProtocol.CSCMD.SetForceGuideInfoReq);
                csPkg.ProtocolBody.GSSetForceGuideInfoReq = new PbProtocol.GSSetForceGuideInfoReq();
                csPkg.ProtocolBody.GSSetForceGuideInfoReq.ForceGuideInfo = tutorialName;
                BaseNetHandler handler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
                handler.SendNtf(csPkg);
            }
        }
        else
        {
            // ParseCmd returns null only for text with no non-space characters, so almost every
            // other input reaches the server.
            var param = ParseCmd(txt);
            if (param != null)
            {
                var csPkg = PbProtocol.CSPkg.GetPkg((int)PbProtocol.CSCMD.GM_Cmd);
                csPkg.ProtocolBody.GSGMCmdReq = param;
                BaseNetHandler handler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
                handler.Request(csPkg, onResponse, false);
            }
        }
    }

    void OnSendClick(GameObject go)
    {
        if (input != null && !string.IsNullOrEmpty(input.text))
        {
            string lower = input.text;
            // The text is passed with its original case; ExecuteTextCommand lowercases it only for
            // keyword matching, and ParseCmd keeps the case.
            ExecuteTextCommand(lower, OnResponse);
        }
    }

    void OnBtnEndBattleClick(GameObject go)
    {
        // This parses to Cmd 7 plus uid, openid and a "type" argument with value "endbattle".
        var param = ParseCmd("7 endbattle");
        if (param != null)
        {
            var csPkg = PbProtocol.CSPkg.GetPkg((int)PbProtocol.CSCMD.GM_Cmd);
            csPkg.ProtocolBody.GSGMCmdReq = param;
            BaseNetHandler handler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
            handler.Request(csPkg, OnResponse, false);

            // Any earlier pending report is stopped first, so at most one report request is
            // waiting.
            StopLockStepCoroutine();
            reportCoroutine = Manager.Get<CoroutineManager>().StartCoroutine(LockStepReport());
        }
    }

    void OnBtnPVENBClick(GameObject go)
    {
        SpGameData.MainSnakeNB = !SpGameData.MainSnakeNB;
    }
    void OnBtnEndTutClick(GameObject go)
    {
        LuaManager luaMgr = Manager.Get<LuaManager>();
        luaMgr.CallLuaFunction("TutorialDataCenter.FinishAll");
    }
    void OnBtnPVEAddEnergyClick(GameObject go)
    {
        SPGame game = SPGame.TheGame;
        if (game != null && game.SnakeMgr != null && game.SnakeMgr.MainSnake != null)
        {
            // Adds 500 energy only when a game, its snake manager and a main snake all exist.
            game.SnakeMgr.MainSnake.AddEnergy(500);
        }
    }
    void OnBtnPVPClick(GameObject go)
    {
        LuaManager luaMgr = Manager.Get<LuaManager>();
        luaMgr.CallLuaFunction("LuaJumpMgr.EnterSingleMode", "pvp");
    }

    /// <summary>
    /// Results other than Success are ignored. When the response has help lines, they replace the
    /// help text, one per line. The tip uses the server's Tips text, or falls back to "Success!"
    /// for result 0, or to the error code otherwise.
    /// </summary>
    void OnResponse(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.Success)
        {
            var rsp = msg as PbProtocol.CSPkg;
            if (rsp.ProtocolBody.GSGMCmdRes.HelpCount > 0)
            {
                allHelpList.Clear();
                allHelpList.AddRange(rsp.ProtocolBody.GSGMCmdRes.Help);
                helpText.text = string.Empty;
                for (int i = 0; i < allHelpList.Count; ++i)
                    helpText.text += allHelpList[i] + "\n";
            }
            string info = rsp.CSHead.Tips;
            if (string.IsNullOrEmpty(info))
            {
                if (rsp.CSHead.Result == 0)
                    info = "Success!";
                else
                    info = string.Format("Failed T_T ErrorCode:{0}", rsp.CSHead.Result);
            }

            UIManager uiMgr = Manager.Get<UIManager>();
            if (uiMgr == null) return;
            uiMgr.CreateWindow("TipsWindow", true, info, 2);
        }
    }

    /// <summary>
    /// Example: "GM_BATTLE level=10" gives CmdName "GM_BATTLE" and the arguments uid, openid and
    /// level=10, so ArgCount is 3. A numeric first token sets Cmd instead; a first token of "0"
    /// sets neither field. A token with no value, such as "fast" or "a=", becomes type=fast or
    /// type=a. In "a=b=c" only a=b is kept.
    /// </summary>
    static PbProtocol.GSGMCmdReq ParseCmd(string cmdStr)
    {
        string[] allArg = cmdStr.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (allArg.Length == 0)
            return null;
        PbProtocol.GSGMCmdReq reqParam = new PbProtocol.GSGMCmdReq();

        int cmd = 0;
        if (!int.TryParse(allArg[0], out cmd))
        {
            reqParam.CmdName = allArg[0];
        }

        if (cmd != 0)
        {
            reqParam.Cmd = cmd;
        }

        reqParam.CmdArg.Add(new PbProtocol.CmdArg { Name = "uid", Value = Manager.Get<Data>().Uid.ToString() });
        reqParam.CmdArg.Add(new PbProtocol.CmdArg { Name = "openid", Value = Manager.Get<Data>().OpenId });
        for (int i = 1; i < allArg.Length; ++i)
        {
            string[] pair = allArg[i].Split(new char[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (pair.Length == 1)
            {
                reqParam.CmdArg.Add(new PbProtocol.CmdArg { Name = "type", Value = pair[0] });
            }
            else
            {
                reqParam.CmdArg.Add(new PbProtocol.CmdArg { Name = pair[0], Value = pair[1] });
            }

        }
        // The count includes the uid and openid entries, so it is always at least 2.
        reqParam.ArgCount = reqParam.CmdArg.Count;
        return reqParam;
    }

    protected override void Update(float dt)
    {
        base.Update(dt);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Stops a pending report so it is not requested after the window is gone.
        StopLockStepCoroutine();
    }

    /// <summary>
    /// Acts only in WBattleStage while a World exists and is not over. It waits one second of
    /// scaled game time and then asks the lockstep handler for a report.
    /// </summary>
    System.Collections.IEnumerator LockStepReport()
    {
        var stage = Manager.Get<StageManager>().GetCurrentStage().stageName;
        if (stage != "WBattleStage")
            yield break;

        if (World.inst == null || World.inst.gameover)
            yield break;

        yield return new WaitForSeconds(1);

        WSingleton<WLockStepNetHandler>.Inst.RequestReport();
    }

    /// <summary>
    /// Clearing the handle keeps later calls from stopping an already finished coroutine.
    /// </summary>
    void StopLockStepCoroutine()
    {
        if (reportCoroutine != null)
        {
            Manager.Get<CoroutineManager>().StopCoroutine(reportCoroutine);
            reportCoroutine = null;
        }
    }

    void OnBtnFrameClick(GameObject go)
    {
        // Sets a static flag on Data, not the instance, so it affects team mode for everything
        // that reads it.
        Data.TeamFrameMode = true;
        Manager.Get<UIManager>().CreateWindow("TipsWindow", true, "Team: Lock Step Mode", 1, 2);
    }
    
    void OnBtnNormalClick(GameObject go)
    {
        Data.TeamFrameMode = false;
        Manager.Get<UIManager>().CreateWindow("TipsWindow", true, "Team: Normal Mode", 1, 2);
    }

    /// <summary>
    /// Switches only between Play and Capture; any other mode is left unchanged. The label is
    /// refreshed either way and shows the enum member name.
    /// </summary>
    void OnBtnRunModeClick(GameObject go)
    {
        Data data = Manager.Get<Data>();
        if (data.lockstep_runmode == (int)RunnerMode.Play)
        {
            data.lockstep_runmode = (int)RunnerMode.Capture;
        }
        else if (data.lockstep_runmode == (int)RunnerMode.Capture)
        {
            data.lockstep_runmode = (int)RunnerMode.Play;
        }

        _gameObject.transform.Find("Panel/BtnRunMode/Mode").GetComponent<Text>().text =
            (RunnerMode)data.lockstep_runmode + "";
    }

    void OnBtnSnakeClick(GameObject go)
    {
        RunParams.clipAllSnake = !RunParams.clipAllSnake;
    }

    void OnBtnFoodClick(GameObject go)
    {
        RunParams.clipAllFood = !RunParams.clipAllFood;
    }

    void OnBtnHudClick(GameObject go)
    {
        if (BattleHudMgr.Inst == null)
            return;
        Transform attach = BattleHudMgr.Inst.Attach;
        if (attach == null)
            return;
        attach.gameObject.SetActive(!attach.gameObject.activeSelf);
        // clipAllHud follows the HUD's hidden state: it is true when the HUD has just been hidden.
        RunParams.clipAllHud = !attach.gameObject.activeSelf;
    }

    void OnBtnLogFileClick(GameObject go)
    {
        FileLog.LogEnabled = !FileLog.LogEnabled;
        Manager.Get<UIManager>().CreateWindow("TipsWindow", true, "" + (!FileLog.LogEnabled ? "Close Log File" : "Open Log File"), 1, 2);
    }

    void OnBtnAIClick(GameObject go)
    {
        RunParams.AiDrivered = !RunParams.AiDrivered;
    }

    void OnBtnCaptureClick(GameObject go)
    {
        var mgr = Manager.Get<ScreenCaptureManager>();
        // The flag is read before it is flipped and read again afterwards for the label, which
        // shows "On" when capture is not force-disabled.
        var curFlag = mgr.ForceDisabed;
        Manager.Get<ScreenCaptureManager>().ForceDisable(!curFlag);
        var txt = "Capture:" + (!mgr.ForceDisabed ? "On" : "Off");
        _gameObject.transform.Find("BtnCapture/Text").GetComponent<Text>().text = txt;
    }
    
    /// <summary>
    /// Shows the current language's enum name on the first Text under the button; does nothing if
    /// the button was not found.
    /// </summary>
    void UpdateLanguageBtn()
    {
        if(goLanguage == null)
            return;
        
        Text txt = goLanguage.GetComponentInChildren<Text>();
        if(txt != null)
        {
            txt.text = Manager.Get<LocalizationManager>().curLanguage.ToString();
        }

        txt = goLanguage.GetComponentInChildren<Text>();
        if(txt != null)
        {
            txt.text = Manager.Get<LocalizationManager>().curLanguage.ToString();
        }
    }

    void OnBtnLanguageClick(GameObject go)
    {
        Language cur = Manager.Get<LocalizationManager>().curLanguage;
        // Cycles between the two languages: en_us goes to zh_cn, and any other language goes to
        // en_us.
        Language next = cur == Language.en_us ? Language.zh_cn : Language.en_us;
        Manager.Get<LocalizationManager>().SwitchLanguage(next);
        UpdateLanguageBtn();
    }

    /// <summary>
    /// Looks for the part under "canvas/" of the HUD attach point and returns without effect if the
    /// HUD manager, the attach point or the part is missing.
    /// </summary>
    void HudToggleActive(string name)
    {
        if (BattleHudMgr.Inst == null)
            return;
        Transform attach = BattleHudMgr.Inst.Attach;
        if (attach == null)
            return;
        Transform hudPart = attach.Find("canvas/" + name);
        if (hudPart == null)
            return;
        hudPart.gameObject.SetActive(!hudPart.gameObject.activeSelf);
    }

    void OnBtnOpenComment(GameObject go)
    {
        Util.OpenCommentWindow();
    }
}
