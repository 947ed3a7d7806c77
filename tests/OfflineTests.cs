using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using GameServer;
using OblaRex;
using PbProtocol;
using UnityEngine;
using Xunit;
using Zalvolio;

// The offline games, started the host's way: a fresh start enters the Lua PreBattleStage, whose Battle runs the
// pre-battle game (PreGame with its tutorial tree); single-player and async PVP are entered from the lobby the game's
// way (JumpToWindowMgr's jump, the GM window's PVP button: Lua LuaJumpMgr.EnterSingleMode) into their Lua stage, on the
// single-player config the stand-in server sends after the login, and left for the lobby.
[Collection("Engine")]
public class OfflineTests : IClassFixture<OfflineTests.Started>
{
    /// <summary>One start for the class, as host/Program.cs makes it (the start path's managers are set up once a
    /// process), logged in to the stand-in server as NetworkTests does, the player's skin 1 equipped, then back to the
    /// pre-battle stage.</summary>
    public class Started : IDisposable
    {
        public readonly StandInServer server = new StandInServer();

        public Started()
        {
            EngineLoop.Reset();
            // SpSimulator and the DataManager keep the first ZennemexMgr they find for good (one start a process in the
            // game); an earlier test's start has shut that one down
            typeof(SpSimulator).GetField("_zennemexMgr", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(DataManager).GetField("inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            TestGame.FreshPersistentFolder("offline");
            server.Start();
            Host.Program.MakeScene();
            TestGame.Until(() => SPGame.TheGame is PreGame, 3000);
            TestGame.SwitchGameServer(server.GamePort);
            Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "StartupStage");
            TestGame.Until(() => Manager.Get<SpConfig>().IsDataReady, 900);
            // the player equips the skin it has (the stand-in server's skin 1)
            ((GameNetHandler)Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork)).RequestEquipSkin(1);
            TestGame.Until(() => Manager.Get<AttributeManager>().GetAttr((int)AttrType.AT_GACHA_INFO, (ulong)GachaType.GACHA_CUR_SKIN)?.Data.GachaInfo.Value == 1, 900);
            Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "PreBattleStage", false);
            TestGame.Until(() => SPGame.TheGame is PreGame, 300);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    readonly Started started;

    public OfflineTests(Started started)
    {
        this.started = started;
    }

    /// <summary>The pre-battle game as PreBattleStage starts it on entering (again, from the lobby, if a test has left
    /// it).</summary>
    static PreGame EnterPreBattle()
    {
        if (!(SPGame.TheGame is PreGame) || SPGame.TheGame.SnakeMgr.AllSnakes.Count != 1)
        {
            LeaveForLobby();
            Manager.Get<StageManager>().SwitchToStage(typeof(LuaStage).FullName, "PreBattleStage", false);
            EngineLoop.Step();
        }
        return Assert.IsType<PreGame>(SPGame.TheGame);
    }

    /// <summary>
    /// Leaves the current game for the lobby as the C# leaves a battle (JumpToWindowMgr's Lobby jump): the game's stage
    /// is left, and with it the battle scene and the game.
    /// </summary>
    static void LeaveForLobby()
    {
        Manager.Get<JumpToWindowMgr>().JumpTo("Lobby");
        TestGame.Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "LobbyStage", 3);
        Assert.Equal("LobbyStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.Null(SPGame.TheGame);
        Assert.Null(GameObject.Find("InGameRoot"));
    }

    /// <summary>
    /// From the lobby, an offline game entered by the game's own entry (Lua LuaJumpMgr.EnterSingleMode, which the
    /// lobby's jump and the GM window's PVP button call), in its Lua stage; the entry is done once it is entered.
    /// </summary>
    static SPGame EnterFromLobby(Action entry)
    {
        Assert.True(Manager.Get<SpConfig>().IsDataReady);
        LeaveForLobby();
        entry();
        TestGame.Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "SingleModeStage", 3);
        Assert.Equal("SingleModeStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        EngineLoop.Step();
        Assert.Equal(false, Manager.Get<LuaManager>().DoString("return LuaJumpMgr.isJoiningBattle")[0]);
        return SPGame.TheGame;
    }

    /// <summary>The lobby's jump to the single-player game.</summary>
    static void JumpToSingleMode()
    {
        Manager.Get<JumpToWindowMgr>().JumpTo("BM_PVE");
    }

    /// <summary>A finger's touch for the frames to come, as a device reports it: down, held for the frames, lifted.</summary>
    static void Press(int finger, Vector2 at, int frames)
    {
        Input.touchQueue.Enqueue(new[] { new Touch { fingerId = finger, position = at, phase = TouchPhase.Began } });
        for (int i = 0; i < frames; i++)
        {
            Input.touchQueue.Enqueue(new[] { new Touch { fingerId = finger, position = at, phase = TouchPhase.Stationary } });
        }
        Input.touchQueue.Enqueue(new[] { new Touch { fingerId = finger, position = at, phase = TouchPhase.Ended } });
    }

