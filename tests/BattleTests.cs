using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;
using Zalvolio;
using w.snake.lockstep;

// Battles: the game started the host's way, then the battle entered as the lobby's Lua does
// after the room answer (battle server address set, RequestEnterGameOutside, on SNAKE_CONNECTED the Lua
// BattleStage, which builds the battle scene and calls RequestBattleStart), against the stand-in server's
// state-sync battle side started on a free port.
[Collection("Engine")]
public class BattleTests : IDisposable
{
    Process server;
    int battlePort; // the state-sync battle listener; the lockstep one is the next port

    public BattleTests()
    {
        string dir = Path.Combine(Path.GetTempPath(), "battle-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "PlayerPrefs.txt"), "PreBattleFinish\t1\n");
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", dir);
        EngineLoop.Reset();
        // the DataManager keeps the first ZennemexMgr it finds for good (one start a process in the game); an earlier
        // test's start has shut that one down
        typeof(DataManager).GetField("inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Environment.SetEnvironmentVariable("GOLIATH_ENDPOINT", "http://127.0.0.1:8711/");
        new GameObject("EventSystem", typeof(UnityEngine.EventSystems.EventSystem));
        new GameObject("GameRate", typeof(GameRate));
        new GameObject("GameGoliath", typeof(GameGoliath));
        new GameObject("Startup", typeof(OblaRex.Startup));
        Until(() => Manager.Contains<ZennemexMgr>() && Manager.Get<StageManager>() != null && Manager.Get<StageManager>().GetCurrentStage() != null, 600, false);
    }

    public void Dispose()
    {
        if (server != null && !server.HasExited)
        {
            server.Kill();
        }
    }

    /// <summary>The stand-in server in its own process (the TDR pools are one per process), on free ports.</summary>
    void StartServer(int battleSeconds)
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int gamePort = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        battlePort = gamePort + 2;
        string dll = Path.Combine(AppContext.BaseDirectory, "GameServer.dll");
        ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + gamePort + " " + (gamePort + 1) + " " + battleSeconds);
        info.RedirectStandardOutput = true;
        server = Process.Start(info);
        while (!server.StandardOutput.ReadLine().StartsWith("GameServer:"))
        {
        }
        new Thread(() => { while (server.StandardOutput.ReadLine() != null) { } }) { IsBackground = true }.Start();
    }

    /// <summary>Frames, until done or the count runs out; paced, they keep to real time (the server's frames do) and
    /// run until done or 30 s have passed.</summary>
    static void Until(Func<bool> done, int frames = 600, bool paced = true)
    {
        Stopwatch clock = Stopwatch.StartNew();
        for (int i = 0; (paced ? clock.Elapsed.TotalSeconds < 30 : i < frames) && !done(); i++)
        {
            EngineLoop.Step();
            if (paced)
            {
                Thread.Sleep(1000 / Math.Max(Application.targetFrameRate, 1));
            }
        }
    }

    WBattleNetHandler Enter(int battleSeconds)
    {
        StartServer(battleSeconds);
        Manager.Get<Data>().SetBattleServer(null, "127.0.0.1", battlePort);
        bool connected = false;
        Manager.Get<EventManager>().AddListen((int)GameEvent.SNAKE_CONNECTED, e => connected = true);
        WBattleNetHandler handler = Util.GetBattleHandler(true);
        handler.RequestEnterGameOutside("tester");
        Until(() => connected);
        Assert.True(connected);
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "BattleStage");
        return handler;
    }

    [Fact]
    public void EnteredBattleReceivesFramesThatMoveTheSnakeTheWayItSteers()
    {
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
    }

    [Fact]
    public void BattleEndNoticeEndsTheBattle()
    {
        WBattleNetHandler handler = Enter(2);
        Until(() => DataManager.Instance.IsInBattle);
        Assert.True(DataManager.Instance.IsInBattle);

        bool ended = false;
        Manager.Get<EventManager>().AddListen((int)GameEvent.SNAKE_BATTLE_END, e => ended = true);
        Until(() => ended && !handler.IsNetConnected());
        Assert.True(ended);
        Assert.False(DataManager.Instance.IsInBattle);
        Assert.True(GameData.Instance.GameStop);
        Assert.False(handler.IsNetConnected());
    }

    [Fact]
    public void LockstepBattleStepsTheFramesTheServerRelays()
    {
        StartServer(60);
        Manager.Get<Data>().SetBattleServer(null, "127.0.0.1", battlePort + 1);
        Manager.Get<Data>().lockstep_runmode = 0;
        Manager.Get<StageManager>().SwitchToStage("WBattleStage");
        Until(() => World.inst != null && World.inst.mySnake != null && World.inst.frame >= 10);
        Assert.NotNull(World.inst.mySnake);
        Assert.True(World.inst.frame >= 10, "frame " + World.inst.frame);
    }

    [Fact]
    public void ReplayRunnerStepsTheRecordedBattleFromItsFile()
    {
        // the replay marker and the terminal file it names, where the runner reads them (persistentDataPath)
        foreach (string f in Directory.GetFiles(Path.Combine(Application.dataPath, "..", "tests", "Replay")))
        {
            File.Copy(f, Path.Combine(Application.persistentDataPath, Path.GetFileName(f)));
        }
        Manager.Get<Data>().lockstep_runmode = 1;
        Manager.Get<StageManager>().SwitchToStage("WBattleStage");
        Until(() => World.inst != null && World.inst.mySnake != null, 60, false);
        Assert.NotNull(World.inst.mySnake);
        Until(() => World.inst.frame >= 20, 600, false);
        Vector2 atTurn = Head(World.inst.mySnake);

        // the recorded frames are all stepped, and no further
        Until(() => World.inst.frame >= 40, 600, false);
        EngineLoop.Run(30);
        Assert.Equal(40ul, World.inst.frame);
        // frames 21-40 steer it from 0 to 90 degrees: up
        Vector2 end = Head(World.inst.mySnake);
        Assert.True(end.y > atTurn.y + 50, "head " + end + " from " + atTurn);
    }

    static Vector2 Head(w.snake.lockstep.Snake snake)
    {
        float x = 0, y = 0;
        NativeSnake.Snake_GetHeadCorner(snake.ptr, ref x, ref y);
        return new Vector2(x, y);
    }
}
