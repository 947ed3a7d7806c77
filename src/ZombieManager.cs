/*
 * Singleton that tracks one zombie-mode round for the local player and reacts to server
 * notifications. Each notification handler checks for a successful result, a CSPkg and a non-null
 * body, then stores fields, updates snake views or dispatches events through EventManager. Role
 * changes drive skin, cloth, effects, bubble tips and appear windows. Bubble tips are delayed
 * three seconds by coroutines started on CoroutineManager and tracked in lstCoroutine. Manager
 * references are fetched lazily and cached, and Clear resets the round state between games.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Protocol;
using Zalvolio;

/// <summary>
/// 僵尸模式管理类
/// </summary>
public class ZombieManager {
    /// <summary>
    /// Score tip entry; the add-score handler stores one entry per unit of a tip's count, each with
    /// count 1.
    /// </summary>
    public class ScoreTips
    {
        public int reason;
        public int count;
        public int score;
    }
    private static ZombieManager instance = null;	

    public bool IsZombieKing = false;               //是不是僵尸王
    public int AutoDisappearBat = 0;                //自动消失的蝙蝠休眠位置
    public ulong ZombieKingId = 0;                  //僵尸王玩家ID
    public bool CanUseBatSkill = false;             //僵尸王蛇是否能使用变蝠技能 0不能使用 1可以使用
    public int UsingSkillId = 0;                    //正在使用的技能ID

    public bool HumanEliteAppear = false;           //幸存者进化为人类精英
    public bool BattlePrepareStart = false;         //对局准备开始
    public bool BattleHasStart = false;             //对局已正式开始
    public int HumanNumber = 0;                     //幸存者数量
    public int ZombieNumber = 0;                    //僵尸数量
    public int MinStartNumber = 0;                  //开始对局需要的人数
    public long TotalScore = 0;                     //本局总分数
    public bool AlreadyTipForStartedGame = false;   //已对局已开始的tips

    /// <summary>
    /// Grows with every add-score notification and is emptied only by Clear.
    /// </summary>
    public List<ScoreTips> LstAddScore = new List<ScoreTips>();
    public int HumanWinScore = 0;                   //人类胜利带来的分数加成

    /// <summary>
    /// Handles of bubble-tip coroutines; Clear empties the list but stops the coroutines through
    /// the coroutine manager, not one by one.
    /// </summary>
    private List<Coroutine> lstCoroutine = new List<Coroutine>();

    private EventManager evtMgr;
    private UIManager uiMgr;
    private CoroutineManager coroutineMgr;
    private ZennemexMgr _zennemexMgr;
    private AudioManager_WwiseImpl _audioMgr;

    private ZombieManager() {
    }

    /// <summary>
    /// Created on first access; the private constructor keeps other code from creating a second
    /// instance.
    /// </summary>
    public static ZombieManager Instance {
        get {
            if (instance == null)
            { 
                instance = new ZombieManager();
            }

		    return instance;
        }
    }

    /// <summary>
    /// These accessors cache the first lookup. Clear nulls the event, UI and coroutine caches so
    /// they are fetched again, while the snake and audio caches stay.
    /// </summary>
    public EventManager EvtMgr
    {
        get
        {
            if (evtMgr == null)
            {
                evtMgr = Manager.Get<EventManager>();
            }

            return evtMgr;
        }
    }

    public UIManager UIMgr
    {
        get
        {
            if (uiMgr == null)
            {
                uiMgr = Manager.Get<UIManager>();
            }

            return uiMgr;
        }
    }

    public CoroutineManager CoroutineMgr
    {
        get
        {
            if (coroutineMgr == null)
            {
                coroutineMgr = Manager.Get<CoroutineManager>();
            }

            return coroutineMgr;
        }
    }

    private ZennemexMgr zennemexMgr
    {
        get
        {
            if (_zennemexMgr == null)
            {
                _zennemexMgr = Manager.Get<ZennemexMgr>();
            }

            return _zennemexMgr;
        }
    }

    private AudioManager_WwiseImpl audioMgr
    {
        get
        {
            if (_audioMgr == null)
            {
                _audioMgr = Manager.Get<AudioManager_WwiseImpl>();
            }

            return _audioMgr;
        }
    }

    /// <summary>
    /// 玩家角色改变
    /// </summary>
    public void OnHandleZombieRoleChangeNty(ResponseResult result, object msg)
    {
        // A failed result, a non-CSPkg message or a missing body ends the handler silently; the
        // other handlers apply the same checks.
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSSnakeRoleChangeNtf nty = package.stProtocolBody.stCSSnakeRoleChangeNtf;

        if (nty == null)
        {
            return;
        }

        ZennemexUnit zennemex = null;

        // Only the local player's own snake updates IsZombieKing and raises RoleChange; other UIDs
        // are looked up among known players.
        if (zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(nty.ullUid))
        {
            zennemex = zennemexMgr.MainSnake;
            // Any role other than ZombieElite, including HumanElite, clears the king flag.
            Instance.IsZombieKing = (nty.iRole == (int)ZombieModeRole.ZMR_ZombieElite);

            if (nty.iRole == (int)ZombieModeRole.ZMR_HumanElite || nty.iRole == (int)ZombieModeRole.ZMR_ZombieElite)
            {
                // Becoming either elite role also raises ReceiveDragReward.
                Manager.Get<EventManager>().Dispatch(GameEvent.ReceiveDragReward);
            }

            Manager.Get<EventManager>().Dispatch(GameEvent.RoleChange, nty);
        }
        else
        {
            // A null result here skips all view and role updates below.
            zennemex = zennemexMgr.FindPlayer(nty.ullUid);
        }

        if (zennemex != null)
        {
            ZennemexUnitView view = (zennemex.View as ZennemexUnitView);

            // Unity's object truth test fails both for a failed cast and for a destroyed view.
            if (view)
            { 
                // A skin value of 0 keeps the current skin, but the cloth is still updated for the
                // new role.
                if (nty.iSkin != 0)
                {
                    view.ChangeSkin(nty.iSkin, nty.iSkinLevel, 0, nty.iAccEffect);
                }
                //蛇的皮肤背心颜色
                ChangeClothWhenChangeSkin(view, (ZombieModeRole)nty.iRole);
            }

            // The role is recorded on the unit even when it has no view.
            zennemex.baseInfo.iRole = nty.iRole;

            if (nty.iRole == (int)ZombieModeRole.ZMR_HumanElite)
            { 
                // Human elites get a hit effect at the head that removes itself after 3 seconds.
                Effect ef = Manager.Get<EffectManager>().CreateEffect("Snake/Effect/prefab/Hit_bianfu", zennemex.GetHeadPos(), Quaternion.identity);

                if (ef != null)
                {
                    ef.SetAutoDestroy(3.0f);
                }
            }
        }

        // Both calls run even when no snake was found: the bubble then only shows in the
        // zombie-elite case, with the other-player text, and the appear window depends on the
        // notification alone.
        ShowBubbleInfo(zennemex, (ZombieModeRole)nty.iRole);
        ShowAppearInfo(nty);
    }

    /// <summary>
    /// 僵尸选举开启通知
    /// </summary>
    public void OnHandleZombieCandidatOpenNtf(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSZombieCandidateOpenNtf nty = package.stProtocolBody.stCSZombieCandidateOpenNtf;

        if (nty == null)
        {
            return;
        }

        // Forwards the failure flag, the reason text and the result as event arguments, in that
        // order.
        Manager.Get<EventManager>().Dispatch(GameEvent.OnZombieCandidateOpenNtf, nty.bIsFail, nty.szReason, nty.bResult);
    }

    /// <summary>
    /// 倒计时
    /// </summary>
    public void OnHandleZombieCountingDown(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSBattleCountingDownNtf nty = package.stProtocolBody.stCSBattleCountingDownNtf;

        if (nty == null)
        {
            return;
        }

        // Most countdown types become a CounterDown event whose second argument is a battle mode:
        // ZombieComing gives BM_Zombie, BattleStart gives BM_Normal, HumanWin gives BM_Human and
        // ZombieWin gives BM_BattleEnd. BattleEnd instead raises RoundCounterDown with the time
        // only.
        switch ((CountingDownType)nty.iType)
        {
            case CountingDownType.CDT_ZombieComing:
                Manager.Get<EventManager>().Dispatch(GameEvent.CounterDown, nty.iTime, (int)BattleMode.BM_Zombie);

                break;
            case CountingDownType.CDT_BattleStart:
                Manager.Get<EventManager>().Dispatch(GameEvent.CounterDown, nty.iTime, (int)BattleMode.BM_Normal);

                // Marks that the prepare countdown was seen this round, which suppresses the
                // started-game tip.
                BattlePrepareStart = true;

                break;
            case CountingDownType.CDT_BattleEnd:
                Manager.Get<EventManager>().Dispatch(GameEvent.RoundCounterDown, nty.iTime);

                BattleHasStart = true;

                //提示已开始的tips
                if (!BattlePrepareStart && !AlreadyTipForStartedGame)
                {
                    // Shown only when no BattleStart countdown arrived this round, and at most
                    // once per round because of AlreadyTipForStartedGame; Clear resets both flags.
                    Coroutine cor = CoroutineMgr.StartCoroutine(ShowBubbleInfoCoroutine(3.0f, Manager.Get<LocalizationManager>().Get("ZombieMode_Bubble_Enter_Begun_Game")));

                    lstCoroutine.Add(cor);

                    AlreadyTipForStartedGame = true;
                }

                break;
            case CountingDownType.CDT_HumanWin:
                Manager.Get<EventManager>().Dispatch(GameEvent.CounterDown, nty.iTime, (int)BattleMode.BM_Human);

                break;
            case CountingDownType.CDT_ZombieWin:
                Manager.Get<EventManager>().Dispatch(GameEvent.CounterDown, nty.iTime, (int)BattleMode.BM_BattleEnd);

                break;
        }
    }

    /// <summary>
    /// 玩家概览通知
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    public void OnHandleZombieOverview(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSZombieModeOverviewNtf nty = package.stProtocolBody.stCSZombieModeOverviewNtf;

        if (nty == null)
        {
            return;
        }

        // The counts are stored here and also passed as event arguments in the order humans,
        // zombies, minimum players.
        HumanNumber = nty.iHumanNum;
        ZombieNumber = nty.iZombieNum;
        MinStartNumber = nty.iMinPlayer;

        Manager.Get<EventManager>().Dispatch(GameEvent.BattleMemInfo, nty.iHumanNum, nty.iZombieNum, nty.iMinPlayer);

        // GameData receives the whole notification as well.
        GameData.Instance.UpdateZombieOverview(package.stProtocolBody.stCSZombieModeOverviewNtf);

        // TotalScore is replaced with the player's score from the overview, not added to.
        TotalScore = nty.llMyScore;
    }

    /// <summary>
    /// 蛇释放技能通知
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    public void OnHanleSnakeEmitSkill(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSSnakeEmitSkillNtf nty = package.stProtocolBody.stCSSnakeEmitSkillNtf;

        if (nty == null)
        {
            return;
        }

        ZennemexUnit zennemex = null; 

        if (zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(nty.ullUid))
        {
            zennemex = zennemexMgr.MainSnake;
        }
        else
        {
            zennemex = zennemexMgr.FindPlayer(nty.ullUid);
        }

        // The cast sound plays only when the UID resolves to a known snake.
        if (zennemex != null)
        {
            audioMgr.PlaySound("Play_BAT_cast");
        }
    }

    /// <summary>
    /// 蝙蝠丢失奖励通知
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    public void OnHanleZombieBatLost(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSBatLostNtf nty = package.stProtocolBody.stCSBatLostNtf;

        if (nty == null)
        {
            return;
        }

        // Stores the id as sent; nothing else reacts to it here.
        Instance.AutoDisappearBat = nty.iId;
    }

    /// <summary>
    /// 技能状态通知
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    public void OnHanleZombieSkillState(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSSnakeSkillStateNtf nty = package.stProtocolBody.stCSSnakeSkillStateNtf;

        if (nty == null)
        {
            return;
        }

        // The king id and the skill availability are overwritten together by each notification;
        // any state other than SSS_Available disables the skill.
        Instance.ZombieKingId = nty.ullUid;
        Instance.CanUseBatSkill = (nty.iSkillState == (int)SnakeSkillState.SSS_Available);
    }

    /// <summary>
    /// 僵尸模式加分通知
    /// </summary>
    /// <param name="result"></param>
    /// <param name="msg"></param>
    public void OnHanleZombieAddScoreTips(ResponseResult result, object msg)
    {
        if (result != ResponseResult.Success)
        {
            return;
        }

        CSPkg package = msg as CSPkg;

        if (package == null)
        {
            return;
        }

        CSAddScoreTipsNtf nty = package.stProtocolBody.stCSAddScoreTipsNtf;

        if (nty == null)
        {
            return;
        }

        // A notification without a tip array changes neither the list nor the total.
        if (nty.astTips == null)
        {
            return;
        }

        for (int i = 0; i < nty.astTips.Length; ++i)
        {
            AddScoreTips data = nty.astTips[i];

            if (data == null)
            {
                continue;
            }

            //数量加成
            for (int j = 0; j < data.iCount; ++j)
            {
                // Each tip is expanded by its count: iCount 3 with iScore 50 adds three entries of
                // count 1 and score 50, and a count of 0 or less adds none.
                Instance.LstAddScore.Add(new ScoreTips
                {
                    reason = data.iReason,
                    count = 1,
                    score = data.iScore
                });

                // A human-win tip overwrites HumanWinScore with its per-entry score, so the last
                // such entry wins.
                if (data.iReason == (int)AddScoreReason.ASR_HumanWin)
                {
                    Instance.HumanWinScore = data.iScore;
                }
            }
        }

        // The total comes from the server rather than from summing the tips.
        Instance.TotalScore = nty.llScore;

        // The event fires even when every tip was null or had no count.
        Manager.Get<EventManager>().Dispatch(GameEvent.OnTotalScoreChange, true);
    }

    /// <summary>
    /// 蛇变身时改变皮肤
    /// </summary>
    /// <param name="zennemex"></param>
    /// <param name="role"></param>
    private void ChangeClothWhenChangeSkin(ZennemexUnitView zennemex, ZombieModeRole role)
    {
        // Both human roles keep a vest (the elite also gets the elite text), both zombie roles
        // lose it, and any other role leaves the cloth unchanged.
        switch (role)
        {
            case ZombieModeRole.ZMR_Human:
                zennemex.ChangeCloth(SnakeSkinData.ClothColor.White);

                break;
            case ZombieModeRole.ZMR_HumanElite:
                zennemex.ChangeCloth(SnakeSkinData.ClothColor.SuperWhite);

                //人类精英需要修改背心的文本
                zennemex.ChangeToHumanElite();

                break;
            case ZombieModeRole.ZMR_Zombie:
                zennemex.RemoveCloth();

                break;
            case ZombieModeRole.ZMR_ZombieElite:
                zennemex.RemoveCloth();

                break;
        }
    }

    /// <summary>
    /// 显示角色气泡信息
    /// </summary>
    /// <param name="zennemex"></param>
    /// <param name="role"></param>
    private void ShowBubbleInfo(ZennemexUnit zennemex, ZombieModeRole role)
    {
        // Plain humans get no bubble. The other roles show a tip only for the local player's
        // snake, except the zombie elite, which also announces itself to everyone else.
        switch (role)
        {
            //普通人类
            case ZombieModeRole.ZMR_Human:
                
                break;
            //人类精英
            case ZombieModeRole.ZMR_HumanElite:
                if (zennemex != null && zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(zennemex.baseInfo.ullUid))
                {
                    Coroutine cor = CoroutineMgr.StartCoroutine(ShowBubbleInfoCoroutine(3.0f, Manager.Get<LocalizationManager>().Get("ZombieMode_Bubble_HumanKing")));
                    
                    lstCoroutine.Add(cor);
                }

                break;
            //普通僵尸
            case ZombieModeRole.ZMR_Zombie:
                if (zennemex != null && zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(zennemex.baseInfo.ullUid))
                {
                    Coroutine cor = CoroutineMgr.StartCoroutine(ShowBubbleInfoCoroutine(3.0f, Manager.Get<LocalizationManager>().Get("ZombieMode_Bubble_Zombie")));

                    lstCoroutine.Add(cor);
                }

                break;
            //僵尸入侵者
            case ZombieModeRole.ZMR_ZombieElite:
                if (zennemex != null && zennemexMgr.MainSnake != null && zennemexMgr.MainSnake.IsTheSameSnake(zennemex.baseInfo.ullUid))
                {
                    Coroutine cor = CoroutineMgr.StartCoroutine(ShowBubbleInfoCoroutine(3.0f, Manager.Get<LocalizationManager>().Get("ZombieMode_Bubble_ZombieKing_Self")));

                    lstCoroutine.Add(cor);
                }
                else
                {
                    Coroutine cor = CoroutineMgr.StartCoroutine(ShowBubbleInfoCoroutine(3.0f, Manager.Get<LocalizationManager>().Get("ZombieMode_Bubble_ZombieKing_Other")));

                    lstCoroutine.Add(cor);
                }

                break;
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="nty"></param>
    private void ShowAppearInfo(CSSnakeRoleChangeNtf nty)
    {
        // The zombie-elite window is created with the player's name, or refreshed with it if
        // already open, and the birth sound always plays.
        switch ((ZombieModeRole)nty.iRole)
        {
            case ZombieModeRole.ZMR_ZombieElite:
                Window wnd = UIMgr.GetWindow("ZombieKingAppearWindow");

                if (wnd == null)
                {
                    UIMgr.CreateWindow("ZombieKingAppearWindow", true, nty.szName);
                }
                else
                {
                    wnd.Refresh(nty.szName);
                }

                audioMgr.PlaySound("Play_Zombie_Born");

                break;
            case ZombieModeRole.ZMR_HumanElite:
                
                // The evolution window and the audio parameter are applied once per round; later
                // human-elite notifications are ignored until Clear, and an already open window is
                // left as it is.
                if (!HumanEliteAppear)
                {
                    Window wnd1 = UIMgr.GetWindow("ZombieSurviverEvolutionWindow");

                    //显示进化界面
                    if (wnd1 == null)
                    {
                        UIMgr.CreateWindow("ZombieSurviverEvolutionWindow", true, nty.szName);
                    }

                    Manager.Get<AudioManager_WwiseImpl>().SetRTPC("VampireMode_RushTime", 1.0f);

                    HumanEliteAppear = true;
                }

                break;
            case ZombieModeRole.ZMR_Zombie:
                //出现僵尸音效
                audioMgr.PlaySound("Play_BAT_Bite");

                break;
        }
    }

    /// <summary>
    /// 显示气泡信息协程
    /// </summary>
    /// <param name="seconds"></param>
    /// <param name="txt"></param>
    /// <returns></returns>
    private IEnumerator ShowBubbleInfoCoroutine(float seconds, string txt)
    {
        // Waits the given delay, 3 seconds from every caller, before the bubble event is raised.
        yield return new WaitForSeconds(seconds);

        Manager.Get<EventManager>().Dispatch(GameEvent.ShowBubbleInfo, true, txt);
    }

    public void Clear()
    {
        // The overview counts, UsingSkillId and HumanWinScore are left unchanged here.
        IsZombieKing = false;
        AutoDisappearBat = 0;
        ZombieKingId = 0;
        CanUseBatSkill = false;

        HumanEliteAppear = false;
        BattlePrepareStart = false;
        BattleHasStart = false;
        AlreadyTipForStartedGame = false;
        TotalScore = 0;

        LstAddScore.Clear();
        lstCoroutine.Clear();

        // Stopping has to happen before the cache is nulled below; a manager that was never
        // fetched this round is not fetched just to stop coroutines.
        if (coroutineMgr != null)
        {
            coroutineMgr.StopAllCoroutines();
        }

        // Dropping these caches forces fresh lookups through Manager.Get on next use.
        uiMgr = null;
        evtMgr = null;
        coroutineMgr = null;
    }
}
