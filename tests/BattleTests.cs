using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Protocol;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvolio;
using w.snake.lockstep;

// Battles: the game started the host's way and logged in, then the battle entered as the lobby enters it
// (JumpToWindowMgr.JumpTo: the Lua LuaJumpMgr's room request, whose answer names the battle server;
// RequestEnterGameOutside, on SNAKE_CONNECTED the Lua BattleStage, which builds the battle scene and calls
// RequestBattleStart), against the stand-in server's state-sync battle side started on a free port.
[Collection("Engine")]
public class BattleTests : IDisposable
{
    Process server;
    int battlePort; // the state-sync battle listener; the lockstep one is the next port
    int roomAnswers; // the game server's room answers (8012)

    public BattleTests()
    {
        string dir = TestGame.FreshPersistentFolder("battle");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "PlayerPrefs.txt"), "PreBattleFinish\t1\n");
        EngineLoop.Reset();
        // the DataManager keeps the first ZennemexMgr it finds for good (one start a process in the game); an earlier
        // test's start has shut that one down
        typeof(DataManager).GetField("inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Host.Program.MakeScene();
        TestGame.Until(() => Manager.Contains<ZennemexMgr>() && Manager.Get<StageManager>() != null && Manager.Get<StageManager>().GetCurrentStage() != null, 600);
    }

    public void Dispose()
    {
        if (server != null && !server.HasExited)
        {
            server.Kill();
        }
    }

    /// <summary>The stand-in server in its own process (the TDR pools are one per process), on free ports, or again on
    /// the game port given and those after it.</summary>
    void StartServer(int battleSeconds, int gamePort = 0)
    {
        if (gamePort == 0)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            gamePort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
        }
        battlePort = gamePort + 2;
        string dll = Path.Combine(AppContext.BaseDirectory, "GameServer.dll");
        ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + gamePort + " " + (gamePort + 1) + " " + battleSeconds);
        info.RedirectStandardOutput = true;
        server = Process.Start(info);
        string started;
        while ((started = server.StandardOutput.ReadLine()) != null && !started.StartsWith("GameServer:"))
        {
        }
        if (started == null)
        {
            // one of the ports after the free one was taken meanwhile (a client socket's): on other ports
            StartServer(battleSeconds);
            return;
        }
        new Thread(() => { for (string line; (line = server.StandardOutput.ReadLine()) != null;) { if (line.Contains("-> " + (int)PbProtocol.MsgIdDef.CS_Rsp_BtlRoom + " ")) Interlocked.Increment(ref roomAnswers); } }) { IsBackground = true }.Start();
    }

    /// <summary>Frames kept to real time (the server's frames do), until done or 30 s have passed; unpaced frames are
    /// TestGame.Until's.</summary>
    static void Until(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < 30 && !done())
        {
            EngineLoop.Step();
            Thread.Sleep(1000 / Math.Max(Application.targetFrameRate, 1));
        }
    }

    /// <summary>The guest login to the server's game side (as NetworkTests: the game server switched to it, the startup
    /// stage entered anew), until the player's attributes (its equipped skin among them) have come.</summary>
    void Login()
    {
        TestGame.SwitchGameServer(battlePort - 2);
        Manager.Get<StageManager>().ForceSwitchToStage(typeof(LuaStage).FullName, "StartupStage");
        Until(() => Manager.Get<AttributeManager>().GetAttr((int)enum_Game.eGAME_ATTR_Basic, (ulong)enum_Item.eITEM_BasicID_UseId) != null);
        Assert.True(Manager.Get<Data>().IsLogin);
    }

    /// <summary>Logged in, the battle mode jumped to as the lobby does (asked twice: the second while the first entry is
    /// under way does nothing), until the Lua BattleStage is entered.</summary>
    WBattleNetHandler Enter(int battleSeconds, string mode = "BM_Normal")
    {
        StartServer(battleSeconds);
        Login();
        Manager.Get<JumpToWindowMgr>().JumpTo(mode);
        Manager.Get<JumpToWindowMgr>().JumpTo(mode);
        Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "BattleStage");
        Assert.Equal("BattleStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.Equal(1, roomAnswers);
        Assert.Equal(false, Manager.Get<LuaManager>().DoString("return LuaJumpMgr.isJoiningBattle")[0]);
        return Util.GetBattleHandler(false);
    }

    /// <summary>As the lobby's Lua does: the battle server set, the outside request sent; on SNAKE_CONNECTED the Lua
    /// BattleStage.</summary>
    WBattleNetHandler EnterBattleStage(Action<WBattleNetHandler> request)
    {
        Manager.Get<Data>().SetBattleServer(null, "127.0.0.1", battlePort);
        bool connected = false;
        Manager.Get<EventManager>().AddListen(GameEvent.SNAKE_CONNECTED, e => connected = true);
        WBattleNetHandler handler = Util.GetBattleHandler(true);
        request(handler);
        Until(() => connected);
        Assert.True(connected);
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "BattleStage");
        return handler;
    }

    [Fact]
    public void EnteredBattleReceivesFramesThatMoveTheSnakeTheWayItSteers()
    {
        // a frame dispatched before the battle scene's Start (FoodManager.Init) throws and is logged as DispatchPkg
        List<string> logs = new List<string>();
        Application.LogCallback heard = (text, trace, type) => logs.Add(text);
        Application.logMessageReceived += heard;
        WBattleNetHandler handler = Enter(60);
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        // the server's snake info places the snake (its world starts the first snake at 1000, 1000, heading right)
        Until(() => snakes.MainSnake != null && DataManager.Instance.expectFrame > DataManager.Instance.startSvrFrame + 5);
        Assert.NotNull(snakes.MainSnake);
        Vector2 start = snakes.MainSnake.GetHeadPos();
        Assert.True(Vector2.Distance(start, new Vector2(1000, 1000)) < 50, "head " + start);

        // 30 steps of 3 degrees: straight up; the server turns the snake and its frames carry the turn back
        Until(() => { handler.SendMoveNtf(30); return snakes.MainSnake.GetHeadPos().y > start.y + 5; });
        Vector2 now = snakes.MainSnake.GetHeadPos();
        Assert.True(now.y > start.y + 5, "head " + now + " from " + start);

        // the server goes away (its sockets closed) and comes back on its ports: the battle link's reconnect tips show in
        // NetTipsWindow, the first attempt's, then in its place the next ones' (refused meanwhile), until the link is back
        server.Kill();
        server.WaitForExit();
        LocalizationManager texts = Manager.Get<LocalizationManager>();
        Func<GameObject> tips = () => Manager.Get<UIManager>().GetWindow("NetTipsWindow")?.gameObject;
        Until(() => tips() != null);
        GameObject view = tips();
        Assert.NotNull(view);
        Assert.Equal(texts.Get("AutoConnect"), TestGame.ShownText("NetTipsWindow"));
        Until(() => TestGame.ShownText("NetTipsWindow") != texts.Get("AutoConnect"));
        Assert.Same(view, tips());
        Assert.Equal(string.Format(texts.Get("ContinueAutoConnect"), 1, 5), TestGame.ShownText("NetTipsWindow"));
        StartServer(60, battlePort - 2);
        Until(() => tips() == null);
        Assert.Null(Manager.Get<UIManager>().GetWindow("NetTipsWindow"));
        Assert.True(handler.IsNetConnected());
        Application.logMessageReceived -= heard;
        Assert.DoesNotContain(logs, l => l.Contains("DispatchPkg") || l.Contains("Failed to find window"));
    }

    [Fact]
    public void SwitchingToOneLinkShutsTheTcpLinkAndKeepsItsBytes()
    {
        // the battle entered on both links (the default battle transport, TCP, adds a TCP link to the RUDP one)
        WBattleNetHandler handler = Enter(60);
        Until(() => DataManager.Instance.IsInBattle);
        Assert.True(handler.GetDoubleConn());
        WNetwork tcp = (WNetwork)typeof(WSnakeBattleNetHandler).GetField("mPrimaryNet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(handler);
        Assert.Equal(WNetwork.ConnStatus.Connected, tcp.ConnectStatus);
        int received = handler.TotalRecvBytes();

        // switched to the RUDP link alone: the TCP link is shut too, and what it received still counts
        handler.SetDoubleConn(false);
        Assert.Equal(WNetwork.ConnStatus.NotConnect, tcp.ConnectStatus);
        Assert.Equal(received, handler.TotalRecvBytes());
    }

    [Fact]
    public void BattleEndNoticeEndsTheBattleAndTheNextOneStarts()
    {
        WBattleNetHandler handler = Enter(2);
        Until(() => DataManager.Instance.IsInBattle);
        Assert.True(DataManager.Instance.IsInBattle);

        int ended = 0;
        Manager.Get<EventManager>().AddListen(GameEvent.SNAKE_BATTLE_END, e => ended++);
        Until(() => ended > 0 && !handler.IsNetConnected());
        EngineLoop.Run(10);
        Assert.Equal(1, ended);
        Assert.False(DataManager.Instance.IsInBattle);
        Assert.True(GameData.Instance.GameStop);
        Assert.False(handler.IsNetConnected());

        // the lobby (longer than the battle's heartbeat interval), then the next battle, a zombie one, against the same
        // server: it starts anew (its snake joins human), and nothing of the ended battle runs on (its heartbeat, on the
        // shut connection, threw in RequestPing)
        List<string> logs = new List<string>();
        Application.LogCallback heard = (text, trace, type) => logs.Add(text);
        Application.logMessageReceived += heard;
        Manager.Get<JumpToWindowMgr>().JumpTo("Lobby");
        EngineLoop.Run(90);
        Manager.Get<JumpToWindowMgr>().JumpTo("BM_ShengHua");
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        Until(() => snakes.MainSnake != null && DataManager.Instance.expectFrame > DataManager.Instance.startSvrFrame + 5);
        Application.logMessageReceived -= heard;
        Assert.NotNull(snakes.MainSnake);
        Assert.Equal((int)ZombieModeRole.ZMR_Human, snakes.MainSnake.baseInfo.iRole);
        Assert.True(DataManager.Instance.expectFrame > DataManager.Instance.startSvrFrame + 5, "frame " + DataManager.Instance.expectFrame);
        Assert.DoesNotContain(logs, l => l.Contains("RequestPing") || l.Contains("DispatchPkg"));
    }

    [Fact]
    public void AccelerationSkillBoostsTheSnakeUntilItEnds()
    {
        WBattleNetHandler handler = Enter(60);
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        Until(() => snakes.MainSnake != null);
        bool started = false;
        Manager.Get<EventManager>().AddListen(GameEvent.USE_SKILL_OK, e => started = true);
        handler.RequestSkill((int)skill_type.ACC, 1);
        Until(() => started && snakes.MainSnake.isAcc);
        Assert.True(started);
        Assert.True(snakes.MainSnake.isAcc);

        // the skill button's release ends it without waiting for an answer
        handler.RequestSkillNoQueue((int)skill_type.ACC, 2);
        Until(() => !snakes.MainSnake.isAcc);
        Assert.False(snakes.MainSnake.isAcc);
    }

    [Fact]
    public void ZombieModeTurnsTheFirstSnakeZombieEliteAndItsBodyTurnsAHumanItTouches()
    {
        Enter(60, "BM_ShengHua");
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        Until(() => snakes.MainSnake != null && ZombieManager.Instance.HumanNumber == 1);
        Assert.NotNull(snakes.MainSnake);
        Assert.Equal(1, ZombieManager.Instance.HumanNumber);
        // a second player joins, human; both snakes run right until they stop at the border, one upon the other
        TcpClient other = Player(9001, "other");
        Until(() => ZombieManager.Instance.BattleHasStart && ZombieManager.Instance.HumanNumber == 0);

        // the prepare countdown came on the join, the one to the battle's end with the zombie: the first snake to
        // join, the main one, is the elite
        Assert.True(ZombieManager.Instance.BattlePrepareStart);
        Assert.True(ZombieManager.Instance.BattleHasStart);
        Assert.True(ZombieManager.Instance.IsZombieKing);
        Assert.Equal((int)ZombieModeRole.ZMR_ZombieElite, snakes.MainSnake.baseInfo.iRole);
        // the human whose head touched the elite's body turned zombie; the count tells both
        Until(() => snakes.FindPlayer(9001) != null && snakes.FindPlayer(9001).baseInfo.iRole == (int)ZombieModeRole.ZMR_Zombie);
        Assert.Equal((int)ZombieModeRole.ZMR_Zombie, snakes.FindPlayer(9001).baseInfo.iRole);
        Assert.Equal(0, ZombieManager.Instance.HumanNumber);
        Assert.Equal(2, ZombieManager.Instance.ZombieNumber);
        other.Close();
        GameData.Instance.GameMode = (int)Protocol.BattleMode.BM_Normal;
    }

    /// <summary>Another client in the battle, the player to watch: its start request sent as the handler sends it.</summary>
    TcpClient Player(ulong uin, string name)
    {
        TcpClient player = new TcpClient("127.0.0.1", battlePort);
        CSPkg start = new CSPkg();
        start.stCSHead.iMsgId = (int)MsgIdDef.CS_Req_BtlStart;
        start.stCSHead.ullUin = uin;
        start.stProtocolBody.construct(start.stCSHead.iMsgId);
        start.stProtocolBody.stBattleStartReq.iStart = 1;
        start.stProtocolBody.stBattleStartReq.szNickName = name;
        byte[] buf = new byte[64 * 1024];
        int used = new WPacketParser(WPacketParser.Mode.TDR).PacketPkgTo(start, buf);
        player.GetStream().Write(new[] { (byte)(used >> 24), (byte)(used >> 16), (byte)(used >> 8), (byte)used }, 0, 4);
        player.GetStream().Write(buf, 0, used);
        ManualResetEvent joined = new ManualResetEvent(false);
        new Thread(() => { try { while (player.GetStream().Read(buf, 0, buf.Length) > 0) { joined.Set(); } } catch (Exception) { } }) { IsBackground = true }.Start();
        Assert.True(joined.WaitOne(10000));
        return player;
    }

    /// <summary>As the lobby's Lua does: the watch info, the battle server, the outside request; once let in, the
    /// Lua BattleStage (the battle scene and the start of the watch). Until the watched snake is shown.</summary>
    GameObject Watch(ulong uin)
    {
        GameData.Instance.WatchGameInfo.InWatchGameStatus = true;
        GameData.Instance.WatchGameInfo.WatchingPlayerUID = uin;
        EnterBattleStage(handler => handler.RequestEnterWatchGameOutside(uin));
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        Until(() => snakes.MainSnake != null && DataManager.Instance.expectFrame > DataManager.Instance.startSvrFrame + 5);
        Assert.NotNull(snakes.MainSnake);
        return GameObject.Find("InGameRoot");
    }

    [Fact]
    public void WatchingARunningBattleFollowsTheWatchedPlayerUntilItLeaves()
    {
        StartServer(60);
        TcpClient player = Player(9001, "watched");
        GameObject root = Watch(9001);

        // the watched player's snake is the one shown, moving as the server's frames move it
        ZennemexMgr snakes = Manager.Get<ZennemexMgr>();
        Assert.Equal(9001ul, snakes.MainSnake.id);
        Vector2 first = snakes.MainSnake.GetHeadPos();
        Until(() => snakes.MainSnake.GetHeadPos().x > first.x + 20);
        Assert.True(snakes.MainSnake.GetHeadPos().x > first.x + 20, "head " + snakes.MainSnake.GetHeadPos() + " from " + first);
        Assert.Equal(9001ul, GameData.Instance.WatchGameInfo.WatchingPlayerUID);
        WatchHUDInGame watchHud = root.GetComponentInChildren<WatchHUDInGame>();
        Assert.Equal("watched", watchHud.NameText.text);
        Assert.True(watchHud.GuestIcon.gameObject.activeSelf);
        // the observer count notice shows the count (its text's format is in the text table, not shipped)
        Text observers = root.transform.Find("Canvas/ObserverNumber/Content/Number").GetComponent<Text>();
        Until(() => observers.enabled);
        Assert.True(observers.enabled);

        // the watched player leaves: the term-observe notice ends the watch
        player.Close();
        Until(() => !GameData.Instance.WatchGameInfo.InWatchGameStatus);
        Assert.False(GameData.Instance.WatchGameInfo.InWatchGameStatus);
        Assert.True(GameData.Instance.GameStop);
        Until(() => TestGame.ShownText("HintWindow") != null);
        Assert.Equal(Manager.Get<LocalizationManager>().Get("WatchPlayerLeavrBTL", "Snake"), TestGame.ShownText("HintWindow"));
    }

    [Fact]
    public void LockstepBattleStepsTheFramesTheServerRelaysAndReplaysOnceOver()
    {
        // a food view whose prefab lacks its modifier's sprite renderers throws in WorldView.CreateFood
        List<string> logs = new List<string>();
        Application.LogCallback heard = (text, trace, type) => logs.Add(text);
        Application.logMessageReceived += heard;
        StartServer(3);
        Login();
        Manager.Get<Data>().SetBattleServer(null, "127.0.0.1", battlePort + 1);
        Manager.Get<Data>().lockstep_runmode = 0;
        World before = World.inst; // an earlier test's world, left standing
        Manager.Get<StageManager>().SwitchToStage("WBattleStage");
        // the native world calls back through the handlers its Init gave it, after any collection
        Until(() => World.inst != before && World.inst != null);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Until(() => World.inst.mySnake != null && World.inst.frame >= 10);
        Assert.NotNull(World.inst.mySnake);
        Assert.True(World.inst.frame >= 10, "frame " + World.inst.frame);
        // the player's view draws its body along the native snake's points (its head node within two steps: the view
        // may draw a frame behind), the head turned the way it runs
        ISnakeMesh body = World.inst.mySnake.view.transform.Find("SnakeRenderer").GetComponent<SnakeRenderer>().SnakeMesh;
        Vector3[] v = body.Mesh.vertices;
        float angle = NativeSnake.Snake_GetAngle(World.inst.mySnake.ptr) * Mathf.Deg2Rad;
        Assert.True(Vector2.Distance((v[2] + v[3]) / 2f, Head(World.inst.mySnake)) < 13, "head " + (v[2] + v[3]) / 2f);
        Assert.True(Vector2.Dot(body.HeadDir.normalized, new Vector2(Mathf.Cos(angle), Mathf.Sin(angle))) > 0.95f, "head dir " + body.HeadDir);

        // the battle's end (the server's notice after 3 s): on leaving, the world writes the replay marker
        Until(() => World.inst.Data.BattleEnd);
        ulong lastFrame = World.inst.frame;
        Vector2 lastHead = Head(World.inst.mySnake);
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
        EngineLoop.Run(5);
        string marker = Path.Combine(Application.persistentDataPath, "lockstep_replay.txt");
        Assert.True(File.Exists(marker));
        Assert.Null(World.inst);
        // and the battle just played replays
        Manager.Get<Data>().lockstep_runmode = 1;
        Manager.Get<StageManager>().SwitchToStage("WBattleStage");
        TestGame.Until(() => World.inst != null && World.inst.mySnake != null && World.inst.frame >= 10, 600);
        Assert.True(World.inst.frame >= 10);
        // it reproduces the live battle: at the live battle's last frame the snake's head stands where it stood
        TestGame.Until(() => World.inst.frame >= lastFrame, 600);
        Assert.Equal(lastFrame, World.inst.frame);
        Assert.Equal(lastHead, Head(World.inst.mySnake));
        // the player's snake dies (the death the world hands its view): the reborn window shows, and its Quit leaves
        // the battle for the lobby at once (no grade tip)
        World.inst.View.OnSnakeDied(null, World.inst.mySnake);
        Window reborn = Manager.Get<UIManager>().GetWindow("PlayerRebornWindow");
        Assert.True(reborn.IsShowed());
        TestGame.Click(reborn.gameObject.transform.Find("Content/BackButton").gameObject);
        TestGame.Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "LobbyStage", 60);
        Assert.Equal("LobbyStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Application.logMessageReceived -= heard;
        Assert.DoesNotContain(logs, l => l.Contains("CreateFood"));
        Assert.DoesNotContain(logs, l => l.Contains("GetGradeQuitTip") || l.Contains("OnQuitClick") || l.Contains("OnCloseView") || l.Contains("I18n_Error"));
        Assert.DoesNotContain(logs, l => l.Contains("Resource not found") || l.Contains("MiniMapHud"));
    }

    [Fact]
    public void ReplayRunnerStepsTheRecordedBattleFromItsFile()
    {
        // the replay marker and the terminal file it names, where the runner reads them (persistentDataPath)
        foreach (string f in Directory.GetFiles(Path.Combine(Application.dataPath, "..", "tests", "Replay")))
        {
            File.Copy(f, Path.Combine(Application.persistentDataPath, Path.GetFileName(f)));
        }
        StartServer(60);
        Login();
        Manager.Get<Data>().lockstep_runmode = 1;
        Manager.Get<StageManager>().SwitchToStage("WBattleStage");
        TestGame.Until(() => World.inst != null && World.inst.mySnake != null, 60);
        Assert.NotNull(World.inst.mySnake);
        TestGame.Until(() => World.inst.frame >= 20, 600);
        Vector2 atTurn = Head(World.inst.mySnake);

        // the recorded frames are all stepped, and no further
        TestGame.Until(() => World.inst.frame >= 40, 600);
        EngineLoop.Run(30);
        Assert.Equal(40ul, World.inst.frame);
        // frames 21-40 steer it from 0 to 90 degrees: up
        Vector2 end = Head(World.inst.mySnake);
        Assert.True(end.y > atTurn.y + 50, "head " + end + " from " + atTurn);
        // the snake's view stands where the logic put its head
        Vector2 shown = World.inst.mySnake.view.transform.position;
        Assert.True(Vector2.Distance(shown, end) < 1, "view " + shown + ", head " + end);
    }

    static Vector2 Head(w.snake.lockstep.Snake snake)
    {
        float x = 0, y = 0;
        NativeSnake.Snake_GetHeadCorner(snake.ptr, ref x, ref y);
        return new Vector2(x, y);
    }
}