    [Fact]
    public void PreBattleTutorialPlayedWithTouchesEndsAndGoesOnToTheLogin()
    {
        PreGame game = EnterPreBattle();
        // PreBattleMapConfs: MapSize 10000, MapRadius 4750; PreBattleSnakeConfs: the player's skin 10053
        Assert.Equal(4750f, game.World.WorldRadius);
        SPSnake main = game.SnakeMgr.MainSnake;
        Assert.Equal(10053, main.SkinId);
        Assert.Single(game.SnakeMgr.AllSnakes);
        // no food until the lesson ends
        Assert.Equal(0, ((PreFoodManager)game.FoodMgr).LeftNormalFoodNumber);

        Vector2 head = main.HeadPos;
        EngineLoop.Run(30);
        // the tutorial's first step pointed the snake right; it moves on its own
        Assert.True(main.HeadPos.x > head.x + 10f, "head " + head + " -> " + main.HeadPos);
        Assert.Equal(head.y, main.HeadPos.y, 2);

        // the tree waits for the joystick: a finger on the screen's left half, up and left of the stick, turns the
        // snake that way
        Vector2 stick = GameObject.Find("InGameRoot/Canvas/JoyStick").transform.position;
        Press(0, stick + new Vector2(-60, 80), 20);
        EngineLoop.Run(25);
        Assert.True(Vector2.Angle(main.MoveDir, new Vector2(-60, 80)) < 10f, "direction " + main.MoveDir);
        Assert.Single(game.SnakeMgr.AllSnakes);
        // then for the boost button: held, it boosts the snake
        Press(1, GameObject.Find("InGameRoot/Canvas/Acc/AccBtn").transform.position, 5);
        EngineLoop.Run(3);
        Assert.True(main.IsAcc);
        EngineLoop.Run(5);
        Assert.False(main.IsAcc);
        // the enemy appears beside the player; once it has run into the player the lesson ends: the food and the AI
        // snakes come in
        Assert.Equal(2, game.SnakeMgr.AllSnakes.Count);
        SPSnake enemy = game.SnakeMgr.AllSnakes.First(s => s != main);
        for (int i = 0; i < 900 && !PreGame.TeachFinished; i++)
        {
            // the finger on the joystick turns the player into the enemy
            Vector2 at = stick + (enemy.HeadPos - main.HeadPos).normalized * 80f;
            Input.touchQueue.Enqueue(new[] { new Touch { fingerId = 0, position = at, phase = i == 0 ? TouchPhase.Began : TouchPhase.Moved } });
            EngineLoop.Step();
        }
        Input.touchQueue.Clear();
        Assert.True(enemy.Dead);
        Assert.True(PreGame.TeachFinished);
        Assert.True(((PreFoodManager)game.FoodMgr).LeftNormalFoodNumber > 0);
        Assert.True(game.SnakeMgr.AllSnakes.Count > 1);
        // the lesson's end starts the fight: the tree's 60 seconds, with the bots, in the pre-battle stage
        float fightEnd = Time.time + 60f;
        EngineLoop.Run(5);
        Assert.Equal("PreBattleStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        // the statistics start with the fight: the player's snake at length 1000 gets its tip, PreBattleTipsWnd showing
        // the text PreStaticstic hands it after the key
        main.SetEnergy(1000);
        EngineLoop.Step();
        Assert.Equal("Length 1000 reached!", TestGame.ShownText("PreBattleTipsWnd"));

        // once the fight's time is up the pre-battle ends: its window records it for the next start and goes on to the
        // login
        TestGame.Until(() => Time.time >= fightEnd - 1f, 4000);
        Assert.Equal("PreBattleStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.True(game.SnakeMgr.AllSnakes.Count > 1);
        Assert.False(PlayerPrefs.HasKey(SpConfig.PrefKey));
        TestGame.Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "StartupStage", 120);
        Assert.Equal("StartupStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.True(PlayerPrefs.HasKey(SpConfig.PrefKey));
        Assert.Null(Manager.Get<UIManager>().GetWindow("PreBattleFinishWnd"));
        // the fixture's login left in this process, the login goes through again (the account known: on to the lobby)
        TestGame.Until(() => Manager.Get<StageManager>().GetCurrentStage().stageName == "LobbyStage", 3000);
        Assert.Equal("LobbyStage", Manager.Get<StageManager>().GetCurrentStage().stageName);
        Assert.True(Manager.Get<Data>().IsLogin);
    }

    [Fact]
    public void FoodPutInViewIsShownAsItIsMade()
    {
        PreGame game = EnterPreBattle();
        EngineLoop.Step();
        int shown = FoodManager.Instance.Foods.Count;
        // a basic food, which never moves, put beside the player's head as the tutorial's TutorialGenerateFood puts it
        ((PreFoodManager)game.FoodMgr).GenerateBasicFood(game.SnakeMgr.MainSnake.HeadPos + new Vector2(0f, 200f));
        Assert.Equal(shown + 1, FoodManager.Instance.Foods.Count);
        // the next test's pre-battle starts without it
        LeaveForLobby();
    }

    [Fact]
    public void FestivalMovableFoodIsPooledForTheNextOne()
    {
        EnterFromLobby(JumpToSingleMode);
        Protocol.FoodBaseInfoElem movable = new Protocol.FoodBaseInfoElem { chFoodType = Protocol.MACROS_KEYWORDS.FT_Movable };
        WFoodFactory.IsFestivalOpen = true;
        try
        {
            // a movable food made in the festival's look, once recycled, is the one the next is made from
            WFood festival = FoodManager.Instance.WCreateFood(movable);
            WFoodPool.Instance.Recycle(festival);
            Assert.Same(festival, FoodManager.Instance.WCreateFood(movable));
        }
        finally
        {
            WFoodFactory.IsFestivalOpen = false;
        }
    }

    [Fact]
    public void SinglePlayerSnakeEatsFoodAiSnakesMoveAndRanksFollowLength()
    {
        SPGame game = EnterFromLobby(JumpToSingleMode);
        Assert.Equal(typeof(SPGame), game.GetType());
        SPSnake main = game.SnakeMgr.MainSnake;
        // it wears the skin the player equipped (the fixture's)
        Assert.Equal(1, main.SkinId);
        List<SPSnake> ais = game.SnakeMgr.AllSnakes.Where(s => s.isAI).ToList();
        Assert.NotEmpty(ais);
        Dictionary<SPSnake, Vector2> heads = ais.ToDictionary(s => s, s => s.HeadPos);
        // the food near the head is looked up in the 3 by 3 food blocks about it (18 blocks over the food area's 9500,
        // each 528 wide), none from across the map
        List<ISpFood> around = new List<ISpFood>();
        game.FoodMgr.GetNearbyFoods(main.HeadPos, ref around);
        Assert.All(around, f => Assert.True((f.Position - main.HeadPos).magnitude < 1500f, "food at " + f.Position));

        // steer at the nearest food until eaten
        float energy = main.Energy;
        for (int i = 0; i < 600 && main.Energy <= energy && !main.Dead; i++)
        {
            List<ISpFood> near = new List<ISpFood>();
            game.FoodMgr.GetNearbyFoods(main.HeadPos, ref near);
            if (near.Count > 0)
                main.SetTargetPnt(near.OrderBy(f => (f.Position - main.HeadPos).sqrMagnitude).First().Position);
            EngineLoop.Step();
        }
        Assert.True(main.Energy > energy, "energy " + energy + " -> " + main.Energy);
        Assert.Contains(ais, s => !s.Dead && (s.HeadPos - heads[s]).magnitude > 10f);
        // the snake's view (made by the battle scene's ZennemexMgrView) stands at the logic head, the camera on it
        Transform view = ((ZennemexUnitView)Manager.Get<ZennemexMgr>().MainSnake.View).transform;
        Assert.Equal(main.HeadPos, (Vector2)view.position);
        Assert.Equal(main.HeadPos, (Vector2)InGameCamera.Instance.transform.position);
        // its size the code's default (375) times the scale the snake's width gives
        Assert.Equal(375f * InGameCamera.Instance.m_CurScale, InGameCamera.Instance.MainCamera.orthographicSize, 2);

        // ranks follow the energy (the length): the longest first, the shortest last
        List<SPSnake> alive = game.SnakeMgr.AllSnakes;
        main.SetEnergy(alive.Max(s => s.Energy) + 100);
        EngineLoop.Step();
        Assert.Equal(1, main.Rank);
        // the HUD shows the length and the rank list from each second's rank notice
        hud hud = GameData.Instance.GameHud;
        TestGame.Until(() => hud.mLengthLabel.text == ((int)main.Energy).ToString(), 200);
        Assert.Equal(((int)main.Energy).ToString(), hud.mLengthLabel.text);
        Assert.StartsWith("1. " + main.Name + "\n", hud.mRankLabel.text);
        main.SetEnergy(alive.Where(s => s != main).Min(s => s.Energy) - 5);
        EngineLoop.Step();
        Assert.Equal(game.SnakeMgr.AllSnakes.Count, main.Rank);

        // its death asks for the revive window (the lobby's Lua, not in the tree); revived as that window reports it, its
        // next death ends the game: the game over (the top score to the server, 8149, and its window) runs once
        int topScores = 0;
        started.server.Log = s => { if (s.Contains("<- " + (int)MsgIdDef.GS_HiScoreReq + " ")) Interlocked.Increment(ref topScores); };
        main.Die(main);
        Manager.Get<EventManager>().Dispatch((uint)SinglemodeEvent.SinglemodeSnakeReviveSuccess, null, true);
        game.SnakeMgr.MainSnake.Die(game.SnakeMgr.MainSnake);
        TestGame.Until(() => topScores > 0, 300);
        EngineLoop.Run(60);
        started.server.Log = s => { };
        Assert.Equal(1, topScores);
    }

    [Fact]
    public void HeadOnAnotherBodyKillsTheSnakeAndDropsFood()
    {
        SPGame game = EnterFromLobby(JumpToSingleMode);
        SPSnake main = game.SnakeMgr.MainSnake;
        SPSnake ai = null;
        // past the newborns' invincible time, the player circling the centre
        for (int i = 0; i < 600 && ai == null; i++)
        {
            main.SetTargetPnt(game.World.WorldCenter);
            EngineLoop.Step();
            if (!main.IsInvincible) ai = game.SnakeMgr.AllSnakes.FirstOrDefault(s => s.isAI && !s.Dead && !s.IsInvincible);
        }
        Assert.False(main.Dead);
        int dropped = game.FoodMgr.GetAferDeadFoods().Count;

        // lay the AI along a line from the player's tail end, pointing away from the player's head
        LinkedList<Vector2> nodes = ai.GetNodes();
        Vector2 tail = main.GetNodes().Last.Value;
        Vector2 away = (tail - main.HeadPos).normalized;
        int count = nodes.Count;
        nodes.Clear();
        for (int k = 0; k < count; k++) nodes.AddLast(tail + away * (k * 10f));
        EngineLoop.Step();

        Assert.True(ai.Dead);
        Assert.False(main.Dead);
        Assert.True(game.FoodMgr.GetAferDeadFoods().Count > dropped);

        // two snakes dying in one frame, one of them the last of the list (the player ranked first), both leave the
        // game on the next step
        main.SetEnergy(game.SnakeMgr.AllSnakes.Max(s => s.Energy) + 100);
        EngineLoop.Step();
        List<SPSnake> all = game.SnakeMgr.AllSnakes;
        SPSnake last = all[all.Count - 1];
        SPSnake first = all.First(s => s != last && s != main && !s.Dead);
        first.Die(first);
        last.Die(last);
        EngineLoop.Step();
        Assert.DoesNotContain(first, game.SnakeMgr.AllSnakes);
        Assert.DoesNotContain(last, game.SnakeMgr.AllSnakes);

        // a snake spawned at the angle pi (as the tutorial's enemy is, turned to the player) heads left, its tail on
        // its right
        SPSnake spawned = game.SnakeMgr.SnakeSpawner.SpawnTeachAI(main.HeadPos + new Vector2(2000f, 0f), Mathf.PI, 100f);
        Assert.True(spawned.MoveDir.x < -0.99f, "direction " + spawned.MoveDir);
        Assert.True(spawned.TailPos.x > spawned.HeadPos.x, "head " + spawned.HeadPos + " tail " + spawned.TailPos);
    }

    [Fact]
    public void AsyncPvpGameStepsAndRebornsWithWhatTheDeathLeft()
    {
        // the GM window (the debug console's gm) and its PVP button; the lobby's single-player jump asked for in the
        // same frame, while that entry is under way, does nothing
        EngineLoop.TypeLine("gm");
        TestGame.Until(() => Manager.Get<UIManager>().GetWindow("GMCmd") != null, 5);
        GameObject gm = Manager.Get<UIManager>().GetWindow("GMCmd").gameObject;
        SPGame game = EnterFromLobby(() =>
        {
            TestGame.Click(gm.transform.Find("Panel/BtnPVP").gameObject);
            JumpToSingleMode();
        });
        Assert.IsType<AsynPVPGame>(game);
        Vector2 head = game.SnakeMgr.MainSnake.HeadPos;
        EngineLoop.Run(30);
        Assert.NotEqual(head, game.SnakeMgr.MainSnake.HeadPos);

        // a death at 385: the energy kept for the reborn snake and the energy the death cost add up to it
        game.SnakeMgr.MainSnake.SetEnergy(385);
        game.SnakeMgr.MainSnake.Die(game.SnakeMgr.MainSnake);
        AsynPVPStatistic statistic = (AsynPVPStatistic)game.Staticstic;
        TestGame.Until(() => statistic.TotalDeathConsumeEnergy != 0, 300);
        Assert.False(game.SnakeMgr.MainSnake.Dead);
        Assert.Equal(385f, game.SnakeMgr.MainSnake.Energy + statistic.TotalDeathConsumeEnergy, 2);

        // leaving it for the lobby ends the game
        LeaveForLobby();
    }
}
