/*
 * Watches touches and keys every frame. It opens the GM window, starts and ends Lua GC profiling,
 * changes recorder playback speed, and sends fixed GM commands to the game server. Battle keys are
 * checked only while the current stage is BattleStage or WBattleStage. After RegisterEventListener
 * is called, GM_OpenEvent can switch the component off, which stops its Update and so all of its
 * keys. Its ParseCmd resolves a command name to a PbProtocol.GMCmd value, and its end-battle key
 * starts the same delayed lockstep report as the GM window.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PbProtocol;
using w.snake.lockstep;
using Zalvolio;

public class GMTrigger : MonoBehaviour
{
    public static bool forceEnableGMTrigger = false;

    Coroutine reportCoroutine;

    /// <summary>
    /// Must be called before either event can reach this component; nothing happens if no
    /// EventManager exists.
    /// </summary>
    public void RegisterEventListener()
    {
        EventManager em = Manager.Get<EventManager>();
        if (em != null)
        {
            em.AddListen(GameEvents.GM_OpenEvent, OnGMOpenEvent, this);
            em.AddListen(GameEvents.GM_Invincible, OnGMInvincible, this);
        }
    }

    void Update()
    {
        // Five or more touches, or releasing F10, opens the window. Touches held for several
        // frames repeat this check every frame, and the GetWindow test stops a second copy from
        // being created.
        if (Input.touchCount >= 5 || Input.GetKeyUp(KeyCode.F10))
        {
            UIManager uiMgr = Manager.Get<UIManager>();
            if (uiMgr == null)
                return;
            if (uiMgr.GetWindow("GMCmd") == null)
            {
                uiMgr.CreateWindow("GMCmd", true);
            }
        }

        if (Input.GetKeyDown(KeyCode.F11))
        {
            Manager.Get<LuaManager>().CallLuaFunction("BeginProfileLuaGC");
        }

        if (Input.GetKeyDown(KeyCode.F12))
        {
            Manager.Get<LuaManager>().CallLuaFunction("EndProfileLuaGC");
        }

        if (Input.GetKeyDown(KeyCode.KeypadPlus))
        {
            // The cast yields null unless the current terminal is a RecorderTerminal, in which
            // case the key is ignored.
            RecorderTerminal recorder = WTerminal.inst as RecorderTerminal;
            if (recorder != null) recorder.AddPlaySpeed();
        }

        if (Input.GetKeyDown(KeyCode.KeypadMinus))
        {
            RecorderTerminal recorder = WTerminal.inst as RecorderTerminal;
            if (recorder != null) recorder.ReducePlaySpeed();
        }

        // This key sits before the stage check, so it works outside battle too.
        if (Input.GetKeyDown(KeyCode.Keypad1) || Input.GetKeyDown(KeyCode.F1))
        {
            SendCmd("GM_CLEARRANK a=1 b=2");
        }

        StageManager stageManager = Manager.Get<StageManager>();
        if (stageManager == null || stageManager.GetCurrentStage() == null)
            return;
        // Every key below this point works only in the two battle stages.
        if (Manager.Get<StageManager>().GetCurrentStage().stageName != "BattleStage" &&
            Manager.Get<StageManager>().GetCurrentStage().stageName != "WBattleStage")
            return;
        if (Input.GetKeyDown(KeyCode.Keypad5) || Input.GetKeyDown(KeyCode.F5))
        {
            SendCmd("GM_BATTLE level=10");
        }
        if (Input.GetKeyDown(KeyCode.Keypad6) || Input.GetKeyDown(KeyCode.F6))
        {
            SendCmd("GM_BATTLE level=-10");
        }
        if (Input.GetKeyDown(KeyCode.Keypad2) || Input.GetKeyDown(KeyCode.F2))
        {
            SendCmd("GM_BATTLE invincible=0");
        }
        if (Input.GetKeyDown(KeyCode.Keypad3) || Input.GetKeyDown(KeyCode.F3))
        {
            SendCmd("GM_BATTLE invincible=1");
        }
        if (Input.GetKeyDown(KeyCode.Keypad7) || Input.GetKeyDown(KeyCode.F7))
        {
            // Stops any pending report before starting a new one, so only one report request is
            // waiting.
            SendCmd("7 endbattle");
            StopLockStepCoroutine();
            reportCoroutine = StartCoroutine(LockStepReport());
        }
        if (Input.GetKeyDown(KeyCode.Keypad8) || Input.GetKeyDown(KeyCode.F8))
        {
            SendCmd("GM_BATTLE stay=0");
        }
        if (Input.GetKeyDown(KeyCode.Keypad9) || Input.GetKeyDown(KeyCode.F9))
        {
            SendCmd("GM_BATTLE stay=1");
        }

        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            // 暂停
            SendCmd("GM_BATTLE pause=1");
        }
        if(Input.GetKeyDown(KeyCode.Alpha2))
        {
            // 继续
            SendCmd("GM_BATTLE nopause=1");
        }
    }

    /// <summary>
    /// evt.args[0] must be a boxed int. A value of 1 enables the component and any other value
    /// disables it, which stops Update and every hotkey.
    /// </summary>
    void OnGMOpenEvent(Zalvolio.Event evt)
    {
        int param = (int)evt.args[0];
        if (param == 1)
        {
            this.enabled = true;
        }
        else
        {
            this.enabled = false;
        }
    }

    void OnGMInvincible(Zalvolio.Event evt)
    {
        // Sends the same command as the F2 key, whatever the event carries.
        SendCmd("GM_BATTLE invincible=0");
    }

    void SendCmd(string cmdStr)
    {
        var param = ParseCmd(cmdStr);
        if (param != null)
        {
            var csPkg = PbProtocol.CSPkg.GetPkg((int)PbProtocol.CSCMD.GM_Cmd);
            csPkg.ProtocolBody.GSGMCmdReq = param;
            BaseNetHandler handler = Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
            handler.Request(csPkg, OnResponse, false);
        }
    }

    void OnResponse(ResponseResult result, object msg, byte[] buffer)
    {
        if (result == ResponseResult.Success)
        {
            var rsp = msg as PbProtocol.CSPkg;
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
    /// The first token must be either an integer or a PbProtocol.GMCmd member name in any case,
    /// because Enum.Parse throws on unknown names. For example, "GM_BATTLE level=10" gives Cmd set
    /// to that member's value plus uid, openid and level=10. The method returns null when the
    /// command resolves to 0. Arguments are built as in the window's ParseCmd.
    /// </summary>
    PbProtocol.GSGMCmdReq ParseCmd(string cmdStr)
    {
        string[] allArg = cmdStr.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);

        int cmd = 0;
        if (!int.TryParse(allArg[0], out cmd))
        {
            object parsedCmd = System.Enum.Parse(typeof(PbProtocol.GMCmd), allArg[0].ToUpper());
            if (parsedCmd != null && System.Enum.IsDefined(typeof(PbProtocol.GMCmd), parsedCmd))
            {
                PbProtocol.GMCmd gmCmd = (PbProtocol.GMCmd)parsedCmd;
                cmd = (int)gmCmd;
            }
        }

        if (cmd != 0)
        {
            PbProtocol.GSGMCmdReq reqParam = new PbProtocol.GSGMCmdReq();
            reqParam.Cmd = cmd;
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
            reqParam.ArgCount = reqParam.CmdArg.Count;
            return reqParam;
        }

        return null;
    }

    /// <summary>
    /// Started on this MonoBehaviour, so it is tied to this object rather than to CoroutineManager.
    /// It acts only in WBattleStage with a live World and requests the report after one second.
    /// </summary>
    IEnumerator LockStepReport()
    {
        var stage = Manager.Get<StageManager>().GetCurrentStage().stageName;
        if (stage != "WBattleStage")
            yield break;

        if (World.inst == null || World.inst.gameover)
            yield break;

        yield return new WaitForSeconds(1);

        WSingleton<WLockStepNetHandler>.Inst.RequestReport();
    }

    void StopLockStepCoroutine()
    {
        if (reportCoroutine != null)
        {
            StopCoroutine(reportCoroutine);
            reportCoroutine = null;
        }
    }

    /// <summary>
    /// Stops a pending report so no request is sent after this object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        StopLockStepCoroutine();
    }
}
