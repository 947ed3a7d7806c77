/*
 * Shows the death panel for the local player's snake and lets the player respawn or return to the
 * lobby. OnCreateView wires the buttons and subscribes OnSnakeDied to the world's snake-death
 * event. When the local snake dies, the handler fills in the cause of death and the current and
 * longest lengths, raises the window to the top layer and shows it. The scheduled Update hides the
 * window again once World has a local snake. Quitting may first ask for confirmation, using a tip
 * supplied by a Lua function.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using w.snake.lockstep;

using System.Text;
using System;

public class PlayerRebornWindow : Zalvolio.Window
{
    Button mRebornBtn = null;
    Button mQuitBtn = null;
    Text mDescText = null;
    Text mLengthText = null;
    Text mMaxLenText = null;
    /// <summary>
    /// Reused builder for the killed-by-enemy text. It is emptied before and after each use so that
    /// no earlier text carries over.
    /// </summary>
    private StringBuilder mSb = new StringBuilder();

    public override void OnCreateView()
    {
        base.OnCreateView();

        Transform obj;
        obj = gameObject.transform.Find("Content");
        mRebornBtn = obj.Find("RecoverButton").GetComponent<Button>();
        mQuitBtn = obj.Find("BackButton").GetComponent<Button>();
        mDescText = obj.Find("Center/DescText").GetComponent<Text>();
        mLengthText = obj.Find("Center/LengthText").GetComponent<Text>();
        mMaxLenText = obj.Find("Center/Longest/LbLongest").GetComponent<Text>();


        mRebornBtn.onClick.AddListener(this.OnRebornClick);
        mQuitBtn.onClick.AddListener(this.OnQuitClick);

        Animation anim = gameObject.GetComponent<Animation>();
        anim.playAutomatically = true;

        // The matching unsubscribe is in OnCloseView, which checks World.inst first because the
        // world may already be gone when the view closes.
        World.inst.View.SnakeDiedEvent += OnSnakeDied;

        ScheduleUpdate(0.5f);
    }

    protected override void OnCloseView()
    {
        base.OnCloseView();
        if (World.inst != null)
        {
            World.inst.View.SnakeDiedEvent -= OnSnakeDied;
        }
    }

    protected override void Update(float dt)
    {
        base.Update(dt);
        // Once a local snake exists again, for example after Reborn, the window hides itself even
        // if the player did not press a button.
        if (World.inst != null && World.inst.mySnake != null)
        {
            Hide(true);
        }
    }

    protected override void OnShow()
    {
        WSingleton<BattleHudMgr>.Inst.ShowAll();
    }

    protected override void OnHide()
    {  
        if (WSingleton<BattleHudMgr>.Inst != null) 
        {
            WSingleton<BattleHudMgr>.Inst.HideAll();
        }
    }

    public void OnRebornClick()
    {
        // Without a terminal instance the click does nothing and the window stays open.
        if (WTerminal.inst != null)
        {
            WTerminal.inst.Reborn();
            Manager.Get<AudioManager>().PlayBGM("Play_BGM");
            Hide(true);
        }
    }

    public void OnQuitClick()
    {
        // The quit tip is only looked up outside the XIAOMOGUI_MATCH mode and outside spectating.
        // In every other case the player leaves straight away.
        if (GameData.Instance.GameMode != (int)(eMODE_SPEC.XIAOMOGUI_MATCH) && !(GameData.Instance.WatchGameInfo.InWatchGameStatus))
        {
            object[] rets = Manager.Get<LuaManager>().CallLuaFunction("DataCenter.GetGradeQuitTip");
            // The Lua call returns the title first and the tip second. A value that is not a
            // string becomes null through "as".
            string title = rets[0] as string;
            string tips = rets[1] as string;

            // A null or empty tip skips the confirmation box. Otherwise OnQuitOK runs only when
            // the box's OK action is chosen.
            if ( tips != null && tips.Length > 0)
            {
                string okText = Manager.Get<LocalizationManager>().Get("GradeQuitOK", "Snake");
                Manager.Get<UIManager>().CreateWindow("MessageBox", true, tips, title, MessageBox.BoxType.Ok_No, okText, new Action(OnQuitOK));
                return;
            }
        }

        OnQuitOK();
    }

    void OnQuitOK()
    {
        AudioManager.Inst.PlaySound("Play_Return", null, -1, -1);
        Manager.Get<UIManager>().CreateWindow("StageChangeWindow", true, null, null, "LobbyStage");
    }

    void OnSnakeDied(Snake caster, Snake targ)
    {
        if ( targ == null )
        {
            return;
        }
        // Deaths of other snakes are ignored. Only the snake whose Uid matches the terminal's own
        // id opens this panel.
        if ( targ.Uid != WTerminal.inst.MySnakeId )
        {
            return;
        }

        int deadReason = NativeSnake.Snake_GetDeadReason(targ.ptr);

        // A killer is named only when there is a caster and the death reason is not DESTORY. Every
        // other death uses the suicide text.
        if (caster != null && deadReason != (int)(Profile.DeadReason.DESTORY))
        {
            mSb.Length = 0;
            mSb.AppendFormat(Manager.Get<LocalizationManager>().Get("DeadReason_KilledByEnemy", "Snake"), caster.Name);
            mDescText.text = mSb.ToString();
            mSb.Length = 0;
        }
        else
        {
            string reasonStr = Manager.Get<LocalizationManager>().Get("DeadReason_Suicide", "Snake");
            // The suicide entry holds several lines separated by ';'. For "A;B;C", Random.Range(0,
            // 3) picks index 0, 1 or 2, because the integer upper bound is exclusive.
            string[] split = reasonStr.Split(';');
            mDescText.text = split[UnityEngine.Random.Range(0, split.Length)];
        }

        WTerminal.PlayerData ply = WTerminal.inst.GetPlayerBySnakeId((int)targ.Uid);
        mLengthText.text = targ.Energy.ToString();
        mMaxLenText.text = targ.GetMaxEnergy().ToString();

        Manager.Get<UIManager>().BringToLayerTop(this);
        Show();
        Manager.Get<AudioManager>().PlayBGM("Play_End");
    }
}
