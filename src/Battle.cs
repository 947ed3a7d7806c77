/*
 * Runs a battle scene's setup, per-frame loop and teardown. Start preloads fonts, initializes
 * food, adds monitoring components outside tutorial mode, builds the emote bubble manager, sets
 * the frame rate and subscribes to events. The Init methods create the SPGame instance, and they
 * do so only in tutorial mode. Outside tutorial mode, Update advances the simulation in fixed
 * server-sized steps and disconnects the network when the frame delay grows too long. In tutorial
 * mode it steps once per frame with the smoothed delta. Event handlers toggle SingleStop to pause
 * tutorial stepping, and OnDestroy releases the managers and the network handler.
 */
using OblaRex;
using UnityEngine;
using System;
using System.Collections.Generic;
using Zalvolio;

public class Battle : MonoBehaviour
{
    public Font[] preCacheFonts;

    private SPGame spGame;
    private Font UseFont;
    private CommonBubbleManager bubbleMgr;
    /// <summary>
    /// Real time not yet used up by fixed steps; the remainder carries over from one Update to the
    /// next.
    /// </summary>
    private float accTime;

    /// <summary>
    /// When true, Step returns early, but only in tutorial mode; the intro guide, settings window
    /// and battle-finish events set it.
    /// </summary>
    private bool SingleStop = false;
    public bool ShowGUI = false;

    /// <summary>
    /// Counts Update calls since start; IsLongMissing compares it with 30 and with resumeFrameCnt.
    /// </summary>
    private int frameCount = 0;

    private ZennemexMgr zennemexMgr;

    void Start()
    {
        PreLoadGameFont();

        PreCacheFonts();

        FoodManager.Init();

        //PerfStatistics:检测电量信息
        if (GameData.Instance.GameMode != (int)GameConst.BattleMode.TutorialMode)
        {
            // The monitoring components are attached only outside tutorial mode, matching the
            // network path Update takes there.
            gameObject.AddComponent<PerfStatistics>();
            gameObject.AddComponent<GameWatcher>();
        }

        GameObject bubbleObj = GameObject.Instantiate(Manager.Get<AssetsManager>().Load("Snake/Prefab/PreBattle/PreBattleBubble") as GameObject);
        if (bubbleObj)
        {
            bubbleMgr = bubbleObj.GetComponent<CommonBubbleManager>();
            if (bubbleMgr == null)
            {
                bubbleMgr = bubbleObj.AddComponent<CommonBubbleManager>();
            }
            bubbleMgr.Init();
            bubbleMgr.transform.parent = GameObject.Find("Canvas/OtherPanel").transform;	//表情依附在canvas上仅仅是怕绘制顺序被更高，因为原先实现也没容器，也就用canvas容器来表示了
            bubbleMgr.transform.localPosition = Vector3.zero;
        }

        //设备越差，就不那么激进，尽量达到节省的效果
        if (DeviceSetting.level == DeviceSetting.Quality.Good)
            Application.targetFrameRate = 60;
        else
            Application.targetFrameRate = 35;

        // The intro guide and settings window pairs set and then clear SingleStop, while both
        // battle-finish events only set it.
        Manager.Get<EventManager>().AddListen((uint) EventID.IntroGuideAnimationBegin, OnIntroGuideAnimationBegin, this);
        Manager.Get<EventManager>().AddListen((uint) EventID.IntroGuideAnimationEnd, OnIntroGuideAnimationEnd, this);

        Manager.Get<EventManager>().AddListen((uint)EventID.SmallSettingOpen, OnSettingWndOpen, this);
        Manager.Get<EventManager>().AddListen((uint)EventID.SmallSettingClose, OnSettingWndClose, this);

        Manager.Get<EventManager>().AddListen((uint)EventID.OnBattleFinish, OnSingleBattleFinish, this);
        Manager.Get<EventManager>().AddListen((uint)EventID.OnSinglePlayerReport, OnSingleBattleFinish, this);

        // Cached so that Update can reset waitSyncTime when a long frame delay forces a
        // disconnect.
        zennemexMgr = Manager.Get<ZennemexMgr>();
        zennemexMgr.OnEnterBattle();
    }

    public void InitPreBattle()
    {
        if (GameData.Instance.GameMode == (int)GameConst.BattleMode.TutorialMode)
        {
            Util.ApolloReport("Step.TutorialBegin");

            Manager.Get<SpConfig>().ConstructPreBattleData();

            SPGame.InitMode(SPGame.SpMode.PreBattle);
            spGame = SPGame.TheGame;
            spGame.Init();

            gameObject.AddComponent<TutorialController>();
        }
    }
    public void InitSinglePlayerMode()
    {
        if (GameData.Instance.GameMode == (int)GameConst.BattleMode.TutorialMode)
        {
            SPGame.InitMode(SPGame.SpMode.Normal);
            spGame = SPGame.TheGame;
            spGame.Init();
        }
    }

