/*
 * Turns a finger or left-mouse drag on the right half of the screen into a movement direction.
 * Update claims one pointer id, tracks it each frame and releases it when it ends. OnTouchBegin,
 * OnTouchChanged and OnTouchEnd move the background, the knob and the up/down sprites.
 * OnTouchChanged normalizes the drag into cur_dir, steers the menu snake or the local player, and
 * sends a byte angle to the server only when the integer angle changes. Settings events and Reset
 * choose between hidden, fixed and floating stick modes, and mirror the stick's X when the
 * left/right switch is on. Start must run before any touch is handled, since it captures
 * origin_pos and the canvas.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Zalvolio;
using UnityEngine.EventSystems;

public class JoystickComp : MonoBehaviour
{
    public GameObject joyStick;
    public GameObject bkg;
    public GameObject up;
    public GameObject down;
    /// <summary>
    /// Maximum knob offset in the knob's local units; longer drags are clamped to this radius.
    /// </summary>
    public float move_range = 50;

    /// <summary>
    /// Seconds since the last move message; Update adds deltaTime and SendInputMessage resets it to
    /// zero.
    /// </summary>
    public float mCurTimer;
    public Vector2 cur_dir = Vector2.zero;
    /// <summary>
    /// Background's resting position, captured in Start; Reset overwrites its X with the mirrored
    /// value when the left/right switch is on.
    /// </summary>
    private Vector3 origin_pos;
    private float originX;
    /// <summary>
    /// Last angle sent to the server; it changes only when a message is actually sent, so a
    /// suppressed change is tried again on the next drag movement.
    /// </summary>
    int lastAngle;
    Canvas canvas;
    EventManager eventMgr;
    private WBattleNetHandler net;
    private Data data;

    private ZennemexMgr zennemexMgr;

    /// <summary>
    /// Sentinel meaning no pointer is claimed; -1 stands for the left mouse button and other values
    /// are touch finger ids.
    /// </summary>
    int INVALID_TOUCH_ID = -100;
    int mTouchId = -100;

    void Awake()
    {
        eventMgr = Manager.Get<EventManager>();
        eventMgr.AddListen(CLIENT_EVENT.EnterWatchMode, OnEnterWatchGameMode, this);
        eventMgr.AddListen(CLIENT_EVENT.EnterNormalMode, OnEnterNormalGameMode, this);
        zennemexMgr = Manager.Get<ZennemexMgr>();
        data = Manager.Get<Data>();
    }


    void Start()
    {
        // originX is captured once, so Reset always mirrors from the placed X and never from a
        // previously mirrored one.
        origin_pos = bkg.transform.position;
        originX = origin_pos.x;
        canvas = GetComponentInParent<Canvas>();
        net = Manager.Get<WBattleNetHandler>();
        eventMgr.AddListen(CLIENT_EVENT.SettingsChange, OnSettingChanged, this);
        eventMgr.AddListen(CLIENT_EVENT.SettingsReset, OnSettingChanged, this);
        Reset();
    }

    /// <summary>
    /// Mode 2 hides the stick. Other modes show it with the idle sprite, a rightward default
    /// direction, and the background at its original X or the mirrored X. For example, with a
    /// canvas 1920 pixels wide and originX 200, the switched X is 1720.
    /// </summary>
    void Reset()
    {
        if (data.Settings.JoyStickMode == 2)
        {
            joyStick.SetActive(false);
        }
        else
        {
            joyStick.SetActive(true);

            down.SetActive(false);
            cur_dir.x = 1.0f;
            cur_dir.y = 0.0f;
            cur_dir.Normalize();

            float fixedX = PlayerManager.IsJoystickSwitchLeftRight() ? (canvas.pixelRect.width - originX) : originX;
            origin_pos.x = fixedX;
            bkg.transform.position = origin_pos;
        }

        // Any pointer held during a settings change is dropped and the visuals are returned to
        // rest.
        if (mTouchId != INVALID_TOUCH_ID)
        {
            mTouchId = INVALID_TOUCH_ID;
            OnTouchEnd();
        }
    }

    void OnSettingChanged(Zalvolio.Event e)
    {
        Reset();
    }

    protected void OnEnterWatchGameMode(Zalvolio.Event evt)
    {
        joyStick.SetActive(false);
    }

    protected void OnEnterNormalGameMode(Zalvolio.Event evt)
    {
        if (data.Settings.JoyStickMode == 2)
        {
            joyStick.SetActive(false);
        }
        else
        {
            joyStick.SetActive(true);
        }
    }

    void Update()
    {
        // While the player can't be controlled, touch state is frozen: no claim, release or drag
        // is processed.
        if ((PlayerManager.Instance == null) ||
            (!PlayerManager.Instance.CanControl))
        {
            return;
        }

        mCurTimer += Time.deltaTime;

        // Release is checked before a new claim, so a lifted finger frees the slot and another
        // touch can be claimed in the same frame.
        if (mTouchId != INVALID_TOUCH_ID && IsTouchEnd(mTouchId))
        {
            mTouchId = INVALID_TOUCH_ID;
            OnTouchEnd();
        }

        if (mTouchId == INVALID_TOUCH_ID && CheckTouches())
        {
            OnTouchBegin();
        }

        if (mTouchId != INVALID_TOUCH_ID)
        {
            Vector2 outPos;
            // If the claimed pointer has no position this frame, the drag step is skipped without
            // releasing the pointer.
            if (!GetTouchPos(mTouchId, out outPos))
            {
                return;
            }

            OnTouchChanged(outPos);
        }
    }

    void SendInputMessage()
    {
        if (net != null)
        {
            // The byte cast keeps only the low 8 bits, so an angle must lie in 0–255 to reach the
            // server unchanged.
            net.SendMoveNtf((byte)lastAngle);
            mCurTimer = 0.0f;
        }
    }

    bool CheckPointValid(Vector2 p)
    {
        return p.x > canvas.pixelRect.center.x;
    }

    void OnTouchBegin()
    {
        // Mode 0 keeps the stick at its resting place. Other modes move the background under the
        // finger, clamped so it is never below origin Y and never left of origin X (right of it
        // when switched). For example, unswitched with origin X 200, a touch at X 150 places it at
        // 200 and a touch at X 900 places it at 900.
        if (data.Settings.JoyStickMode == 0)
        {
            bkg.transform.position = origin_pos;
        }
        else
        {
            Vector2 pos;
            if (GetTouchPos(mTouchId, out pos))
            {
                float newX = pos.x;
                float newY = Mathf.Max(pos.y, origin_pos.y);
                if (PlayerManager.IsJoystickSwitchLeftRight())
                {
                    newX = Mathf.Min(newX, origin_pos.x);
                }
                else
                {
                    newX = Mathf.Max(newX, origin_pos.x);
                }

                bkg.transform.position = new Vector3(newX, newY, origin_pos.z);
            }
        }

        up.SetActive(false);
        down.SetActive(true);
    }

    void OnTouchChanged(Vector2 pos)
    {
        Vector2 diff = pos - (Vector2)bkg.transform.position;
        float length = diff.magnitude;
        // Near-zero drags are ignored, so the direction is never normalized from a zero vector and
        // cur_dir keeps its last value.
        if (length < 0.001)
        {
            return;
        }

        // Clamps the knob to move_range: a diff of (60, 80) has length 100, and with a range of 50
        // it becomes (30, 40).
        if (length > move_range)
        {
            diff.Normalize();
            this.transform.localPosition = diff * move_range;
        }
        else
        {
            this.transform.localPosition = diff;
        }

        // In the main menu the drag steers the menu snake directly and dispatches ChangeDir; this
        // runs independently of the battle branch below.
        if (GameData.Instance.GameMode == GameMode.MainMenu &&
            SPGame.TheGame != null && SPGame.TheGame.SnakeMgr != null && SPGame.TheGame.SnakeMgr.MainSnake != null)
        {
            SPGame.TheGame.SnakeMgr.MainSnake.SetTargetDir(diff.normalized);
            eventMgr.Dispatch(CLIENT_EVENT.ChangeDir);
        }

        if (zennemexMgr != null)
        {
            // The previous direction is kept so the send check can tell whether the drag actually
            // changed direction.
            Vector2 tmpNewDir = cur_dir;
            cur_dir.x = diff.x;
            cur_dir.y = diff.y;
            cur_dir.Normalize();

            int NewAngle = MotionState.DirectionToAngle(cur_dir.x, cur_dir.y);

            // With local prediction the main player turns at once using the unclamped angle,
            // before and regardless of any network send.
            if (GameData.Instance.useLocalPredict == true)
            {
                float fNewAngle = MotionState.DirectionToAngleNoClamp(cur_dir.x, cur_dir.y);
                ZennemexUnit mainPlayer = zennemexMgr.GetMainPlayer();
                if (mainPlayer != null)
                {
                    mainPlayer.Turn(DataManager.Instance.expectFrame, fNewAngle, mainPlayer.curLevel, mainPlayer.isLocalAcc, false, false, false, ZennemexUnit.MoveFlag.MF_VIEW);
                }
            }

            // A message is sent only when the integer angle differs from the last one sent, the
            // main player is alive, the direction changed and is non-zero, and networkStatus isn't
            // 1.
            if (!Mathf.Approximately(NewAngle, lastAngle))
            {
                if (zennemexMgr.isMainPlayerAlive && cur_dir != tmpNewDir && cur_dir.magnitude > 0.0001f && GameData.Instance.networkStatus != 1)
                {
                    lastAngle = NewAngle;
                    SendInputMessage();
                }
            }
        }
    }

    /// <summary>
    /// Returns the background, knob and sprites to rest; called on release and from Reset.
    /// </summary>
    void OnTouchEnd()
    {
        bkg.transform.position = origin_pos;
        this.transform.localPosition = Vector3.zero;
        up.SetActive(true);
        down.SetActive(false);
    }

    /// <summary>
    /// Claims the first touch that is active, lies right of the canvas centre and is not over a UI
    /// element. With no touches at all, a left-click in the same region claims id -1. Returns false
    /// when a pointer is already claimed.
    /// </summary>
    bool CheckTouches()
    {
        if (mTouchId != INVALID_TOUCH_ID)
        {
            return false;
        }

        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                var theTouch = Input.GetTouch(i);
                if (theTouch.phase == TouchPhase.Began || theTouch.phase == TouchPhase.Moved || theTouch.phase == TouchPhase.Stationary)
                {
                    if (theTouch.position.x > canvas.pixelRect.center.x && !EventSystem.current.IsPointerOverGameObject(theTouch.fingerId))
                    {
                        mTouchId = theTouch.fingerId;
                        return true;
                    }
                }
            }
        }
        else
        {
            // GetMouseButtonDown is true only on the press frame, so a button that was already
            // held down is never claimed later.
            if (Input.GetMouseButtonDown(0) &&
                CheckPointValid(Input.mousePosition))
            {
                if (!EventSystem.current.IsPointerOverGameObject(-1))
                {
                    mTouchId = -1;
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// For ids -1 and -2, returns the mouse position while that button is held; otherwise returns
    /// the position of the touch with that finger id. Returns false and zero when nothing matches.
    /// </summary>
    bool GetTouchPos(int touchId, out Vector2 pos)
    {
        if (touchId == -1 && Input.GetMouseButton(0))
        {
            pos = Input.mousePosition;
            return true;
        }

        if (touchId == -2 && Input.GetMouseButton(1))
        {
            pos = Input.mousePosition;
            return true;
        }

        for (int i = 0; i < Input.touchCount; i++)
        {
            var theTouch = Input.GetTouch(i);

            if (theTouch.fingerId == touchId)
            {
                pos = theTouch.position;
                return true;
            }
        }

        pos = Vector2.zero;
        return false;
    }

    /// <summary>
    /// A pointer counts as ended when its mouse button is up, or when no touch with its id is
    /// present, or when that touch's phase is Ended or Canceled.
    /// </summary>
    bool IsTouchEnd(int touchId)
    {
        if (touchId == -1 && Input.GetMouseButton(0))
        {
            return false;
        }

        if (touchId == -2 && Input.GetMouseButton(1))
        {
            return false;
        }

        for (int i = 0; i < Input.touchCount; i++)
        {
            var theTouch = Input.GetTouch(i);

            if (theTouch.fingerId == touchId &&
                theTouch.phase != TouchPhase.Canceled &&
                theTouch.phase != TouchPhase.Ended)
            {
                return false;
            }
        }

        return true;
    }
}
