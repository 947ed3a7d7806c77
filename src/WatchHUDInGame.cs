/*
 * A Unity HUD that is shown while spectating another player's battle. It displays the watched
 * player's portrait, name, gender icon and follow state, and offers buttons to follow that player,
 * switch to the next player, leave to the lobby, or join the watched player's battle. Awake
 * resolves UI references and subscribes to battle events on the EventManager, and OnDestroy
 * removes the same listeners. Server results arrive as events or request callbacks and update the
 * cached watch fields that RefreshUI and the follow handlers read. A mask fades in while a switch
 * or join is pending and fades out afterwards, advanced each frame from Update through
 * mFlashingStatus and mCurFlashTime.
 */
using UnityEngine;
using System;
using Zalvolio;
using UnityEngine.UI;
using Protocol;
using PbProtocol;
using OblaRex;
using UnityEngine.EventSystems;
using Event = Zalvolio.Event;
using CSPkg = PbProtocol.CSPkg;
using BattleRoomReq = PbProtocol.BattleRoomReq;
using BattleRoomRsp = PbProtocol.BattleRoomRsp;
using CSStartObserveRsp = Protocol.CSStartObserveRsp;
using TermObserveReason = Protocol.TermObserveReason;
using FollowButton = PbProtocol.FollowButton;

public class WatchHUDInGame : MonoBehaviour
{
    public Image FemaleIcon;
    public Image MaleIcon;
    public Image GuestIcon;

    public RawImage RemoteIcon;
    public Text NameText;

    // HUD Buttons
    public Button AttentionBTN;
    public Button NextWatcherBTN;
    public Button CancelWatchBTN;
    public Button JoinGameBTN;

    public RectTransform FlashMask;
    public Image WndMask;
    public Text FlashTips;
    public Image FlashTipsBG;
    public Text ResultTips;

    public Animator TipsAnim;

    public Image HadAttentedImg;
    public GraphicAlphaController WndMaskAphlaCrl;

    /// <summary>
    /// Seconds for the mask to fade from 0 to FlashMaxAphla; PlayFlashInAnim refuses to start
    /// unless this is greater than zero.
    /// </summary>
    public float FlashInTime = 1.5f;
    /// <summary>
    /// Seconds for the fade-out from FlashMaxAphla to 0; when it is not positive,
    /// OnBltMainPlayerCreate hides the mask at once instead of fading.
    /// </summary>
    public float FlashOutTime = 0.2f;
    /// <summary>
    /// Peak alpha of the window mask; both fades scale their progress by it, so the mask is never
    /// more opaque than this.
    /// </summary>
    public float FlashMaxAphla = 0.5f;

    /// <summary>
    /// Which button action is pending; OnResponseBattle treats a battle response as expected for
    /// any value but None, and only then stays in the HUD.
    /// </summary>
    protected enum WatchGameStatus : int
    {
        None = 0,
        LeaveBattle,
        JoinBattle,
        ChangeWatch,
    }

    /// <summary>
    /// Which fade UpdateFlashAnim advances each frame; flash_none means the mask is static, either
    /// hidden or held at FlashMaxAphla after a finished fade-in.
    /// </summary>
    protected enum FlashStatus : int
    {
        flash_none = 0,
        flash_in,
        flash_out,
    }
    /// <summary>
    /// Uin of the player being watched, 0 when none; follow events for any other uin are ignored,
    /// and the join request sends it as PlayWithUin.
    /// </summary>
    protected ulong mCurWatch_UID = 0;

    protected string mIconUrl;
    /// <summary>
    /// Gender code for RefreshUI: 0 shows the female icon, 1 the male icon, and any other value,
    /// including the -1 set by Reset, the guest icon.
    /// </summary>
    protected int mGender;
    protected string mNickName;
    protected string mGameName;

    protected WatchGameStatus mCurStatus = WatchGameStatus.None;
    protected float mCurFlashTime = 0.0f;
    protected FlashStatus mFlashingStatus = FlashStatus.flash_none;
    /// <summary>
    /// When true, a successful watch-start response does not start the mask fade-out; set by
    /// OnAutoReconnect, cleared by OnBltMainPlayerCreate.
    /// </summary>
    protected bool mFirstRspTerminateWatch = false;

