using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zalvolio;

// Every test class shares the one engine stand-in (its objects, frame loop and PlayerPrefs), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program's start as host/Program.cs makes it (the scene's EventSystem, GameRate and the OblaRex.Startup
// object, then frames) on a fresh persistent folder: down to the first Lua stage, the window XML the launch
// loads and the localized texts; with a newer version on the update service, the update prompts (PreMessageBox)
// hold the start until answered. Also the settings step (AppLauncher.PrepareLauncherEnv): the init files read
// with InitFileHandler and put into GameSettings, where a PlayerPrefs value of the same key wins.
[Collection("Engine")]
public class StartTests
{
    // Runs frames until the start has entered its first stage (or 600 frames, the host's run); that stage's name.
    static string StartGame()
    {
        EngineLoop.Reset();
        Host.Program.MakeScene();
        TestGame.Until(() => CurrentStage() != null, 600);
        return CurrentStage();
    }

    static string CurrentStage()
    {
        if (Manager.GetMgrContainer() == null || !Manager.Contains<StageManager>())
        {
            return null;
        }
        IStage stage = Manager.Get<StageManager>().GetCurrentStage();
        return stage == null ? null : stage.stageName;
    }

    [Fact]
    public void FirstStartEntersPreBattleStageThenStartupStageOncePreBattleFinished()
    {
        TestGame.FreshPersistentFolder("start");
        Assert.Equal("PreBattleStage", StartGame());
        // The managers joining last are initialised: PayUtils, and the sound manager, whose Lua Init loaded a bank.
        Assert.True(Manager.Contains<PayUtils>());
        Assert.Equal(1, Manager.Get<AudioManager_WwiseImpl>().loadBankCount);
        // Pandora's messages reach the game's PandoraManager: an opened pop-up notice answered as over.
        com.tencent.pandora.Pandora.Instance.Do(new Dictionary<string, string> { { "module", "patface" }, { "type", "open" } });
        Assert.True(Manager.Get<PandoraManager>().NoticeData.AllOver);

        PlayerPrefs.SetInt(SpConfig.PrefKey, 1);
        Assert.Equal("StartupStage", StartGame());
    }

    [Fact]
    public void NewerRemoteVersionPromptsAndTheStartGoesOnOnceAnswered()
    {
        TestGame.FreshPersistentFolder("start");
        Environment.SetEnvironmentVariable("DOLPHIN_REMOTE_VERSION", "2.1.0.0");
        try
        {
            EngineLoop.Reset();
            Host.Program.MakeScene();
            // The program update: not now (the two-button box's Btn1); then the source update: yes (Btn2).
            Window box = WaitForUpdatePrompt(null);
            LocalizationManager loc = Manager.Get<LocalizationManager>();
            Assert.Equal(loc.Get("C_UPDATE_MSG_PROGRAM_UPDATE_OPTIONAL"), box.gameObject.transform.Find("TextContent").GetComponent<Text>().text);
            TestGame.Click(box.gameObject.transform.Find("CanvasTwoButton/Btn1").gameObject);
            box = WaitForUpdatePrompt(box);
            Assert.StartsWith(loc.Get("C_UPDATE_MSG_SOURCE_UPDATE_OPTIONAL"), box.gameObject.transform.Find("TextContent").GetComponent<Text>().text);
            Assert.Null(CurrentStage());
            TestGame.Click(box.gameObject.transform.Find("CanvasTwoButton/Btn2").gameObject);

            TestGame.Until(() => CurrentStage() != null, 600);
            Assert.Equal("PreBattleStage", CurrentStage());
            Assert.Equal("2.1.0.0", Version.DolphinSourceVersion);
        }
        finally
        {
            Environment.SetEnvironmentVariable("DOLPHIN_REMOTE_VERSION", null);
        }
    }

    // Frames until the update's message box other than the one given is open; that box.
    static Window WaitForUpdatePrompt(Window before)
    {
        Func<Window> box = () => Manager.GetMgrContainer() != null && Manager.Contains<UIManager>() ? Manager.Get<UIManager>().GetWindow("PreMessageBox") : null;
        TestGame.Until(() => box() != null && box() != before, 600);
        Assert.NotNull(box());
        return box();
    }

    [Fact]
    public void WindowFromTheGameWindowXmlOpensAndClosesByName()
    {
        TestGame.FreshPersistentFolder("start");
        StartGame();
        UIManager ui = Manager.Get<UIManager>();

        Window wnd = ui.CreateWindow("WaitingWnd");
        Assert.IsType<WaitingAndTipsWnd>(wnd);
        Assert.Same(wnd, ui.GetWindow("WaitingWnd"));
        Assert.True(wnd.gameObject.activeInHierarchy);
        GameObject view = wnd.gameObject;

        // Closing hides the window first (its closing animation), then removes it.
        ui.DestroyWindow("WaitingWnd");
        EngineLoop.Run(30);
        Assert.Null(ui.GetWindow("WaitingWnd"));
        Assert.Null(wnd.gameObject);
        Assert.False(view != null && view.activeInHierarchy);
    }