    public void InitAsynPVPMode()
    {
        if (GameData.Instance.GameMode == (int)GameConst.BattleMode.TutorialMode)
        {
            SPGame.InitMode(SPGame.SpMode.PVP);
            spGame = SPGame.TheGame;
            spGame.Init();
        }
    }

    void Update()
    {
        ++frameCount;
        if (GameData.Instance.GameMode != (int)GameConst.BattleMode.TutorialMode)
        {
            accTime += Time.deltaTime;
            // Fixed-step accumulator: with svrDeltaTime 0.05 and a 0.12 frame, Step runs twice and
            // 0.02 carries over; because the test is strict, an exact 0.05 waits for the next
            // frame.
            while (accTime > DataManager.Instance.svrDeltaTime)
            {
                Step(DataManager.Instance.svrDeltaTime);
                accTime -= DataManager.Instance.svrDeltaTime;
            }

            // On a long delay, the wait time is zeroed and a connected battle network is
            // disconnected and the game stopped.
            if (IsLongMissing())
            {
                if (zennemexMgr != null)
                    zennemexMgr.waitSyncTime = 0;
                WBattleNetHandler battleNet = Zalvolio.Manager.Get<WBattleNetHandler>();
                if (battleNet != null && battleNet.IsNetConnected())
                {
                    battleNet.NetDisconnect();
                    GameData.Instance.StopGame();
                }
            }
            // DoUpdate runs once per frame with the real delta, however many fixed steps ran
            // before it.
            DoUpdate(Time.deltaTime);
        }
        else
        {
            // Tutorial mode has no server step size, so it steps once per frame using the smoothed
            // delta.
            Step(Time.smoothDeltaTime);
            DoUpdate(Time.smoothDeltaTime);
        }
    }

    bool IsLongMissing()
    {
        // A long delay is reported only after more than 30 frames since start and more than 5
        // frames since the last resume, while the game is running and in battle.
        if (frameCount > 30 
            && frameCount - resumeFrameCnt > 5
            && DataManager.Instance.GetCurrentFrameDelay() > DataManager.FrameDelayToDisconnect
            && !GameData.Instance.GameStop 
            && DataManager.Instance.IsInBattle)
        {
            //假如是观战, 且观战人死亡, 任何都不卡
            if (!(GameData.Instance.WatchGameInfo.InWatchGameStatus && GameData.Instance.WatchGameInfo.InWatchPlayerDead))
            {
                // A spectator whose watched player is dead is exempt, so the method falls through
                // to false.
                if (FileLog.LogEnabled)
                {
                    FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Battle Check Long Missing clientFrame = {0} expect = {1}, delay = {2}", frameCount, DataManager.Instance.expectFrame, DataManager.Instance.GetCurrentFrameDelay());
                }
                return true;
            }
        }
        return false;
    }

    void Step(float deltaTime)
    {
        // SingleStop halts stepping only in tutorial mode; outside it, the flag has no effect
        // here.
        if (GameData.Instance.GameMode == (int)GameConst.BattleMode.TutorialMode && SingleStop)
            return;

        // DataManager is stepped before spGame within the same step.
        if (DataManager.Instance != null)
            DataManager.Instance.Step(deltaTime);

        if (spGame != null)
            spGame.Step(deltaTime);
    }

    void DoUpdate(float deltaTime)
    {
        if (DataManager.Instance != null)
            DataManager.Instance.DoUpdate(deltaTime);

        if (bubbleMgr != null)
            bubbleMgr.UpdateBubble(deltaTime);
    }

    void PreLoadGameFont()
    {
        if (UseFont)
        {
            UseFont.RequestCharactersInTexture("012345679.", UseFont.fontSize);
            if (UseFont.material.mainTexture.width <= 512 || UseFont.material.mainTexture.height <= 512)
            {
                List<string> snakeName = Manager.Get<ProfileMgr>().SnakeNames.AllSnakeName();
                for (int i = 0; i < snakeName.Count; ++i)
                {
                    UseFont.RequestCharactersInTexture(snakeName[i], 128);
                    if (UseFont.material.mainTexture.width > 512 && UseFont.material.mainTexture.height > 512)
                        break;
                }
            }

            Debugger.LogWarning("PreLoadFont: name: {0}, tex:({1}, {2})", UseFont.name, UseFont.material.mainTexture.width, UseFont.material.mainTexture.height);
        }
    }