    /// <summary>
    /// Guards RegisterListener so the event handlers are added only once per component.
    /// </summary>
    protected bool mRegisterEventListener = false;

    /// <summary>
    /// Parent HUD set by AttachHUD; only used to hide its cooldown text when a join request is
    /// sent.
    /// </summary>
    protected hud mParentHud = null;
    protected EventManager m_EvtMgr;

    void Awake()
    {
        // UI references are resolved before listeners are added, since every handler dereferences
        // them.
        InitUI();
        RegisterListener();
    }

    void Update()
    {
        UpdateFlashAnim();
    }

    /// <summary>
    /// Inspector-assigned references take priority; only null ones are looked up by child name.
    /// Clicks are wired through EventTriggerListener rather than Button.onClick, and each handler
    /// receives the clicked GameObject.
    /// </summary>
    protected void InitUI()
    {
        if (FemaleIcon == null)
        {
            FemaleIcon = gameObject.transform.FindChild("Female").GetComponent<Image>();
        }
        if (MaleIcon == null)
        {
            MaleIcon = gameObject.transform.FindChild("Male").GetComponent<Image>();
        }
        if (GuestIcon == null)
        {
            GuestIcon = gameObject.transform.FindChild("Guest").GetComponent<Image>();
        }
        if (RemoteIcon == null)
        {
            RemoteIcon = gameObject.transform.FindChild("RealIcon").GetComponent<RawImage>();
        }

        if (AttentionBTN == null)
        {
            AttentionBTN = gameObject.transform.FindChild("Attention").GetComponent<Button>();
        }
        if (AttentionBTN != null)
        {
            EventTriggerListener.Get(AttentionBTN.gameObject).onClick += OnAttentionClick;
        }
        else
        {
            Debugger.LogError("WatchHUDInGame AttentionBTN is NULL");
        }

        if (NextWatcherBTN == null)
        {
            NextWatcherBTN = gameObject.transform.FindChild("NextWatcher").GetComponent<Button>();
        }
        if (NextWatcherBTN != null)
        {
            EventTriggerListener.Get(NextWatcherBTN.gameObject).onClick += OnNextPlayerClick;
        }
        else
        {
            Debugger.LogError("WatchHUDInGame NextWatcherBTN is NULL");
        }

        if (CancelWatchBTN == null)
        {
            CancelWatchBTN = gameObject.transform.FindChild("CancelWatch").GetComponent<Button>();
        }
        if (CancelWatchBTN != null)
        {
            EventTriggerListener.Get(CancelWatchBTN.gameObject).onClick += OnCancelWatchClick;
        }
        else
        {
            Debugger.LogError("WatchHUDInGame CancelWatchBTN is NULL");
        }

        if (JoinGameBTN == null)
        {
            JoinGameBTN = gameObject.transform.FindChild("JoinGame").GetComponent<Button>();
        }
        if (JoinGameBTN != null)
        {
            EventTriggerListener.Get(JoinGameBTN.gameObject).onClick += OnJoinGameClick;
        }
        else
        {
            Debugger.LogError("WatchHUDInGame JoinGameBTN is NULL");
        }

        if (FlashMask == null)
        {
            FlashMask = gameObject.transform.FindChild("BattleChange").GetComponent<RectTransform>();
        }

        if (FlashMask != null)
        {
            // The mask starts hidden; PlayFlashInAnim and PlayFlashNoneAnim only start a fade
            // while it is inactive.
            FlashMask.gameObject.SetActive(false);

            if (WndMask == null)
            {
                WndMask = FlashMask.transform.FindChild("WndMask").GetComponent<Image>();
            }
            if (WndMask != null)
            {
                // Both fade routines set the mask's transparency through this controller, so it
                // must exist before any fade starts.
                WndMaskAphlaCrl = WndMask.GetComponent<GraphicAlphaController>();
            }
            
            if (FlashTips == null)
            {
                FlashTips = FlashMask.transform.FindChild("ChangeTips").GetComponent<Text>();
            }
            if (FlashTipsBG == null)
            {
                FlashTipsBG = FlashMask.transform.FindChild("ChangePanel").GetComponent<Image>();
            }
        }
       
        if (TipsAnim == null)
        {
            TipsAnim = gameObject.transform.FindChild("ShowTips").GetComponent<Animator>();
        }
        if (ResultTips == null)
        {
            ResultTips = gameObject.transform.FindChild("ReslutTip").GetComponent<Text>();
        }
        if (HadAttentedImg == null)
        {
            HadAttentedImg = gameObject.transform.FindChild("HadAtteted").GetComponent<Image>();
        }

        if (HadAttentedImg != null)
        {
            // The "already followed" image stays hidden until a follow status for the watched
            // player says otherwise.
            HadAttentedImg.gameObject.SetActive(false);
        }

        m_EvtMgr = Manager.Get<EventManager>();
    }