    // Three HideOther windows stacked: the lowest, hidden by both above it, stays hidden once the middle one is
    // hidden by the top, and again once the top closes and the middle one comes back.
    [Fact]
    public void HideOtherWindowUnderTwoOthersStaysHidden()
    {
        TestGame.FreshPersistentFolder("start");
        StartGame();
        UIManager ui = Manager.Get<UIManager>();
        foreach (string name in new[] { "Low", "Mid", "Top" })
        {
            ui.GetWndProfs()[name] = new UIManager.WndProf { name = name, type = "Zalvolio.Window", prefab = "ColliderWindow", wndType = WindowType.Hint, showMode = WindowShowMode.HideOther };
        }
        Window low = ui.CreateWindow("Low");
        Window mid = ui.CreateWindow("Mid");
        EngineLoop.Run(5);
        Window top = ui.CreateWindow("Top");
        EngineLoop.Run(5);
        Assert.False(low.gameObject.activeSelf);
        Assert.False(mid.gameObject.activeSelf);

        top.Hide();
        EngineLoop.Run(5);
        Assert.True(mid.gameObject.activeSelf);
        Assert.False(low.gameObject.activeSelf);
    }

    // An async window hidden before its OnPrepare ends is not shown, and shows on the next Show.
    [Fact]
    public void AsyncWindowHiddenWhilePreparingStaysHidden()
    {
        TestGame.FreshPersistentFolder("start");
        StartGame();
        UIManager ui = Manager.Get<UIManager>();
        ui.GetWndProfs()["Slow"] = new UIManager.WndProf { name = "Slow", type = "Zalvolio.Window", prefab = "ColliderWindow", wndType = WindowType.Hint, Async = true };
        Window wnd = ui.CreateWindow("Slow");
        wnd.Hide();
        EngineLoop.Run(5);
        Assert.False(wnd.IsShowed());
        Assert.False(wnd.gameObject.activeSelf);

        wnd.Show();
        EngineLoop.Run(5);
        Assert.True(wnd.IsShowed());
        Assert.True(wnd.gameObject.activeSelf);
    }

    // The in-game HUDs the start prewarmed in the DontDestroy group (AppLauncher.PreloadIngameHuds): the group enabled
    // again parks a new instance of each, the last one too.
    [Fact]
    public void DontDestroyGroupEnabledAgainParksEachPrefabAnew()
    {
        TestGame.FreshPersistentFolder("start");
        StartGame();
        PrefabRecycler recycler = Manager.Get<PrefabRecycler>();
        GameObject first = recycler.CreateDontDestroyWithPreserve("Snake/Prefab/Canvas");

        recycler.EnableRecycler(PrefabRecycler.DontDestroy);
        GameObject parked = recycler.CreateDontDestroyWithPreserve("Snake/Prefab/Canvas");
        Assert.NotSame(first, parked);
        Assert.False(parked.activeSelf);
    }

    [Fact]
    public void LocalizedTextFollowsTheLanguageSwitch()
    {
        TestGame.FreshPersistentFolder("start");
        StartGame();
        LocalizationManager loc = Manager.Get<LocalizationManager>();

        Assert.Equal(Language.en_us, loc.curLanguage);
        Assert.Equal("Not enough storage space. Free some space and try again.", loc.Get("StorageFull"));
        Assert.True(loc.SwitchLanguage(Language.zh_cn));
        EngineLoop.Run(2);
        Assert.Equal("存储空间不足，请清理后重试", loc.Get("StorageFull"));
        Assert.Equal((int)Language.zh_cn, PlayerPrefs.GetInt(LocalizationManager.PrefName_LanguageIdx));
    }

    [Fact]
    public void FestivalFoodTheCdnDeliversAtStartIsCutIntoTheFoodSprites()
    {
        // The fast-assets CDN is a folder here: this version's manifest naming a 64x32 festival food PNG.
        string cdn = TestGame.FreshPersistentFolder("start") + "-cdn/";
        string dir = Path.Combine(cdn, "Distribution", "1.0.0.0");
        Directory.CreateDirectory(dir);
        Profile.CDNUpdateList list = new Profile.CDNUpdateList { VersionCode = 1 };
        list.AssetInfos.Add(new Profile.AssetInfo { Name = "festivalFood.png", Hash = "1" });
        using (FileStream f = File.Create(Path.Combine(dir, "CDNAssetManifest.bytes")))
        {
            ProtoBuf.Serializer.Serialize(f, list);
        }
        File.WriteAllBytes(Path.Combine(dir, "festivalFood.png"),
            new byte[] { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 64, 0, 0, 0, 32 });
        PlayerPrefs.SetString("cdnFastAssetsUrl", "file://" + cdn);

        StartGame();
        EngineLoop.Run(5);
        // cut 2x2: each sprite a quarter of the downloaded image
        Assert.Equal(new Rect(32, 16, 32, 16), Manager.Get<FoodSpriteMgr>().GetFestivalSpriteByFoodUid(3).rect);
    }

