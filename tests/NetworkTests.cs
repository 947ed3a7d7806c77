using System;
using System.Collections.Generic;
using System.Threading;
using GameServer;
using OblaRex;
using PbProtocol;
using Tencent.iMSDK;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using Xunit;
using Zalvolio;

// The game online against the stand-in server started in the test on free loopback ports: the program's start
// as the host makes it (first run: the pre-battle stage), the game server switched to the test's one the way a
// jump notice does, then the startup Lua stage's guest login through LoginHandler, the lobby and chat requests, the
// debug console's typed commands, and what the Lua data centres keep of the server's notices (login count, seasons)
// for the jobs reading them.
[Collection("Engine")]
public class NetworkTests : IDisposable
{
    readonly StandInServer server = new StandInServer();
    volatile bool loginAnswered;

    public NetworkTests()
    {
        TestGame.FreshPersistentFolder("net");
        server.Log = s => { if (s.Contains("-> " + (int)MsgIdDef.CS_Rsp_Login + " ")) loginAnswered = true; };
        server.Start();
        EngineLoop.Reset();
        Host.Program.MakeScene();
        Until(() => Manager.GetMgrContainer() != null && Manager.Contains<StageManager>() && Manager.Get<StageManager>().GetCurrentStage() != null);
        TestGame.SwitchGameServer(server.GamePort);
    }

    public void Dispose()
    {
        server.Dispose();
    }

    static void Until(Func<bool> done, int frames = 900)
    {
        TestGame.Until(done, frames);
    }

    static Data Data { get { return Manager.Get<Data>(); } }
    static TNetwork Game { get { return Manager.Get<TNetworkManager>().GetNetwork(ServerType.GameNetwork); } }