    /// <summary>
    /// Only the first call adds the seven handlers and can set mFirstRspTerminateWatch; later calls
    /// return without effect, so no handler is added twice.
    /// </summary>
    public void RegisterListener(bool isInTerminate = false)
    {
        if (!mRegisterEventListener)
        {
            m_EvtMgr = Manager.Get<EventManager>();
            m_EvtMgr.AddListen(EventID.BattleWatchRspPlayerGame, OnResponseWatchGameStart, this);
            m_EvtMgr.AddListen(EventID.BattleResponseBattle, OnResponseBattle, this);
            m_EvtMgr.AddListen(EventID.BattleRspTermWatchGame, OnRspTermWatchGame, this);
            m_EvtMgr.AddListen(EventID.BattleRspFollowPlayer, OnResFollowPlayer, this);
            m_EvtMgr.AddListen(EventID.BattleNtfFollowPlayerResult, OnNtfFollowPlayerResult, this);
            m_EvtMgr.AddListen(EventID.BattleMainPlayerCreate, OnBltMainPlayerCreate, this);
            m_EvtMgr.AddListen(EventID.BattleAutoReconnect, OnAutoReconnect, this);
            mRegisterEventListener = true;

            if (isInTerminate)
            {
                mFirstRspTerminateWatch = true;
            }
        }
    }

    /// <summary>
    /// The same seven handlers added in RegisterListener are removed here, matched by event id and
    /// method.
    /// </summary>
    void OnDestroy()
    {
        mParentHud = null;

        FemaleIcon = null;
        MaleIcon = null;
        GuestIcon = null;

        RemoteIcon = null;
        NameText = null;

        AttentionBTN = null;
        NextWatcherBTN = null;
        CancelWatchBTN = null;
        JoinGameBTN = null;

        FlashMask = null;
        WndMask = null;
        FlashTips = null;
        FlashTipsBG = null;

        ResultTips = null;
        TipsAnim = null;
        HadAttentedImg = null;
        WndMaskAphlaCrl = null;

        if (m_EvtMgr != null)
        {
            m_EvtMgr.RemoveListen(EventID.BattleWatchRspPlayerGame, OnResponseWatchGameStart);
            m_EvtMgr.RemoveListen(EventID.BattleResponseBattle, OnResponseBattle);
            m_EvtMgr.RemoveListen(EventID.BattleRspTermWatchGame, OnRspTermWatchGame);
            m_EvtMgr.RemoveListen(EventID.BattleRspFollowPlayer, OnResFollowPlayer);
            m_EvtMgr.RemoveListen(EventID.BattleNtfFollowPlayerResult, OnNtfFollowPlayerResult);
            m_EvtMgr.RemoveListen(EventID.BattleMainPlayerCreate, OnBltMainPlayerCreate);
            m_EvtMgr.RemoveListen(EventID.BattleAutoReconnect, OnAutoReconnect);
        }
    }

    /// <summary>
    /// Clears the previous watched player before a new one is shown. The portrait is hidden until
    /// RefreshUI finds a face URL, and the follow button is visible but not clickable until a
    /// follow status arrives.
    /// </summary>
    protected void Reset()
    {
        mCurWatch_UID = 0;
        mIconUrl = null;
        mNickName = null;
        mGameName = null;
        mGender = -1;

        RemoteIcon.gameObject.SetActive(false);

        if (HadAttentedImg != null)
        {
            HadAttentedImg.gameObject.SetActive(false);
        }

        if (AttentionBTN != null)
        {
            AttentionBTN.gameObject.SetActive(true);
            AttentionBTN.interactable = false;
        }
    }

