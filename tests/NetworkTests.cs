using System;
using System.Collections.Generic;
using System.Threading;
using GameServer;
using OblaRex;
using PbProtocol;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using Zalvolio;

// The game online against the stand-in server started in the test on free loopback ports: the program's start
// as the host makes it (first run: the pre-battle stage), the game server switched to the test's one the way a
// jump notice does, then the startup Lua stage's guest login through LoginHandler, the lobby and chat requests, the
// debug console's typed commands.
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
        Manager.Get<EventManager>().AddListen((int)GlobalEvent.GS_CLIENT_UPDATE_SERVER_TIME, e => heartbeats++, this);
        EngineLoop.Run(40 * Application.targetFrameRate);
        Assert.True(heartbeats >= 2, "heartbeats answered in 40 s: " + heartbeats);
        Assert.Equal(TNetwork.ConnStatus.Connected, Game.ConnectStatus);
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
    public void KickOffNoticeDisablesTheNetworksAndShowsTheKickWindow()
    {
        Assert.True(StartupLogin());
        Assert.True(server.Game.KickOff(SystemInfo.deviceUniqueIdentifier, (int)Protocol.GameErrorCode.GEC_KickIdip, "kicked by the operator"));
        Until(() => Game.Disabled);
        Assert.True(Game.Disabled);
        Assert.False(Game.AutoConnect);
        Assert.True(KickOffBehave.ShowKickOffMsgBox);
        Assert.NotNull(Manager.Get<UIManager>().GetWindow("MessageBox"));
        // the server closes the kicked connection
        Until(() => Game.ConnectStatus == TNetwork.ConnStatus.NotConnect);
        Assert.Equal(TNetwork.ConnStatus.NotConnect, Game.ConnectStatus);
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
        events.AddListen((int)GlobalEvent.FOLLOW_NUM_CHANGED_EVENT, e => seen.Add("remind " + e.args[0] + " " + e.args[1]), this);
        events.AddListen((int)GlobalEvent.ON_OBSERVE_QUERY, e => seen.Add("observe " + e.args[0]), this);
        events.AddListen((int)GlobalEvent.GS_CLIENT_BOUND_TIPS_NTF, e => seen.Add("tips " + (tips = (string)e.args[0])), this);
        events.AddListen((int)GlobalEvent.REQ_EQUIP_ACTIVITY_SKIN, e => seen.Add("equip"), this);
        events.AddListen((int)GlobalEvent.REQ_OFF_ACTIVITY_SKIN, e => seen.Add("off"), this);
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
    }

    [Fact]
    public void ChatMessageIsSentAndReceived()
    {
        Assert.True(StartupLogin());
        CSChatChannelConnAddrRsp addr = null;
        Game.SendRequest(Pkg(MsgIdDef.CS_Req_ChatChannelConnAddr, b => b.CSChatChannelConnAddrReq = new CSChatChannelConnAddrReq()), (r, m, d) => addr = m.ProtocolBody.CSChatChannelConnAddrRsp);
        Until(() => addr != null);

        ChatNetwork chat = (ChatNetwork)Manager.Get<TNetworkManager>().GetNetwork(ServerType.ChatNetwork);
        chat.SetIP(addr.Host, addr.Port);
        chat.Connect();
        string received = null;
        chat.RegisterNotification((int)MsgIdDef.SS_Ntf_ChatChannelMsg, (pkg, data) => received = pkg.ProtocolBody.SSChatChannelMsgNtf.ChatChannelMsg.TextMsg);
        ResponseResult joined = ResponseResult.TimeOut;
        chat.SendRequest(Pkg(MsgIdDef.CS_Req_ConnChatChannel, b => b.CSConnChatChannelReq = new CSConnChatChannelReq { ChannelId = 3 }), (r, m, d) => joined = r);
        chat.SendRequest(Pkg(MsgIdDef.GS_SendChatMsg_Req, b => b.GSSendChatMsgReq = new GSSendChatMsgReq { ChatContent = "hello snakes" }), null);
        Until(() => received != null);
        Assert.Equal(ResponseResult.Success, joined);
        Assert.Equal("hello snakes", received);
    }
}