    // The startup stage's guest login; true once the server's answer to it has been handled.
    bool StartupLogin()
    {
        return Answered(() => Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "StartupStage", new object[0]));
    }

    // A login retried on the startup stage's LoginHandler, as its login button does.
    bool Relogin()
    {
        return Answered(() => GameObject.Find("LoginHandler").GetComponent<LoginHandler>().Login(Apollo.ApolloPlatform.Guest));
    }

    bool Answered(Action login)
    {
        loginAnswered = false;
        login();
        Until(() => loginAnswered);
        for (int i = 0; i < 10; i++)
        {
            Thread.Sleep(20);
            EngineLoop.Step();
        }
        return loginAnswered;
    }

    static CSPkg Pkg(MsgIdDef id, Action<ProtocolBody> fill)
    {
        CSPkg pkg = CSPkg.GetPkg((int)id);
        fill(pkg.ProtocolBody);
        return pkg;
    }

    [Fact]
    public void GuestLoginFillsTheLoginDataFetchesRoleDataAndKeepsTheHeartbeat()
    {
        Assert.True(StartupLogin());
        Player player = server.Game.Find(SystemInfo.deviceUniqueIdentifier);
        Assert.True(Data.IsLogin);
        Assert.Equal(player.Uin, Data.Uid);
        Assert.Equal(player.SessionId, Data.sessionId);
        Assert.False(Data.DataLogin.hasPaid);
        Assert.True(Data.DataLogin.needName);
        Assert.Equal("Player" + Data.Uid, Data.NickName);
        Until(() => Manager.Get<AttributeManager>().GetAttr((int)AttrType.AT_MONEY, 1) != null);
        Assert.Equal(player.Coins, Manager.Get<AttributeManager>().GetAttr((int)AttrType.AT_MONEY, 1).Data.GameMoney.Amount);

        int heartbeats = 0;
        Manager.Get<EventManager>().AddListen(GlobalEvent.GS_CLIENT_UPDATE_SERVER_TIME, e => heartbeats++, this);
        EngineLoop.Run(40 * Application.targetFrameRate);
        Assert.True(heartbeats >= 2, "heartbeats answered in 40 s: " + heartbeats);
        Assert.Equal(TNetwork.ConnStatus.Connected, Game.ConnectStatus);
    }

    // A line the server drops after the login: the next request reconnects, logs in again and keeps the new session.
    [Fact]
    public void AReconnectAfterADroppedLineTakesTheNewLoginsSession()
    {
        Assert.True(StartupLogin());
        Player player = server.Game.Find(SystemInfo.deviceUniqueIdentifier);
        ulong first = player.SessionId;
        player.Conn.Close();
        Until(() => Game.ConnectStatus == TNetwork.ConnStatus.NotConnect);
        ResponseResult? result = null;
        Assert.True(Answered(() => Game.SendRequest(Pkg(MsgIdDef.CS_Req_GetRankReq, b => b.GSGetRankReq = new GSGetRankReq()), (r, m, d) => result = r)));
        Until(() => result != null);
        Assert.Equal(ResponseResult.Succ, result);
        Assert.NotEqual(first, player.SessionId);
        Assert.Equal(player.SessionId, Data.sessionId);
    }

    // A request written after the server closed the line, a notice it sent still unread, is failed, not dropped.
    [Fact]
    public void ARequestWhoseWriteFailsOnAClosedLineIsFailedNotDropped()
    {
        Assert.True(StartupLogin());
        Player player = server.Game.Find(SystemInfo.deviceUniqueIdentifier);
        player.Conn.Notify((int)MsgIdDef.SS_Ntf_ChatChannelMsg, b => { });
        player.Conn.Close();
        Thread.Sleep(300);
        ResponseResult? result = null;
        Game.SendRequest(Pkg(MsgIdDef.CS_Req_GetRankReq, b => b.GSGetRankReq = new GSGetRankReq()), (r, m, d) => result = r);
        Until(() => result != null);
        Assert.Equal(ResponseResult.NetworkError, result);
    }

    [Fact]
    public void LoginErrorCodesMinus63AndMinus10AreLeftAloneOthersFailAndDisconnect()
    {
        string account = SystemInfo.deviceUniqueIdentifier;
        server.Game.Refuse(account, -63);
        Assert.True(StartupLogin());
        Assert.False(Data.IsLogin);
        Assert.Equal(TNetwork.ConnStatus.Connected, Game.ConnectStatus);
        // Left alone, the login task gives up after 20 s and the handler logs out.
        EngineLoop.Run(21 * Application.targetFrameRate);
        Assert.Equal(TNetwork.ConnStatus.NotConnect, Game.ConnectStatus);

        server.Game.Refuse(account, -10);
        Assert.True(Relogin());
        Assert.False(Data.IsLogin);
        Assert.Equal(TNetwork.ConnStatus.Connected, Game.ConnectStatus);
        EngineLoop.Run(21 * Application.targetFrameRate);

        server.Game.Refuse(account, GameService.ErrInvalid, "no such account");
        Assert.True(Relogin());
        Assert.False(Data.IsLogin);
        Assert.Equal(TNetwork.ConnStatus.NotConnect, Game.ConnectStatus);
        Until(() => TestGame.ShownText("HintWindow") != null);
        Assert.Equal("no such account", TestGame.ShownText("HintWindow"));
    }

    [Fact]
    public void RequestTimesOutWhenTheServerStaysSilent()
    {
        Assert.True(StartupLogin());
        server.Paused = true;
        ResponseResult? result = null;
        Game.SendRequest(Pkg(MsgIdDef.CS_Req_GetRankReq, b => b.GSGetRankReq = new GSGetRankReq()), (r, m, d) => result = r);
        float start = Time.realtimeSinceStartup;
        Until(() => result != null);
        Assert.Equal(ResponseResult.TimeOut, result);
        Assert.True(Time.realtimeSinceStartup - start >= 15f);
    }

    [Fact]
    public void LobbySignInInfoIsAnsweredAndItsNoticeReachesTheCheckinHandler()
    {
        Assert.True(StartupLogin());
        CheckinData.Instance.CurData = null;
        CheckinData.Instance.NewDataHint = false;
        GameNetHandler handler = (GameNetHandler)Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
        handler.RequestSignedInfo();
        Until(() => CheckinData.Instance.CurData != null);
        Assert.NotNull(CheckinData.Instance.CurData);
        Assert.Equal(0, CheckinData.Instance.CurData.HasSigned);
        Assert.True(CheckinData.Instance.NewDataHint);
    }

    [Fact]
    public void BoxInfoRequestIsAnsweredAndItsNoticeGivesTheDaysBoxes()
    {
        Assert.True(StartupLogin());
        GameNetHandler handler = (GameNetHandler)Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
        handler.RequestBoxInfo();
        Until(() => Manager.Get<TreasureManager>().CurDayData != null);
        Assert.Equal(GameService.MaxBoxCount, Manager.Get<TreasureManager>().MaxBoxNumDaily);
    }

    [Fact]
    public void KickOffNoticeDisablesTheNetworksAndShowsTheKickWindowWhoseReloginLogsInAgain()
    {
        Assert.True(StartupLogin());
        // in the lobby, the server's kick-off (its kick window logs out) disables the networks and closes the
        // connection; the kick window's OK logs out to the login stage (KickOffBehave.Logout), whose guest login, of
        // a known account now, goes on to the lobby
        Manager.Get<JumpToWindowMgr>().JumpTo("Lobby");
        Assert.True(server.Game.KickOff(SystemInfo.deviceUniqueIdentifier, (int)Protocol.GameErrorCode.GEC_KickIdip, "kicked by the operator"));
        Until(() => KickOffBehave.ShowKickOffMsgBox && Game.ConnectStatus == TNetwork.ConnStatus.NotConnect);
        Assert.True(Game.Disabled);
        Assert.False(Game.AutoConnect);
        TestGame.Click(Manager.Get<UIManager>().GetWindow("MessageBox").gameObject.transform.Find("CanvasFollowCancel/BtnFollowCancelOK").gameObject);
        Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "StartupStage");
        Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "LobbyStage");
        Assert.Equal("LobbyStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.True(Data.IsLogin);
        Assert.Equal(TNetwork.ConnStatus.Connected, Game.ConnectStatus);
    }

    [Fact]
    public void LobbyRequestsAreAnsweredFromThePlayersState()
    {
        Assert.True(StartupLogin());
        Player player = server.Game.Find(SystemInfo.deviceUniqueIdentifier);
        player.Adorns.Add(5);
        GameNetHandler handler = (GameNetHandler)Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork);
        EventManager events = Manager.Get<EventManager>();
        List<string> seen = new List<string>();
        string tips = null;
        events.AddListen(GlobalEvent.FOLLOW_NUM_CHANGED_EVENT, e => seen.Add("remind " + e.args[0] + " " + e.args[1]), this);
        events.AddListen(GlobalEvent.ON_OBSERVE_QUERY, e => seen.Add("observe " + e.args[0]), this);
        events.AddListen(GlobalEvent.GS_CLIENT_BOUND_TIPS_NTF, e => seen.Add("tips " + (tips = (string)e.args[0])), this);
        events.AddListen(GlobalEvent.REQ_EQUIP_ACTIVITY_SKIN, e => seen.Add("equip"), this);
        events.AddListen(GlobalEvent.REQ_OFF_ACTIVITY_SKIN, e => seen.Add("off"), this);
        ResponseResult? review = null;
        handler.RequestRemind(42);
        handler.RequestObserverQuery(player.Uin);
        handler.RequestBoundTip(0, 1);
        handler.RequestActivitySkin(1);
        handler.RequestEquipAdorn(5);
        handler.ReqCommentStatus(1, 0, (r, m, d) => review = r);
        Until(() => seen.Count == 5 && review != null);
        Assert.Equal(new[] { "remind 42 1", "observe GEC_ObservedPlayerNotInBattle", "tips " + tips, "equip", "equip" }, seen);
        Assert.Contains(player.NickName, tips);
        Assert.Equal(1, player.EquippedSkin);
        Assert.Equal(ResponseResult.Success, review);
        // the observe answer (-16, no tips) opens the TipsWindow with the error text HandleResult builds
        Assert.Equal((int)MsgIdDef.CS_Rsp_ObserveQuery + ": " + Util.GetErrorCode((int)Protocol.GameErrorCode.GEC_ObservedPlayerNotInBattle), TestGame.ShownText("TipsWindow"));

        // a battle jumped to as the lobby does: this server runs no battle and refuses the room; nothing is entered and
        // the next jump asks again
        int refused = 0;
        server.Log = s => { if (s.Contains("-> " + (int)MsgIdDef.CS_Rsp_BtlRoom + " cbid") && s.EndsWith(" result " + (int)Code.WatchPlayGameGameStop)) refused++; };
        Func<object> joining = () => Manager.Get<LuaManager>().DoString("return LuaJumpMgr.isJoiningBattle")[0];
        for (int i = 0; i < 2; i++)
        {
            Manager.Get<JumpToWindowMgr>().JumpTo("BM_Normal");
            Assert.Equal(true, joining());
            Until(() => false.Equals(joining()));
        }
        Assert.Equal(2, refused);
        Assert.Equal("StartupStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
    }

    [Fact]
    public void LinesTypedIntoTheDebugConsoleRunItsCommandsAndAGmCommandIsAnsweredByTheServer()
    {
        Assert.True(StartupLogin());
        CSPkg answer = null;
        Game.DataRecvEvent += (pkg, data, length) => { if (pkg.CSHead.MsgId == (int)MsgIdDef.CS_Res_GMCmd) answer = pkg; };
        EngineLoop.TypeLine("gm");
        Until(() => Manager.Get<UIManager>().GetWindow("GMCmd") != null, 5);
        Assert.NotNull(Manager.Get<UIManager>().GetWindow("GMCmd"));

        EngineLoop.TypeLine("GM_TEST level=10");
        Until(() => answer != null);
        Assert.Equal(GameService.ErrInvalid, answer.CSHead.Result);
        Assert.Equal("unknown GM command: GM_TEST", answer.CSHead.Tips);
        Until(() => TestGame.ShownText("TipsWindow") != null);
        Assert.Equal(answer.CSHead.Tips, TestGame.ShownText("TipsWindow"));
    }

    // On connecting, the chat (Lua ChatCenter, which ChatNetwork tells) joins its channel and keeps its messages.
    [Fact]
    public void ChatJoinsItsChannelOnConnectAndItsMessagesComeBack()
    {
        Assert.True(StartupLogin());
        CSChatChannelConnAddrRsp addr = null;
        Game.SendRequest(Pkg(MsgIdDef.CS_Req_ChatChannelConnAddr, b => b.CSChatChannelConnAddrReq = new CSChatChannelConnAddrReq()), (r, m, d) => addr = m.ProtocolBody.CSChatChannelConnAddrRsp);
        Until(() => addr != null);

        ChatNetwork chat = (ChatNetwork)Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork);
        LuaManager lua = Manager.Get<LuaManager>();
        chat.SetIP(addr.Host, addr.Port);
        chat.Connect();
        Until(() => true.Equals(lua.DoString("return ChatCenter.joined")[0]));
        string received = null;
        chat.RegisterNotification((int)MsgIdDef.SS_Ntf_ChatChannelMsg, (pkg, data) => received = pkg.ProtocolBody.SSChatChannelMsgNtf.ChatChannelMsg.TextMsg);
        chat.SendRequest(Pkg(MsgIdDef.GS_SendChatMsg_Req, b => b.GSSendChatMsgReq = new GSSendChatMsgReq { ChatContent = "hello snakes" }), null);
        Until(() => received != null);
        Assert.Equal("hello snakes", received);
        Assert.Equal(new object[] { 1.0, "hello snakes" }, lua.DoString("local m = ChatCenter.messages[#ChatCenter.messages] return m.channelId, m.text"));

        // a script's listener given back by the same function (to the chat handler, or the chat network's own) hears no more
        lua.DoString(@"
            Heard = 0
            function CountMessage() Heard = Heard + 1 end
            local chat = Zalvolio.Manager.Get('TNetworkManager'):GetNetwork(ServerType.ChatNetwork)
            chat:RegisterNotification(28130, CountMessage)
            chat:UnregisterNotification(28130, CountMessage)
            ChatCenter.handler:UnregisterNotify(28130, ChatCenter.OnMessage)");
        received = null;
        chat.SendRequest(Pkg(MsgIdDef.GS_SendChatMsg_Req, b => b.GSSendChatMsgReq = new GSSendChatMsgReq { ChatContent = "bye" }), null);
        Until(() => received != null);
        Assert.Equal("bye", received);
        Assert.Equal(new object[] { "hello snakes", 0.0 }, lua.DoString("return ChatCenter.messages[#ChatCenter.messages].text, Heard"));
    }

    private class AdsHeard : IUnityAdsListener
    {
        public readonly List<string> Started = new List<string>();
        public void OnUnityAdsReady(string placementId) { }
        public void OnUnityAdsDidError(string message) { }
        public void OnUnityAdsDidStart(string placementId) { Started.Add(placementId); }
        public void OnUnityAdsDidFinish(string placementId, ShowResult showResult) { }
    }

    [Fact]
    public void BattleEndAdFollowsTheLoginCountTheServerSendsAndSkipsPaidPlayers()
    {
        Assert.True(StartupLogin());
        AdsManager ads = Manager.Get<AdsManager>();
        // The server's interstitial notice: an ad after every battle at the first login, every third later.
        CSPkg ntf = CSPkg.GetPkg((int)TNetCmd.CMD_AD_INTERSTITIAL_CONF_NTF);
        ntf.ProtocolBody.InterstitialConfNtf = new InterstitialConfNtf();
        ntf.ProtocolBody.InterstitialConfNtf.Array.Add(new InterstitialConf { LoginTimes = 1, BattleCnt = 1 });
        ntf.ProtocolBody.InterstitialConfNtf.Array.Add(new InterstitialConf { LoginTimes = 5, BattleCnt = 3 });
        ads.OnNotifyInterstitialConf(ntf, null);
        Assert.Equal(1, ads.GetInterstitialAdBattleIndex());
        AdsHeard heard = new AdsHeard();
        Advertisement.AddListener(heard);
        try
        {
            int finished = 0;
            Data.DataLogin.hasPaid = true;
            ads.CheckPlayBattleEndAd(() => finished++);
            Assert.Equal(1, finished);
            Assert.Empty(heard.Started);

            Data.DataLogin.hasPaid = false;
            ads.CheckPlayBattleEndAd(() => finished++);
            Assert.Equal(2, finished);
            Assert.Equal(new[] { ads.placementId_interstitials }, heard.Started);
        }
        finally
        {
            Advertisement.RemoveListener(heard);
        }
    }

    // The player's own login registers the local reminders (the role data's answer then clears the mark); the
    // season-end reminder fires when the season the server names ends.
    [Fact]
    public void LoginRegistersTheLocalRemindersAndTheSeasonEndReminderFollowsTheServersSeason()
    {
        Manager.Get<LocalNotifyManager>().ClearLocalNotifies();
        Assert.True(StartupLogin());
        List<IMLocalMessage> added = IMSDKApi.Push.LocalNotifications;
        Assert.Equal(Manager.Get<LocalNotifyManager>().profileLocalRecallPush.localRecallPushConfigs.Count, added.Count);
        Assert.False(Data.isUserLogin);

        Manager.Get<LocalNotifyManager>().ClearLocalNotifies();
        Manager.Get<LocalNotifyManager>().RegistSeasonEndLocalNotify();
        DateTime now = DateTime.UtcNow;
        DateTime end = new DateTime(now.Year, now.Month, 1, 0, 0, 0, DateTimeKind.Utc).AddMonths(1);
        IMLocalMessage season = Assert.Single(added);
        Assert.Equal("Season 1 is over: come and see your grade rewards!", season.Content);
        Assert.InRange(new DateTimeOffset(end).ToUnixTimeMilliseconds() - season.FireTime, 0, 120000);
    }

    // An invitation before the tutorial is recorded done gets a tip, not the invitation window (GM tutfls records it).
    [Fact]
    public void InvitationGetsATipUntilTheTutorialIsDone()
    {
        Assert.True(StartupLogin());
        List<string> logs = new List<string>();
        Application.LogCallback heard = (text, trace, type) => logs.Add(text);
        Application.logMessageReceived += heard;
        try
        {
            Player player = server.Game.Find(SystemInfo.deviceUniqueIdentifier);
            Action invite = () => player.Conn.Notify((int)MsgIdDef.CS_Ntf_Invite, b => b.GSInviteNtf = new GSInviteNtf { Uin = 777, NickName = "friend" });
            invite();
            Until(() => TestGame.ShownText("TipsWindow") != null);
            Assert.Equal("Tutorial Not Finish", TestGame.ShownText("TipsWindow"));
            Assert.DoesNotContain(logs, l => l.Contains("DispatchPkg"));

            logs.Clear();
            GMCmd.ExecuteTextCommand("tutfls", null);
            invite();
            Until(() => logs.Exists(l => l.Contains("Create Window")));
            Assert.Contains(logs, l => l.Contains("Create Window InvitedPopWindow"));
        }
        finally
        {
            Application.logMessageReceived -= heard;
        }
    }
}