    #region Button EVENT

    /// <summary>
    /// Sends the follow request through the Lua function RelationCenter.StartRequestFollow with the
    /// watched uin and true; nothing is sent while no player is watched.
    /// </summary>
    public void OnAttentionClick(GameObject go)
    {
        if (mCurWatch_UID != 0)
        {
            Manager.Get<LuaManager>().CallLuaFunction("RelationCenter.StartRequestFollow", mCurWatch_UID, true);
        }
        else
        {
            Debugger.LogError("OnAttentionClick Watch ID == 0");
        }
    }

    public void OnNextPlayerClick(GameObject go)
    {
        WBattleNetHandler battleNetHandler = Manager.Get<WBattleNetHandler>();
        if (battleNetHandler != null)
        {
            // Set before the request so a battle response that arrives during the switch is not
            // treated as unexpected by OnResponseBattle.
            mCurStatus = WatchGameStatus.ChangeWatch;
            // The request uses the watched uin kept in GameData, not mCurWatch_UID.
            battleNetHandler.RequestWatchNextPlayer(GameData.Instance.WatchGameInfo.WatchingPlayerUID);

            if (NextWatcherBTN != null)
            {
                // Stays disabled until RefreshUI re-enables it after the next watch-start
                // response.
                NextWatcherBTN.interactable = false;
            }

            PlayFlashInAnim(Manager.Get<LocalizationManager>().Get("WatchNextPlayer", "Snake"));
        }
    }

    public void OnJoinGameClick(GameObject go)
    {
        // Cleared first so a refused or skipped join leaves no stale pending action.
        mCurStatus = WatchGameStatus.None;
        // Joining is only offered when the battle's main player is not the local user.
        if (GameData.Instance.MainPlayerUin != Manager.Get<Data>().Uid)
        {
            if (RequestJoinGame())
            {
                // Marked only once the request has actually been sent; a failed send shows a
                // floating tip instead.
                mCurStatus = WatchGameStatus.JoinBattle;

                if (JoinGameBTN != null)
                {
                    JoinGameBTN.interactable = false;
                }

                PlayFlashInAnim(Manager.Get<LocalizationManager>().Get("JoinWatchBattle", "Snake"));
            }
            else
            {
                Manager.Get<UIManager>().CreateWindow("TipsWindow", true, Util.GetText("RequestJoinWatchError", "Snake"), UIWindowType.Floating);
            }
        }
    }

    public void OnCancelWatchClick(GameObject go)
    {
        // Set before the stage switch so a battle response arriving during teardown does not
        // trigger a second lobby switch in OnResponseBattle.
        mCurStatus = WatchGameStatus.LeaveBattle;
        GameData.Instance.StopGame();
        Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");

        if (CancelWatchBTN != null)
        {
            CancelWatchBTN.interactable = false;
        }
    }
    #endregion // Event Button

    #region Response


    protected void OnResponseWatchGameStart(Event evt)
    {
        // Reset runs first so no field from the previously watched player survives a failed or
        // partial response.
        Reset();

        CSStartObserveRsp rep = evt.args[0] as CSStartObserveRsp;
        if (rep != null)
        {
            mCurWatch_UID = rep.ullUin;
            mGender = rep.chGender;
            mIconUrl = rep.szFace;
            mNickName = rep.szNickName;
            mGameName = rep.szGameName;
            RefreshUI();

            // Locally cached follow data for this uin takes priority over the bFollow flag in the
            // response.
            var followData = GameData.Instance.WatchGameInfo.GetFollowData(mCurWatch_UID);
            if (followData != null)
            {
                RefrehAttentionUIByNtf(mCurWatch_UID, (ulong)followData.Status);
            }
            else
            {
                RefrehAttentionUIByNtf(mCurWatch_UID, rep.bFollow);
            }

            // After an auto-reconnect the mask is not shown again; otherwise PlayFlashNoneAnim
            // shows it at full alpha and fades it out, but does nothing if it is already visible.
            if (!mFirstRspTerminateWatch)
            {
                PlayFlashNoneAnim();
            }
        }
        else
        {
            // A missing response body means the watch could not start: the game stops and watching
            // may be requested again.
            GameData.Instance.StopGame();
            GameData.Instance.WatchGameInfo.CanJoinWatchGame = true;

            Manager.Get<UIManager>().CreateWindow("HintWindow", true, Util.GetText("ResponseWatchGameStart", "Snake"), 10015);
        }
    }