    void OnFontTextureChange(Font useFont)
    {
        if (useFont == UseFont) 
            Debugger.LogWarning("OnFontTextureChange: name: {0}, tex:({1}, {2})", useFont.name, useFont.material.mainTexture.width, useFont.material.mainTexture.height);
    }

    void PreCacheFonts()
    {
        if (preCacheFonts == null)
            return;

        ProfileMgr profileMgr = Manager.Get<ProfileMgr>();
        List<string> allNames = profileMgr.SnakeNames.AllSnakeName();
        allNames.AddRange(profileMgr.SnakeSurnames.AllSnakeSurname());
        allNames.AddRange(profileMgr.SnakeCompleteNames.AllCompleteName());
        allNames.AddRange(profileMgr.RobotNames.AllRobotNames());

        string allChineseCharacter =
        "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!@#$%^&*()-_+=~`[]{}|\\:;\"'<>,.?/ ~！@#￥%……&*（）——+-=【】；‘，。{}：“《》/？、|·~";
        // The localized character set is appended to the fixed ASCII and full-width punctuation
        // list.
        allChineseCharacter += Manager.Get<LocalizationManager>().Get("AllChineseCharacters");

        string numberChar = "0123456789.";
        // Sizes scale with screen height against a 750 baseline: at height 1500, SCALE is 2, so
        // names are cached at 18 and 36.
        float SCALE = Screen.height / 750f;
        int basicOnlinePlayerFontSize = (int)(SCALE * 18);

        foreach (Font font in preCacheFonts)
        {
            // Null entries in the inspector array are skipped rather than aborting the whole loop.
            if (font == null)
                continue;

            foreach (string name in allNames)
            {
                // Each name is requested at the base size 18 and at the scaled size so both glyph
                // sizes are in the font texture.
                font.RequestCharactersInTexture(name, 18);
                font.RequestCharactersInTexture(name, basicOnlinePlayerFontSize);
            }
            font.RequestCharactersInTexture(allChineseCharacter, 18);
            font.RequestCharactersInTexture(allChineseCharacter, basicOnlinePlayerFontSize);

            //今日成绩头像边上的分数
            font.RequestCharactersInTexture(numberChar, 50);
            // Digits for the score are cached at 50 and at 50 scaled; at height 1500 that is 100.
            font.RequestCharactersInTexture(numberChar, (int)(SCALE * 50));
        }
    }

    /// <summary>
    /// Teardown disables the tutorial controller, shuts down spGame and the bubbles, clears the
    /// effect, zombie and food managers, resets the frame rate and shuts down the network.
    /// </summary>
    void OnDestroy()
    {
        TutorialController controller = gameObject.GetComponent<TutorialController>();
        if (controller != null)
        {
            controller.enabled = false;
            controller = null;
        }

        if (spGame != null)
        {
            spGame.ShutDown();
            spGame = null;
        }
        if (bubbleMgr != null)
        {
            bubbleMgr.Clear();
            bubbleMgr = null;
        }

        EffectManager effectMgr = Manager.Get<EffectManager>();
        if (effectMgr != null)
           effectMgr.Clear();

        ZombieManager.Instance.Clear();
        if(FoodManager.Instance != null)
            FoodManager.Instance.OnDestroy();

        // Restores a fixed 30 fps after the battle's 60 or 35.
        Application.targetFrameRate = 30;

        // Checks Contains first so that the handler is shut down only when one is registered.
        if (Manager.Contains<WBattleNetHandler>())
        {
            Manager.Get<WBattleNetHandler>().NetShutdown();
        }
    }

    void OnIntroGuideAnimationBegin(Zalvolio.Event evt)
    {
        SingleStop = true;
    }

    void OnIntroGuideAnimationEnd(Zalvolio.Event evt)
    {
        SingleStop = false;
    }

    void OnSettingWndOpen(Zalvolio.Event evt)
    {
        SingleStop = true;
    }

    void OnSettingWndClose(Zalvolio.Event evt)
    {
        SingleStop = false;
    }

    void OnSingleBattleFinish(Zalvolio.Event evt)
    {
        SingleStop = true;
    }

    /// <summary>
    /// Frame count at the last resume; IsLongMissing waits more than 5 frames after it before
    /// reporting a delay.
    /// </summary>
    int resumeFrameCnt = 0;
    void OnApplicationPause(bool pause)
    {

        if (pause)
        {
            if (SnakeProfiler.Instance != null)
                SnakeProfiler.Instance.OnApplicationPause();
        }
        else
        {
            // Recording the resume frame gives the frame delay time to recover after the app
            // returns from the background.
            resumeFrameCnt = frameCount;
            FPS.FlushSample();
        }
    }
}
