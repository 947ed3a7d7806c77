/*
 * Drives the on-screen boost button for the local player's unit. Pointer down calls StartAcc,
 * which checks control and energy, marks the unit as boosting, and then either dispatches a
 * single-player start event or sends a network accelerate request. Pointer up calls EndAcc, which
 * undoes all of that. While control is allowed, Update re-resolves the main player unit each
 * frame, shows or hides the energy-ready glow, and in single-player mode cancels rushing once
 * energy or control runs out. is_acc is the flag that all of these paths read and write.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Zalvolio;

public class AccBtn : MonoBehaviour
{

    /// <summary>
    /// Energy threshold shared by every instance. CheckPlayerAcc needs fEnergy strictly above it,
    /// so with 20 an energy of exactly 20 cannot boost.
    /// </summary>
    public static float canAccEnergy = 20f;
    /// <summary>
    /// Set once a boost has started since the last InitStatus. While it is true the ready tip is
    /// never shown again, and RefreshView hides it.
    /// </summary>
    private bool hasAcced = false;
    /// <summary>
    /// Limits the ready tip to a single showing. InitStatus clears it unless asked to keep it.
    /// </summary>
    private bool hasShownTip = false;

    private RectTransform rectTransform;

    /// <summary>
    /// Screen-space X captured at startup. It is used when the joystick sides are not swapped.
    /// </summary>
    private float originX;
    /// <summary>
    /// Mirror of originX across the canvas width, used when the joystick sides are swapped.
    /// </summary>
    private float switchedX;

    private float effectOriginX;
    private float effectSwitchedX;

    private Button btn;
    private ZennemexUnit main_snake;
    private ZennemexUnitView mainSnakeView;
    private GameObject accEffect;
    private GameObject pauseHint;
    private EventManager eventMgr;
    private AudioManager_WwiseImpl _audioMgr;//音频播放

    private ZennemexMgr zennemexMgr;

    private List<CheckDelegate> checkList = new List<CheckDelegate>();

    private bool bEditMode = false;

    /// <summary>
    /// True while the player holds an accepted boost. RefreshView reads it to set single-player
    /// rush, and EndAcc reads it to decide whether a release still has anything to end.
    /// </summary>
    public bool is_acc = false;

    /// <summary>
    /// Looks up the audio manager on first use and caches it for later calls.
    /// </summary>
    protected AudioManager_WwiseImpl audioMgr
    {
      get {
        if (_audioMgr == null)
        {
          _audioMgr = Manager.Get<AudioManager_WwiseImpl>();
        }
        return _audioMgr;
      }
    }

    #region Unity Messages
    /// <summary>
    /// Subscribes to mode-switch, pause and settings-window events. OnDestroy removes these five by
    /// the same handler delegates.
    /// </summary>
    void Awake()
    {
        eventMgr = Manager.Get<EventManager>();
        eventMgr.AddListen(EventNameDefine.ENTER_WATCH_GAME, OnEnterWatchGameMode, this);                                              //进入观战游戏模式
        eventMgr.AddListen(EventNameDefine.ENTER_NORMAL_GAME, OnEnterNormalGameMode, this);                                            //进入游戏模式(非观战)
        eventMgr.AddListen(EventNameDefine.START_PAUSE, OnStartPause, this);                                           //游戏暂停
        eventMgr.AddListen(EventNameDefine.END_PAUSE, OnEndPause, this);                                              //游戏恢复

        eventMgr.AddListen(EventNameDefine.OPEN_IN_GAME_SETTING_WND, OnInGameSettingWndOpen, this);
    }

    /// <summary>
    /// Order matters here. InitPosition must capture originX and reparent the effects before
    /// ResetPosition applies the joystick side. InitStatus runs last because it may deactivate the
    /// whole object when a game is being watched.
    /// </summary>
    void Start()
    {
        zennemexMgr = Manager.Get<ZennemexMgr>();

        btn = this.GetComponent<Button>();

        // Needs an EventTrigger on the same object. Press and release come through it rather than
        // through a Button click, so a boost lasts exactly as long as the pointer is held.
        EventTrigger _eventTrigger = GetComponent<EventTrigger>();

        // 添加按下事件
        EventTrigger.Entry pointerDown = new EventTrigger.Entry();
        pointerDown.eventID = EventTriggerType.PointerDown;
        pointerDown.callback.AddListener((data) => { OnPointerDown((PointerEventData)data); });
        _eventTrigger.triggers.Add(pointerDown);

        // 添加弹起事件
        EventTrigger.Entry pointerUp = new EventTrigger.Entry();
        pointerUp.eventID = EventTriggerType.PointerUp;
        pointerUp.callback.AddListener((data) => { OnPointerUp((PointerEventData)data); });
        _eventTrigger.triggers.Add(pointerUp);

        InitPosition();

        Manager.Get<EventManager>().AddListen(EventNameDefine.SETTING_CHANGED, OnSettingChanged, this);

        ResetPosition();

        InitStatus();
    }

    void OnDestroy()
    {
        // Skips unsubscribing when the event manager is already gone.
        if (Manager.Contains<EventManager>())
        {
            var eventMgr = Manager.Get<EventManager>();
            eventMgr.RemoveListen(EventNameDefine.ENTER_WATCH_GAME, OnEnterWatchGameMode);
            eventMgr.RemoveListen(EventNameDefine.ENTER_NORMAL_GAME, OnEnterNormalGameMode);
            eventMgr.RemoveListen(EventNameDefine.START_PAUSE, OnStartPause);
            eventMgr.RemoveListen(EventNameDefine.END_PAUSE, OnEndPause);
            eventMgr.RemoveListen(EventNameDefine.OPEN_IN_GAME_SETTING_WND, OnInGameSettingWndOpen);
        }
      
        rectTransform = null;
        btn = null;
        main_snake = null;
        mainSnakeView = null;
        accEffect = null;
        pauseHint = null;
        checkList.Clear();
    }

    #endregion

    /// <summary>
    /// Rebinds the main player unit and its view, hides the button while watching a game, and
    /// clears the boost flags. Passing resetTip as false keeps hasShownTip, so the ready tip is not
    /// shown again.
    /// </summary>
    private void InitStatus(bool resetTip = true)
    {
        checkList.Add(CheckAccBtnEnable);
        checkList.Add(CheckPlayerAcc);

        var sp = zennemexMgr.GetMainPlayer();
        // Rebinds only when the unit has changed. A null unit leaves mainSnakeView at its previous
        // value.
        if (main_snake == null || main_snake != sp)
        {
            main_snake = sp;
            if (main_snake != null)
            {
                mainSnakeView = main_snake.View as ZennemexUnitView;
            }
        }

        // Deactivating the GameObject also stops Update, so no boost handling runs while a game is
        // being watched.
        if (GameData.Instance.mWatchGameData.InWatchGameStatus == true)
        {
            this.gameObject.SetActive(false);
        }
        else {
            this.gameObject.SetActive(true);
        }

        hasAcced = false;

        if (resetTip)
        {
            hasShownTip = false;
        }

        is_acc = false;
    }

    //初始化右下角的加速按钮位置
    private void InitPosition()
    {
      var parentCanvas = this.GetComponentInParent<Canvas>();

      rectTransform = GetComponent<RectTransform>();
      originX = rectTransform.position.x;
      // Mirrors the button horizontally. For example, on a 1920-pixel-wide canvas an origin of
      // 1700 becomes 220.
      switchedX = parentCanvas.pixelRect.width - originX;

      // Finds the two effect objects as siblings by name and moves them under this button, so they
      // follow it when ResetPosition moves it.
      accEffect = transform.parent.Find("Effect_AccBtn").gameObject;
      pauseHint = transform.parent.Find("Effect_PauseHint").gameObject;

      accEffect.transform.SetParent(transform);
      pauseHint.transform.SetParent(transform);

      pauseHint.SetActive(false);
    }

    private void ResetPosition()
    {
        if (PlayerManager.Instance != null && this.rectTransform != null)
        {
            // A swapped joystick layout moves the button to the mirrored X, while Y and Z are
            // kept.
            float newX = PlayerManager.IsJoystickSwitchLeftRight() ? switchedX : originX;
            rectTransform.position = new Vector3(newX, rectTransform.position.y, rectTransform.position.z);

            RectTransform raycast = rectTransform.Find("RayCast").GetComponent<RectTransform>();
            Vector2 raycast_anchoredPos = raycast.anchoredPosition;
            // Forces the sign of the RayCast child's x offset, whatever its sign was before. For
            // example, an x of 40 or -40 becomes -40 when the joystick is swapped and 40 when it
            // is not.
            raycast_anchoredPos.x = PlayerManager.IsJoystickSwitchLeftRight() ? -Mathf.Abs(raycast_anchoredPos.x) : Mathf.Abs(raycast_anchoredPos.x);
            raycast.anchoredPosition = raycast_anchoredPos;
        }
    }

    void Update()
    {
        // With no player manager, or while the player cannot control, there is no per-frame work.
        // The tip and the single-player checks freeze in those states.
        if (PlayerManager.Instance == null)
        {
            return;
        }
        if(!PlayerManager.Instance.CanControl)
        {
            return;
        }

        FixUpdateEditorMode();
        RefreshViewStep();
        RefreshSingleMode();
    }

    /// <summary>
    /// Moves a UI object to the screen position of the unit's head. Nothing happens before the unit
    /// has any head nodes.
    /// </summary>
    void UpdateTipPos(GameObject obj)
    {
        if (main_snake == null)
            return;
        if (main_snake.headMotionState.nodeCount <= 0)
            return;
        obj.transform.position = Camera.main.WorldToScreenPoint((Vector3)main_snake.GetHeadPos());
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        EditModeButtonDown();

        StartAcc();
    }

    /// <summary>
    /// Without control the press returns silently. With control but too little energy, the
    /// can't-boost tip is shown instead.
    /// </summary>
    private void StartAcc()
    {
        if (!CheckAccBtnEnable())
        {
            return;
        }

        if (!CheckPlayerAcc())
        {
            ShowCantAccTip();
            return;
        }

        hasAcced = true;
        is_acc = true;
        // Flags the unit itself as locally boosting, alongside is_acc on the button.
        main_snake.isLocalAcc = true;

        // Single-player boosting is started through an event. Other modes send a network request,
        // and that request is only sent while the main player is alive.
        if (GameData.Instance.GameMode == GameMode.SINGLE)
        {
            eventMgr.Dispatch(EventNameDefine.REQ_SINGLE_ACC_START);
        }
        else
        {
            RequestAccStart();
        }

        // In single-player mode RefreshView applies rush. It also hides the ready tip, now that
        // hasAcced is true.
        RefreshView();

        audioMgr.PlaySound("Play_SpeedUp_start",null);

        eventMgr.Dispatch(EventNameDefine.START_ACC);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        EditModeButtonUp();

        EndAcc();
    }

    void EndAcc()
    {
        // When control is lost, release does nothing unless a boost is active.
        if (!CheckAccBtnEnable() && !is_acc)
        {
            return;
        }

        // Only a boost that is actually active sends the single-player end event, so a release
        // without a prior boost sends none.
        if (is_acc && GameData.Instance.GameMode == GameMode.SINGLE)
        {
            eventMgr.Dispatch(EventNameDefine.REQ_SINGLE_ACC_END);
        }

        is_acc = false;

        if (main_snake != null)
        {
            main_snake.isLocalAcc = false;
        }

        // The network end request goes out on any accepted release while the main player is alive,
        // whether or not is_acc was set.
        if (zennemexMgr.isMainPlayerAlive)
        {
            RequestAccEnd();
        }

        RefreshView();

        audioMgr.PlaySound("Play_SpeedUp_stop", null);
    }

    //进入观战游戏模式
    protected void OnEnterWatchGameMode(Zalvolio.Event evt)
    {
        InitStatus();
    }

    //进入游戏模式(非观战)
    protected void OnEnterNormalGameMode(Zalvolio.Event evt)
    {
        bool resetTip = true;
        // A first argument equal to true keeps the shown-tip flag, so the ready tip is not
        // repeated after re-entering. No arguments, or any other value, resets it.
        if (evt.args.Length > 0)
        {
            if (evt.args[0].Equals(true))
            {
                resetTip = false;
            }
        }

        InitStatus(resetTip);
    }

    protected void OnSettingChanged(Zalvolio.Event evt)
    {
        ResetPosition();
    }

    protected void OnStartPause(Zalvolio.Event evt)
    {
        ShowPauseHint();
    }

    protected void OnEndPause(Zalvolio.Event evt)
    {
        HidePauseHint();
    }

    bool CheckAccBtnEnable()
    {
        return PlayerManager.Instance.CanControl;
    }

    //判断玩家能量是否够用
    bool CheckPlayerAcc()
    {
        // A null unit or a null move status counts as too little energy.
        if(main_snake != null && main_snake.moveStatus != null && main_snake.moveStatus.fEnergy > canAccEnergy)
          return true;

        return false;
    }

    protected void RefreshViewStep()
    {
        var sp = zennemexMgr.GetMainPlayer();
        if (main_snake == null || main_snake != sp)
        {
            main_snake = sp;
            if (main_snake != null)
            {
                mainSnakeView = main_snake.View as ZennemexUnitView;
            }
        }

        // While the player has control, the ready tip is hidden when energy is too low or a boost
        // is in progress. When energy is enough and no boost is held, the tip appears only if the
        // player has never boosted, the tip hasn't been shown yet, and the current stage is not
        // PreBattleStage.
        if (CheckAccBtnEnable())
        {
            if (CheckPlayerAcc() && !is_acc)
            {
                //能量足够，加速按钮恢复能量提示
                if (!hasAcced && !hasShownTip && Manager.Get<StageManager>().GetCurrentStage().stageName != "PreBattleStage")
                {
                    ShowAccTip();
                }
            }
            else
            {
                //能量不够，停止加速
                HideAccTip();
            }
        }
    }

    protected void RefreshView()
    {
        //单机模式跑相关代码, 加速
        if(SPGame.TheGame != null && SPGame.TheGame.SnakeMgr != null && SPGame.TheGame.SnakeMgr.MainSnake != null && GameData.Instance.GameMode == GameMode.SINGLE)
        {
          SPGame.TheGame.SnakeMgr.MainSnake.SetRush(is_acc);
        }
        if (hasAcced)
        {
            HideAccTip();
        }
    }

    /// <summary>
    /// request acc start
    /// </summary>
    protected void RequestAccStart()
    {
        if (GameData.Instance.GameMode == GameMode.SINGLE)
        {
            return;
        }
        if (zennemexMgr.isMainPlayerAlive)
        {
            var handler = Manager.Get<WBattleNetHandler>();
            Protocol.CSPkg pkgWatchDog = handler.GetPkg(Protocol.MsgIdDef.CS_Req_BtlSnakeAcc);
            // chAccelerate is 1 to start boosting. RequestAccEnd sends 2 with the same message id.
            pkgWatchDog.stProtocolBody.stSnakeAccelerateReq.chAccelerate = 0x01;
            handler.SendNtf(pkgWatchDog, false);
            if (FileLog.LogEnabled)
            {
                FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Send Acc Start!");                
            }
        }
    }

    /// <summary>
    /// request acc end
    /// </summary>
    protected void RequestAccEnd()
    {
        if (GameData.Instance.GameMode == GameMode.SINGLE)
        {
            return;
        }
        var handler = Manager.Get<WBattleNetHandler>();
        Protocol.CSPkg pkgWatchDog = handler.GetPkg(Protocol.MsgIdDef.CS_Req_BtlSnakeAcc);
        pkgWatchDog.stProtocolBody.stSnakeAccelerateReq.chAccelerate = 0x02;
        handler.SendNtf(pkgWatchDog, false);
        if (FileLog.LogEnabled)
        {
            FileLog.GetFileLog(FileLog.LogType.BATTLE).PushFormat("Send Acc End!");
        }
    }

    /// <summary>
    /// acc every frame
    /// </summary>
    protected void DoAcc()
    {
    }

    #region Edit

    protected void EditModeButtonDown()
    {
    }

    protected void EditModeButtonUp()
    {
    }

    protected void HandleMouseEvent()
    {
    }

    protected void FixUpdateEditorMode()
    {
    }

    #endregion

    #region TipsFunction
    /// <summary>
    /// show tip when can accelerate
    /// </summary>
    protected void ShowAccTip()
    {
        if (accEffect != null)
        {
            accEffect.gameObject.SetActive(true);
        }

        if (mainSnakeView != null)
        {
            mainSnakeView.ShowAccTip();
        }
        hasShownTip = true;
    }

    /// <summary>
    /// close tips when can't accelerate
    /// </summary>
    protected void HideAccTip()
    {
        if (accEffect != null)
        {
            accEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The pause hint is shown only when the boost glow is not active, so the two never appear
    /// together.
    /// </summary>
    protected void ShowPauseHint()
    {
        if (pauseHint != null && !accEffect.activeSelf)
        {
            pauseHint.gameObject.SetActive(true);
        }
    }

    protected void HidePauseHint()
    {
        pauseHint.gameObject.SetActive(false);
    }

    protected void ShowCantAccTip()
    {
        if (mainSnakeView != null)
        {
            mainSnakeView.ShowCanNotAccTip();
        }
    }

    protected void HideCantAccTip()
    {

    }

    /// <summary>
    /// Coroutine that hides the boost glow 2.5 seconds after it starts, if the effect still exists.
    /// </summary>
    protected IEnumerator AutoHideAccbtn()
    {
        yield return new WaitForSeconds(2.5f);
        if (accEffect != null)
        {
            accEffect.gameObject.SetActive(false);
        }
    }
    #endregion

    /// <summary>
    /// 刷单机快速移动按钮的状态
    /// </summary>
    private void RefreshSingleMode()
    {
        // Single-player only. Cancels boosting once control is lost or energy falls to the
        // threshold or below.
        if (GameData.Instance.GameMode != GameMode.SINGLE)
        {
            return;
        }
        if (main_snake == null)
        {
            return;
        }
        if (SPGame.TheGame != null && SPGame.TheGame.SnakeMgr != null && SPGame.TheGame.SnakeMgr.MainSnake != null)
        {
            // Bit 0x02 of the unit's status flag is read as rushing. Because of this, the cancel
            // also applies when the unit reports rushing while is_acc is false.
            bool bIsRushing = ((main_snake.baseInfo.chStatusFlag & 0x02) != 0);
            if(is_acc || bIsRushing)
            {
                if (!CheckAccBtnEnable() || !CheckPlayerAcc())
                {
                    is_acc = false;
                    SPGame.TheGame.SnakeMgr.MainSnake.SetRush(is_acc);
                }
            }
        }
    }

    /// <summary>
    /// Opening the in-game settings window ends the boost as though the pointer had been released.
    /// Nothing happens while the button is inactive.
    /// </summary>
    private void OnInGameSettingWndOpen(Zalvolio.Event evt)
    {
        if (this.gameObject.activeInHierarchy)
        {
            EndAcc();
        }
    }

    public delegate bool CheckDelegate();
}