    protected void OnRspTermWatchGame(Event evt)
    {
        // The argument is unboxed as int, so the event must carry a boxed int or the cast throws.
        int reason = (int)evt.args[0];
        if (reason != (int)TermObserveReason.TOR_None)
        {
            // 死亡/离开战斗 
            switch ((TermObserveReason)reason)
            {
                // The watched player died: the tip plays, any visible mask starts fading out, and
                // InWatchGameStatus stays true so OnBltMainPlayerCreate will also end the mask
                // when a main player is created.
                case TermObserveReason.TOR_SnakeDead:
                    {
                        {
                            string resultTips = Manager.Get<LocalizationManager>().Get("WatchPlayerDead", "Snake");
                            ShowResultTips(resultTips);

                            // Restarting the timer only when not already fading out keeps a
                            // running fade-out from jumping back to full alpha.
                            if (mFlashingStatus != FlashStatus.flash_out && FlashMask.gameObject.activeSelf)
                            {
                                mFlashingStatus = FlashStatus.flash_out;
                                mCurFlashTime = 0;
                            }

                            GameData.Instance.WatchGameInfo.InWatchGameStatus = true;
                        }
                        break;
                    }
                // The watched player left: the game stops and the watch status is cleared. Reasons
                // other than these two are ignored.
                case TermObserveReason.TOR_LeaveBattle:
                    {
                        GameData.Instance.StopGame();
                        GameData.Instance.WatchGameInfo.InWatchGameStatus = false;

                        string str = Manager.Get<LocalizationManager>().Get("WatchPlayerLeavrBTL", "Snake");
                        Manager.Get<UIManager>().CreateWindow("HintWindow", true, str, 10015);
                    }
                    break;
            }

        }
    }
    #endregion // Response

    /// <summary>
    /// Fills the HUD from the cached watch fields. The name prefers the nickname, falls back to the
    /// game name, and is empty when both are missing. For example, mGender 1 shows only the male
    /// icon, while -1 after Reset shows only the guest icon.
    /// </summary>
    protected void RefreshUI()
    {
        if (!string.IsNullOrEmpty(mIconUrl))
        {
            RemoteIcon.gameObject.SetActive(true);
            Util.GetPortraitByUrl(mIconUrl, RemoteIcon.gameObject);
        }

        NameText.text = string.Empty;
        if (!string.IsNullOrEmpty(mNickName))
        {
            NameText.text = StringUtility.GetDisplayName(mNickName, NameText, 10);
        }
        else if (!string.IsNullOrEmpty(mGameName))
        {
            NameText.text = StringUtility.GetDisplayName(mGameName, NameText, 10);
        }

        // This is where the next-player button becomes clickable again after OnNextPlayerClick
        // disabled it.
        if (NextWatcherBTN != null)
        {
            NextWatcherBTN.interactable = true;
        }

        switch (mGender)
        {
            case 0:
                MaleIcon.gameObject.SetActive(false);
                FemaleIcon.gameObject.SetActive(true);
                GuestIcon.gameObject.SetActive(false);
                break;
            case 1:
                MaleIcon.gameObject.SetActive(true);
                FemaleIcon.gameObject.SetActive(false);
                GuestIcon.gameObject.SetActive(false);
                break;            
            default:
                MaleIcon.gameObject.SetActive(false);
                FemaleIcon.gameObject.SetActive(false);
                GuestIcon.gameObject.SetActive(true);
                break;
        }
    }

    private bool RequestStopWatchBattle()
    {
        bool isSuccess = false;

        TNetworkManager netMgr = Manager.Get<TNetworkManager>();

        if (netMgr != null)
        {
            WBattleNetHandler battleNetHandler = Manager.Get<WBattleNetHandler>();
            if (battleNetHandler != null)
            {
                battleNetHandler.RequestStopWatchGame();

                isSuccess = true;
            }
        }

        return isSuccess;
    }

