/*
 * Shows the matchmaking screen with a rotating gameplay tip and closes itself when the battle is
 * ready or already over. Update switches the tip every 4.7 seconds of accumulated dt. It destroys
 * the window once WTerminal reports Prepared for more than 30 rendered frames, or immediately if
 * the world has ended. Destroying the window is also what starts the game feedback in the two team
 * modes checked in OnDestroy.
 */
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using w.snake.lockstep;

/// <summary>
/// 匹配界面
/// </summary>
public class WBattleMatchWindow : Window
{



    #region Unity life. extra

    private float tipTimer = 0;
    /// <summary>
    /// Subtracting the span rather than zeroing keeps the overshoot. With dt 0.5 the timer reaches
    /// 5.0, the tip changes and 0.3 carries over.
    /// </summary>
    private float tipChangeSpan = 4.7f;
    /// <summary>
    /// Zero means "not yet prepared". Otherwise it holds the frame number on which Prepared was
    /// first seen.
    /// </summary>
    private int mPreparedFrameCount = 0;

    private Text lbTip;
    protected override void OnCreate(object[] args)
    {
        base.OnCreate(args);
    }

    public override void OnCreateView()
    {
        base.OnCreateView();

        lbTip = gameObject.transform.Find("Panel/TipText").GetComponent<Text>();  
        ChangeText();

        ScheduleUpdate(0.5f);

        tipTimer = 0;

        //全屏的panel有时候画不出来,提高画布的排序优先级
        Canvas rootCanvas = Util.GetComponentCanvas(gameObject.transform);
        if (rootCanvas != null)
        {
            rootCanvas.overrideSorting = true;
            rootCanvas.sortingOrder = 9999;
        }
    }

    protected override void OnCloseView()
    {
        base.OnCloseView();
    }

    protected override void OnDestroy()
    {
        // Closing the match window is what sends START_GAME in BM_LockStepTeam and WUXIAN_TUANDUI.
        if (GameData.Instance.GameMode == (int)Protocol.BattleMode.BM_LockStepTeam || GameData.Instance.GameMode == (int)(eMODE_SPEC.WUXIAN_TUANDUI) )
        {
            Manager.Get<EventManager>().Dispatch(Events.FEEDBACK, Profile.FeedbackType.START_GAME);
        }
        base.OnDestroy();
    }

    protected override void Update(float dt)
    {
        base.Update(dt);

        tipTimer += dt;
        if (tipTimer > tipChangeSpan)
        {
            ChangeText();
            tipTimer -= tipChangeSpan;
        }

        if (World.inst == null)
        {
            return;
        }

        //游戏已经结束,匹配界面还没有销毁,立即销毁
        if (World.inst.gameover)
        {
            Destroy(true);
            return;
        }

        //游戏准备好了当前也加载完成,30帧后关闭本界面
        if (WTerminal.inst.Prepared)
        {
            // The count uses Time.frameCount rather than Update calls. If Prepared is first seen
            // on frame 100, the window closes on the first Update after frame 130.
            if (mPreparedFrameCount == 0)
                mPreparedFrameCount = Time.frameCount;
            else if (Time.frameCount - mPreparedFrameCount > 30)
            {
                Destroy(true);
            }
        }
    }

    private void ChangeText()
    {
        string text = ClientSwitchManager.Instance.GetRandomTipByWeight(1);
        lbTip.text = text;
    }

    #endregion
}
