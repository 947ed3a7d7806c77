/*
 * Turns server kick-off notices and client behaviour codes into actions: logging out, returning to
 * the lobby, quitting, or nothing. BehaveAction maps a code to a handler for the buttons of
 * ShowMsgBox. KickOffInGame builds a delegate chain starting with ResetState, then either runs it
 * at once or attaches it to a message box, raising the shared ShowKickOffMsgBox flag while that
 * box is up.
 */
using UnityEngine;
using System;
using Zalvolio;
using PbProtocol;
using Protocol;
using GSKickOffNtf = PbProtocol.GSKickOffNtf;
using ClientBehave = PbProtocol.ClientBehave;

public static class KickOffBehave
{
    /// <summary>
    /// Set when a kick-off message box is opened; ResetState, first in the box's action chain,
    /// clears it.
    /// </summary>
    public static bool ShowKickOffMsgBox = false;
    /// <summary>
    /// A null or empty second label gives a one-button PreMessageBox; otherwise both buttons get
    /// the actions that BehaveAction maps.
    /// </summary>
    public static void ShowMsgBox(string content, string btn1Text, ClientBehave behave1, string btn2Text = null, ClientBehave behave2 = ClientBehave.BEHAVE_NULL)
    {
        if (string.IsNullOrEmpty(btn2Text))
        {
            Manager.Get<UIManager>().CreateWindow("PreMessageBox", true, content, PreMessageBox.BoxType.One, BehaveAction(behave1), btn1Text);
        }
        else
        {
            Manager.Get<UIManager>().CreateWindow("PreMessageBox", true, content, PreMessageBox.BoxType.Two, 
                BehaveAction(behave1), btn1Text, BehaveAction(behave2), btn2Text);
        }
    }

    /// <summary>
    /// BEHAVE_NULL and any unlisted value return null, so that button gets no action. The relogin,
    /// reauth and return-to-login codes all map to Logout.
    /// </summary>
    public static Action BehaveAction(PbProtocol.ClientBehave behave)
    {
        Action action = null;
        switch (behave)
        {
            case ClientBehave.BEHAVE_NULL:
                break;
            case ClientBehave.BEHAVE_RECONNECT:
                action = Reconnect;
                break;
            case ClientBehave.BEHAVE_RELOGIN:
            case ClientBehave.BEHAVE_REAUTH:
            case ClientBehave.BEHAVE_RETUENLOGINFRAME:
                action = Logout;
                break;
            case ClientBehave.BEHAVE_RETUENMAINFRAME:
                action = SwitchToLobby;
                break;
            case ClientBehave.BEHAVE_QUITGAME:
                action = QuitGame;
                break;
        }
        return action;
    }

    public static void KickOffInGame(GSKickOffNtf ntf, string showTip)
    {
        // Handlers are added after ResetState with +=, and a multicast delegate runs them in the
        // order added, so the flag is cleared before the handler runs.
        Action action = ResetState;
        switch((ClientBehave)ntf.ErrorAction)
        {
            // Null, reconnect and default kicks return at once: no handler runs and no box opens.
            case ClientBehave.BEHAVE_NULL:
            case ClientBehave.BEHAVE_RECONNECT:
            case ClientBehave.BEHAVE_DEFAULT:
                return;
            case ClientBehave.BEHAVE_RELOGIN:
            case ClientBehave.BEHAVE_REAUTH:
            case ClientBehave.BEHAVE_RETUENLOGINFRAME:
            {
                action += Logout;
            }
            break;
            case ClientBehave.BEHAVE_RETUENMAINFRAME:
            {
                action += SwitchToLobby;
            }
            break;
            case ClientBehave.BEHAVE_QUITGAME:
            {
                action += QuitGame;
            }
            break;
        }

        //体验卡被踢处理
        if (ntf.Reason == (int)InGameMessageType.Msg_QuickAuth)
        {
            //避免弹良心警告（没有实际操作/无理由） csv3249
        }
        else if (string.IsNullOrEmpty(showTip))
        {
            // Without a tip the chained action runs immediately.
            action();
        }
        else
        {
            UIManager uiManager = Manager.Get<UIManager>();
            // With a tip the chained action is handed to the box's Ok button instead, and the flag
            // is raised.
            uiManager.CreateWindow("MessageBox", true, showTip, Manager.Get<LocalizationManager>().Get("LongTimeOnlineTipTitle"), MessageBox.BoxType.Ok, Manager.Get<LocalizationManager>().Get("LongTimeOnlineTipButton"), action);
            ShowKickOffMsgBox = true;
        }
    }

    public static void QuitGame()
    {
        Util.BuglyLog("KickOffBehave QuitGame");
        Util.QuitGame();
    }

    /// <summary>
    /// Stops the game, turns off auto-connect on the game network, and disables the chat network
    /// when it exists. It then clears the in-memory account while keeping the cached one, and
    /// restarts at StartupStage.
    /// </summary>
    public static void Logout()
    {
        GameData.Instance.StopGame();
        //禁用游戏网络
        GameNetwork netWork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork) as GameNetwork;
        netWork.AutoConnect = false;
        //禁用聊天网络
        ChatNetwork chatNetWork = Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork) as ChatNetwork;
        if (chatNetWork != null)
        {
            chatNetWork.Disabled = true;
            chatNetWork.AutoConnect = false;
        }
        //不清空本地缓存的账号数据，清空内存中的账号数据
        Util.Logout(false);
        //由于LoginMode已经清空，强制切换到LuaStage
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "StartupStage");
    }

    public static void SwitchToLobby()    //切回大厅
	{
		Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
	}

    public static void Reconnect()
    {

    }

    public static void ResetState()
    {
        ShowKickOffMsgBox = false;
    }
}