    /// <summary>
    /// Example: with mCurStatus None, any battle response stops the game and returns to the lobby;
    /// after a join, next-player or cancel click it is ignored.
    /// </summary>
    private void OnResponseBattle(Event evt)
    {
        switch (mCurStatus)
        {
            case WatchGameStatus.LeaveBattle:
            case WatchGameStatus.JoinBattle:
            case WatchGameStatus.ChangeWatch:
                break;
            default:
                {
                    GameData.Instance.StopGame();
                    
                    Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
                }
                break;
        }
    }

    /// <summary>
    /// Returns true once the request is issued, not once the server accepts it; the outcome is
    /// handled in ResponseJoinGame. False means no game-network handler was available.
    /// </summary>
    private bool RequestJoinGame()
    {
        bool isSuccess = false;

        TNetworkManager netMgr = Manager.Get<TNetworkManager>();
        BaseNetHandler networHandler = netMgr.GetNetHandler(ServerType.GameNetwork);
        if (networHandler != null)
        {
            isSuccess = true;

            CSPkg packge = CSPkg.GetPkg(8011);

            packge.ProtocolBody.BattleRoomReq = new BattleRoomReq();
            packge.ProtocolBody.BattleRoomReq.BattleMode = GameData.Instance.GameMode;
            // The watched player's uin tells the server whose battle to join.
            packge.ProtocolBody.BattleRoomReq.PlayWithUin = mCurWatch_UID;

            networHandler.Request(packge, ResponseJoinGame, true, true, false);

            if (mParentHud != null)
            {
                mParentHud.ShowCoolDownText(false);
            }
        }

        return isSuccess;
    }

    /// <summary>
    /// Success needs a SUCCESS transport result, a CSPkg body and a success code in its header. The
    /// battle server's port and address are stored first, then the current game is stopped, watch
    /// data is reset and the battle connection is shut down before entering the new battle under
    /// the local nickname.
    /// </summary>
    private void ResponseJoinGame(ResponseResult result, object msg, byte[] buffer)
    {
        bool isSuccess = false;

        CSPkg rsp = msg as CSPkg;
        if (result == ResponseResult.SUCCESS && rsp != null)
        {
            if (rsp.CSHead.Result == (int)Code.Success)
            {
                BattleRoomRsp battleRoomRsp = rsp.ProtocolBody.BattleRoomRsp;

                ProfileServer profile = Manager.Get<ProfileMgr>().Servers;

                profile.SetBattleServerPort((int)battleRoomRsp.Port);
                Manager.Get<Data>().SetBattleServer(battleRoomRsp.ServerAddress.DNS, battleRoomRsp.ServerAddress.IP, (int)battleRoomRsp.Port);

                WBattleNetHandler battleNetHandler = Manager.Get<WBattleNetHandler>();
                if (battleNetHandler != null)
                {
                    GameData.Instance.StopGame();

                    GameData.Instance.WatchGameInfo.ResetWatchGameData();

                    isSuccess = true;
					battleNetHandler.NetShutdown();
                    battleNetHandler.RequestEnterBattleInside(Manager.Get<Data>().NickName);
                }
            }
        }

        // On any failure, the default tip is shown unless the server supplied its own Tips text,
        // which wins; with no text, the two known result codes pick their own localized keys.
        if (!isSuccess)
        {
            // 还未拿到回包, 处理超时
            string tipsStr = Manager.Get<LocalizationManager>().Get("CannotJoinBattle", "Snake");
            if ((rsp != null) && (rsp.CSHead != null))
            {
                if (String.IsNullOrEmpty(rsp.CSHead.Tips))
                {
                    switch (rsp.CSHead.Result)
                    {
                        // 战场已经禁止加入
                        case (int)Code.WatchPlayGameGameStop:
                            {
                                tipsStr = Manager.Get<LocalizationManager>().Get("CannotJoinBattle", "Snake");
                                break;
                            }
                        // 用户已满
                        case (int)Code.WatchPlayGameUserFull:
                            {
                                tipsStr = Manager.Get<LocalizationManager>().Get("BattleRoomLimitExceeded", "Snake");
                                break;
                            }
                    }
                }
                else
                {
                    tipsStr = rsp.CSHead.Tips;
                }
            }
            
            Manager.Get<UIManager>().CreateWindow("TipsWindow", true, tipsStr, UIWindowType.Floating);

            // The join button and mask are restored so the user can try again.
            if (JoinGameBTN != null)
            {
                JoinGameBTN.interactable = true;
            }

            if (FlashMask != null)
            {
                FlashMask.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Stopping and reactivating the animator before Play restarts the tip animation on every call.
    /// The text is only set when ResultTips exists, but the animation plays regardless.
    /// </summary>
    protected void ShowResultTips(string _tips)
    {
        if (TipsAnim != null)
        {
            if (ResultTips != null)
            {
                ResultTips.text = _tips;
            }

            TipsAnim.Stop();
            TipsAnim.gameObject.SetActive(true);

            TipsAnim.Play("KillInfo02");
        }
    }

    protected void OnResFollowPlayer(Event evt)
    {
        // The uin arrives from Lua as a string buffer holding a 64-bit value and is converted back
        // to ulong; the status arrives as a boxed double, the Lua number type.
        LuaStringBuffer uin = (LuaStringBuffer)evt.args[0];
        ulong realUin = Util.Fixed64StringToInt64(uin);

        int status = Convert.ToInt32((double)evt.args[1]);

        if (realUin != 0 && realUin == mCurWatch_UID)
        {
            // FB_AlreadFollow shows the "followed" image and hides the button; FB_FollowOK and any
            // other status show the button enabled with the image hidden.
            switch (status)
            {
                case (int)CSStatus.FB_FollowOK:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(false);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(true);
                        AttentionBTN.interactable = true;
                    }
                    break;
                case (int)CSStatus.FB_AlreadFollow:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(true);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(false);
                    }
                    break;
                default:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(false);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(true);
                        AttentionBTN.interactable = true;
                    }
                    break;
            }
        }
    }
    