    [Fact]
    public void BundleTheCdnDeliversUnlikeTheResourceListLeavesTheLocalBundleInPlace()
    {
        // After a first start, the update's folder holds a bundle "extra" its manifest and resource list name; the
        // bundle CDN, a folder here, delivers other bytes for it.
        string cdn = TestGame.FreshPersistentFolder("start") + "-bundles/";
        StartGame();
        string platform = BundleParser.GetPlatformDirName(), dir = Path.Combine(DolphinManager.dolphinPersistantDataPath, platform);
        string manifest = Path.Combine(dir, platform), list = Path.Combine(dir, "ResourceList.json"), extra = Path.Combine(dir, "extra");
        string manifestText = File.ReadAllText(manifest), listText = File.ReadAllText(list);
        try
        {
            File.WriteAllText(extra, "packaged");
            File.WriteAllText(manifest, "extra\n");
            File.WriteAllText(list, "[{\"relaPath\":\"" + platform + "\",\"md5\":\"" + Util.md5file(manifest)
                + "\"},{\"relaPath\":\"extra\",\"md5\":\"" + Util.md5file(extra) + "\"}]");
            Directory.CreateDirectory(cdn + platform);
            File.WriteAllText(cdn + platform + "/extra", "altered");
            PlayerPrefs.SetString("bundleCdnUrl", "file://" + cdn);
            PlayerPrefs.SetInt("BundleFromCdn", 1);

            Assert.Equal("PreBattleStage", StartGame());
            Assert.Equal("packaged", File.ReadAllText(extra));
        }
        finally
        {
            File.WriteAllText(manifest, manifestText);
            File.WriteAllText(list, listText);
            File.Delete(extra);
        }
    }

    [Fact]
    public void InitFileKeyIsOverriddenByPlayerPrefs()
    {
        TestGame.FreshPersistentFolder("start");
        PlayerPrefs.DeleteKey("useApolloIIPS");
        Assert.True(LoadSettings().Get<bool>("useApolloIIPS"));

        PlayerPrefs.SetString("useApolloIIPS", "false");
        try
        {
            Assert.False(LoadSettings().Get<bool>("useApolloIIPS"));
        }
        finally
        {
            PlayerPrefs.DeleteKey("useApolloIIPS");
        }
    }

    [Fact]
    public void SettingReadAsNumberAndSaveWithAClearedString()
    {
        TestGame.FreshPersistentFolder("start");
        GameSettings settings = new GameSettings();
        settings.Set("testVolume", "0.5"); // as an init file line gives it
        settings.SetString("testName", null);
        try
        {
            Assert.Equal(0.5, settings.GetNumber("testVolume"));
            Assert.Null(settings.GetString("testName"));
            settings.Save();
            Assert.Equal("0.5", PlayerPrefs.GetString("testVolume"));
        }
        finally
        {
            PlayerPrefs.DeleteKey("testVolume");
            PlayerPrefs.DeleteKey("testName");
        }
    }

    static int s_StaticHeard;
    static void OnStaticHeard(Zalvolio.Event e) { s_StaticHeard++; }

    [Fact]
    public void ListenerRemovingItselfAndStaticListenerLeaveTheOthersHeard()
    {
        EventManager events = new EventManager();
        events.Init();
        List<string> heard = new List<string>();
        EventDelegate once = null;
        once = e => { heard.Add("once"); events.RemoveListen(1, once); };
        events.AddListen(1, once, this);
        events.AddListen(1, e => heard.Add("next"), this);
        events.AddListen(1, OnStaticHeard);
        events.AddListen(1, OnStaticHeard);
        s_StaticHeard = 0;
        events.Dispatch(1);
        events.Dispatch(1);
        Assert.Equal(new[] { "once", "next", "next" }, heard);
        Assert.Equal(2, s_StaticHeard);
        events.RemoveListen(1, OnStaticHeard);
        events.Dispatch(1);
        Assert.Equal(2, s_StaticHeard);
    }

    private static GameSettings LoadSettings()
    {
        GameSettings settings = new GameSettings();
        settings.Init();
        foreach (var item in InitFileHandler.Load("system_init"))
        {
            settings.Set(item.Key, item.Value);
        }
        return settings;
    }
}