    protected void OnNtfFollowPlayerResult(Event evt)
    {
        // Both arguments are unboxed as ulong, so the sender must box ulong values or the casts
        // throw.
        ulong uin = (ulong)evt.args[0];
        ulong followStatus = (ulong)evt.args[1];

        RefrehAttentionUIByNtf(uin, followStatus);
    }

    protected void OnNtfClearBattle(Event evt)
    {
    }

    /// <summary>
    /// Shared by the follow notification and the watch-start response. FB_Hidden and FB_Disable
    /// both show the "followed" image and hide the button; FB_Enable shows a clickable button.
    /// Other values and other uins leave the UI unchanged.
    /// </summary>
    protected void RefrehAttentionUIByNtf(ulong uin, ulong followStatus)
    {
        if (uin != 0 && mCurWatch_UID == uin)
        {
            switch ((FollowButton)followStatus)
            {
                case FollowButton.FB_Hidden:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(true);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(false);
                    }
                    break;
                case FollowButton.FB_Enable:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(false);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(true);
                        AttentionBTN.interactable = true;
                    }
                    break;
                case FollowButton.FB_Disable:
                    if (HadAttentedImg != null)
                    {
                        HadAttentedImg.gameObject.SetActive(true);
                    }
                    if (AttentionBTN != null)
                    {
                        AttentionBTN.gameObject.SetActive(false);
                    }
                    break;
            }
        }
    }

    #region Interface
    public void OnBattleBegin()
    {
    }
    #endregion // Interface

    #region 闪屏操作
    /// <summary>
    /// Called from Update every frame; in flash_none nothing changes.
    /// </summary>
    public void UpdateFlashAnim()
    {
        switch (mFlashingStatus)
        {
            case FlashStatus.flash_in:
                UpdateFlashInAnim();
                break;
            case FlashStatus.flash_out:
                UpdateFlashOutAnim();
                break;
        }
    }

    /// <summary>
    /// Creating the main player ends the watch transition: the mask fades out, or is hidden at once
    /// when FlashOutTime is not positive. Clearing mFirstRspTerminateWatch lets the next
    /// watch-start response show the mask again.
    /// </summary>
    public void OnBltMainPlayerCreate(Event evt)
    {
        if (GameData.Instance.WatchGameInfo.InWatchGameStatus)
        {
            // 自己分蛇了，结束遮罩
            if (FlashOutTime > 0.0f)
            {
                mFlashingStatus = FlashStatus.flash_out;
                mCurFlashTime = 0.0f;
            }
            else
            {
                FlashMask.gameObject.SetActive(false);
            }
        }

        GameData.Instance.WatchGameInfo.InWatchPlayerDead = false;
        mFirstRspTerminateWatch = false;

        if (TipsAnim != null && TipsAnim.gameObject.activeSelf)
        {
            TipsAnim.Stop();
            TipsAnim.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the mask at full alpha without the tips panel and goes straight to fading it out; it
    /// does nothing while the mask is already visible.
    /// </summary>
    public void PlayFlashNoneAnim()
    {
        if (!FlashMask.gameObject.activeSelf)
        {
            FlashMask.gameObject.SetActive(true);

            FlashTipsBG.gameObject.SetActive(false);
            WndMaskAphlaCrl.Alpha = FlashMaxAphla;

            mFlashingStatus = FlashStatus.flash_out;
        }
    }

    /// <summary>
    /// Starts only when no fade is running, FlashInTime is positive and the mask is hidden;
    /// otherwise the call is ignored, tips included. The tips panel is only turned on for a
    /// non-empty tip.
    /// </summary>
    public void PlayFlashInAnim(string tips)
    {
        if (mFlashingStatus == FlashStatus.flash_none && FlashInTime > 0.0f && !FlashMask.gameObject.activeSelf)
        {
            mFlashingStatus = FlashStatus.flash_in;
            FlashMask.gameObject.SetActive(true);

            WndMaskAphlaCrl.Alpha = 0.0f;

            mCurFlashTime = 0.0f;

            if (!string.IsNullOrEmpty(tips))
            {
                FlashTipsBG.gameObject.SetActive(true);
                FlashTips.text = tips;
            }
        }
    }

    /// <summary>
    /// Alpha grows linearly with elapsed time. Example with FlashInTime 1.5 and FlashMaxAphla 0.5:
    /// after 0.75 s alpha is 0.75 / 1.5 * 0.5 = 0.25; at 1.5 s it reaches 0.5, is clamped, and the
    /// mask stays visible.
    /// </summary>
    public void UpdateFlashInAnim()
    {
        mCurFlashTime += Time.deltaTime;

        float aphla = mCurFlashTime / FlashInTime;
        aphla *= FlashMaxAphla;

        if (aphla < FlashMaxAphla)
        {
            WndMaskAphlaCrl.Alpha = aphla;
        }
        else
        {
            WndMaskAphlaCrl.Alpha = FlashMaxAphla;
            mFlashingStatus = FlashStatus.flash_none;
        }
    }

    /// <summary>
    /// Alpha falls linearly from FlashMaxAphla. Example with FlashOutTime 0.2 and FlashMaxAphla
    /// 0.5: after 0.1 s alpha is 0.5 - 0.25 = 0.25; at 0.2 s it reaches 0.
    /// </summary>
    public void UpdateFlashOutAnim()
    {
        mCurFlashTime += Time.deltaTime;

        float aphla = mCurFlashTime / FlashOutTime;
        aphla *= FlashMaxAphla;

        aphla = FlashMaxAphla - aphla;

        // Below this small threshold the fade counts as finished, so float rounding near zero
        // still ends it; the mask is then hidden and the status returns to flash_none.
        if (aphla >= 0.0001f)
        {
            WndMaskAphlaCrl.Alpha = aphla;
        }
        else
        {
            FlashMask.gameObject.SetActive(false);
            mFlashingStatus = FlashStatus.flash_none;
        }
    }
    #endregion

    /// <summary>
    /// After a reconnect, the next watch-start response should not start the mask fade, so the flag
    /// is set until a main player is created.
    /// </summary>
    public void OnAutoReconnect(Event evt)
    {
        mFirstRspTerminateWatch = true;
    }

    /// <summary>
    /// Stores the parent HUD; RequestJoinGame uses it to hide the cooldown text.
    /// </summary>
    public void AttachHUD(hud _hud)
    {
        mParentHud = _hud;
    }
}
