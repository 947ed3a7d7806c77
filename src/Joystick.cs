/*
 * Turns one bound touch, or the left mouse button when no touches exist, into a steering direction
 * from its offset to the joystick background. Update releases a finished touch, binds a new one
 * through CheckTouches, reads its position through GetTouchPos and routes it through OnTouchBegin,
 * OnTouchChanged and OnTouchEnd. The offset is clamped to a knob radius for display and drives
 * local prediction or the single-player snake. A move message goes out only when the quantized
 * angle changes. Reset rebuilds layout from settings (fixed or floating stick, left/right swap)
 * and runs again on setting and game-mode events.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using Protocol;

using EventSystem = UnityEngine.EventSystems.EventSystem;
using w.snake.lockstep;

public class Joystick : MonoBehaviour
{
    public GameObject joyStick;

    public GameObject bkg;

    public Image up;
    public Image down;
		
    //drag control
    float move_range = 60;

    /// <summary>
    /// Accumulates frame time while control is allowed and drops back to zero only when a move
    /// message is actually sent.
    /// </summary>
    public float mCurTimer = 0f; //输入计时器
    public Vector2 cur_dir = Vector2.zero;

    /// <summary>
    /// Fraction of screen width where a new touch may grab the stick, measured from the left edge,
    /// or from the right edge when sides are swapped.
    /// </summary>
    public float horizontalValidTouchPercent = 0.5f;

    /// <summary>
    /// Percentages bounding where a floating stick may be placed; Awake clamps them to 0..1.
    /// </summary>
    public float leftBorderPercent = 0.1f;
    public float rightBorderPercent = 0.6f;
    public float topBorderPercent = 0.5f;
    public float bottomBorderPercent = 0.1f;

    /// <summary>
    /// Pixel bounds computed in Reset from the percentages; OnTouchBegin clamps a floating
    /// background into them.
    /// </summary>
    int leftBorder;
    int rightBorder;
    int topBorder;
    int bottomBorder;

    /// <summary>
    /// originX keeps the unswapped rest X so Reset can mirror it afresh each time instead of
    /// mirroring an already mirrored value.
    /// </summary>
    Vector3 origin_pos;
    float originX;

    RectTransform centerRT;

    /// <summary>
    /// Sentinel for no bound touch; -1 stands for the left mouse button and -2 for the right one in
    /// the lookup methods.
    /// </summary>
    int INVALID_TOUCH_ID = -100;
    int mTouchId = -100;

    /// <summary>
    /// Last quantized angle sent; 0 matches the rightward default direction that Reset restores.
    /// </summary>
    int lastAngle = 0;

    Canvas canvas;

    Zalvolio.EventManager eventMgr;

    WBattleNetHandler net;

    Zalvolio.Data data;

    ZennemexMgr zennemexMgr;

    /// <summary>
    /// Managers are fetched again every time the component is enabled, so Reset and OnTouchChanged
    /// see current instances.
    /// </summary>
    void OnEnable()
    {
        zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
        data = Zalvolio.Manager.Get<Zalvolio.Data>();
    }

    void Awake()
    {
        centerRT = transform as RectTransform;

        eventMgr = Zalvolio.Manager.Get<Zalvolio.EventManager>();
        eventMgr.AddListen(EventId.EnterWatchGameMode, OnEnterWatchGameMode, this);
        eventMgr.AddListen(EventId.EnterNormalGameMode, OnEnterNormalGameMode, this);
        eventMgr.AddListen(EventId.EnterIslandMode, OnEnterNormalGameMode, this);

        horizontalValidTouchPercent = Mathf.Clamp01(horizontalValidTouchPercent);

        leftBorderPercent = Mathf.Clamp01(leftBorderPercent);
        // Left and bottom are clamped first because they serve as the lower bounds for right and
        // top.
        rightBorderPercent = Mathf.Clamp(rightBorderPercent, leftBorderPercent, 1);
        bottomBorderPercent = Mathf.Clamp01(bottomBorderPercent);
        topBorderPercent = Mathf.Clamp(topBorderPercent, bottomBorderPercent, 1);

        zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();
    }

    // Use this for initialization
    void Start()
    {
        origin_pos = bkg.transform.position;
        originX = origin_pos.x;
        canvas = GetComponentInParent<Canvas>();
        //adjust rate
        move_range *= canvas.scaleFactor;

        eventMgr.AddListen(EventId.JoystickModeSettingChanged, OnSettingChanged, this);
        eventMgr.AddListen(EventId.LeftRightSwitchSettingChanged, OnSettingChanged, this);

        // Reset reads canvas and originX, so it has to run after they are set above.
        Reset();

        // When no battle handler is registered, net stays null and SendInputMessage sends nothing.
        if (Zalvolio.Manager.Contains<WBattleNetHandler>())
        {
            net = Zalvolio.Manager.Get<WBattleNetHandler>();
        }
    }

    void OnDestroy()
    {
        eventMgr.RemoveListen(EventId.JoystickModeSettingChanged, OnSettingChanged);
        eventMgr.RemoveListen(EventId.LeftRightSwitchSettingChanged, OnSettingChanged);
        joyStick = null;
        bkg = null;
        up = null;
        down = null;
        canvas = null;
    }

    /// <summary>
    /// Mode 2 hides the stick. Any other mode shows it, restores the rightward direction, places
    /// the rest position, recomputes bounds and, with local prediction, turns the main player to
    /// angle 0. A bound touch is always released at the end so the knob visuals return to idle.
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
            down.enabled = false;
            cur_dir.x = 1; cur_dir.y = 0;
            cur_dir.Normalize();
            lastAngle = 0;
            // Mirroring example: canvas width 1920 and originX 200 give 1720 when sides are
            // swapped.
            float originXPos = PlayerManager.IsJoystickSwitchLeftRight() ? (canvas.pixelRect.width - originX) : originX;

            origin_pos.x = originXPos;
            bkg.transform.position = origin_pos;

            //region specify
            int screenWidth = Screen.width;
            int screenHeight = Screen.height;
            // Screen Y grows upward: with height 1080, top 0.5 gives 540 and bottom 0.1 gives 108.
            topBorder = (int)(screenHeight * (1 - topBorderPercent));
            bottomBorder = (int)(screenHeight * bottomBorderPercent);
            // With sides swapped the percentages trade roles, so width 1920, left 0.1 and right
            // 0.6 give bounds 1152..1728 instead of 192..768.
            if (PlayerManager.IsJoystickSwitchLeftRight())
            {
                leftBorder = (int)(screenWidth * rightBorderPercent);
                rightBorder = (int)(screenWidth * (1 - leftBorderPercent));
            }
            else
            {
                leftBorder = (int)(screenWidth * leftBorderPercent);
                rightBorder = (int)(screenWidth * (1 - rightBorderPercent));
            }

            if (GameData.Instance.useLocalPredict)
            {
                ZennemexUnit mainPlayer = zennemexMgr.GetMainPlayer();
                if (mainPlayer != null)
                {
                    mainPlayer.Turn(DataManager.Instance.expectFrame, 0, mainPlayer.curLevel, mainPlayer.isLocalAcc, false, false, false,
                             ZennemexUnit.MoveFlag.MF_VIEW);
                }

            }
        }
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
        Reset();
    }

    // Update is called once per frame
    void Update()
    {
        // While control is disallowed, the timer is frozen and any bound touch stays bound.
        if (PlayerManager.Instance == null || !PlayerManager.Instance.CanControl)
            return;

        mCurTimer += Time.deltaTime;

        //已经绑定点，且点已经停下来，停止绑定
        if (mTouchId != INVALID_TOUCH_ID && IsTouchEnd(mTouchId))
        {
            mTouchId = INVALID_TOUCH_ID;
            OnTouchEnd();
        }

        //没有绑定点，寻找键按下
        if (mTouchId == INVALID_TOUCH_ID && CheckTouches())
        {
            OnTouchBegin();
        }

        //  Update DirControl
        if (mTouchId != INVALID_TOUCH_ID)
        {
            Vector2 pos;
            // If the bound position can't be read this frame, the knob and direction keep their
            // last values.
            if (!GetTouchPos(mTouchId, out pos))
                return;

            OnTouchChanged(pos);
        }
    }

    void SendInputMessage()
    {
        if (net != null)
        {
            net.SendMoveNtf((byte)lastAngle);
            mCurTimer = 0;
        }
    }

    /// <summary>
    /// With width 1920 and percent 0.5, a touch must have x &lt; 960, or x &gt; 960 when sides are
    /// swapped.
    /// </summary>
    bool CheckPointValid(Vector2 p)
    {
        if (PlayerManager.IsJoystickSwitchLeftRight())
        {
            return p.x > Screen.width * (1 - horizontalValidTouchPercent);
        }
        return p.x < Screen.width * horizontalValidTouchPercent;
    }

    void OnTouchBegin()
    {
        // Mode 0 keeps the background at rest; other modes move it under the touch, clamped into
        // the border rectangle.
        if (data.Settings.JoyStickMode == 0)
        {
            bkg.transform.position = origin_pos;
        }
        else
        {
            Vector2 pos;
            if (GetTouchPos(mTouchId, out pos))
            {
                float new_x = Mathf.Clamp(pos.x, leftBorder, rightBorder);
                float new_y = Mathf.Clamp(pos.y, bottomBorder, topBorder);
                bkg.transform.position = new Vector3(new_x, new_y, origin_pos.z);
            }
        }

        up.enabled = false;
        down.enabled = true;
    }

    void OnTouchChanged(Vector2 pos)
    {
        Vector2 p = pos - (Vector2)bkg.transform.position;

        float length = p.magnitude;
        // Offsets under half a pixel are skipped so no direction is built from a near-zero vector.
        if (length < 0.5)
            return;

        // With move_range 120, an offset (300, 0) puts the knob at center + (120, 0), while the
        // direction still comes from the full offset.
        if (length > move_range)
        {
            p.Normalize();
            centerRT.position = (Vector2) bkg.transform.position + p * move_range;
        }
        else
        {
            centerRT.position = pos;
        }

        // Game mode 2 steers the single-player snake directly with the normalized offset.
        if (GameData.Instance.GameMode == 2)
        {
            if (SPGame.TheGame != null && SPGame.TheGame.SnakeMgr != null)
            {
                if (SPGame.TheGame.SnakeMgr.MainSnake != null)
                {
                    SPGame.TheGame.SnakeMgr.MainSnake.SetTargetDir(p.normalized);
                    eventMgr.Dispatch(EventId.MoveTargetDie);
                }
            }
        }

        //  ===============================
        //  DirControl map
        //  ===============================
        if (zennemexMgr == null) return;

        cur_dir.x = p.x;
        cur_dir.y = p.y;
        cur_dir.Normalize();

        // The quantized angle is used for sending and change detection; the unclamped one feeds
        // local prediction.
        int angle = MotionState.DirectionToAngle(cur_dir.x, cur_dir.y);
        if (GameData.Instance.useLocalPredict)
        {
            float realAngle = MotionState.DirectionToAngleNoClamp(cur_dir.x, cur_dir.y);
            ZennemexUnit mainPlayer = zennemexMgr.GetMainPlayer();
            if (mainPlayer != null)
            {
                mainPlayer.Turn(DataManager.Instance.expectFrame, realAngle, mainPlayer.curLevel, mainPlayer.isLocalAcc, false, false, false,
                                 ZennemexUnit.MoveFlag.MF_VIEW);
            }

        }

        // If any condition fails, lastAngle keeps its old value, so the same change is sent on a
        // later frame when conditions allow.
        if (angle != lastAngle && zennemexMgr.isMainPlayerAlive && GameData.Instance.networkStatus != NetBattle.BATTLE_STATUS.BS_LOGIC_READY)
        {
            lastAngle = angle;
            SendInputMessage();
        }
    }

    /// <summary>
    /// Puts the background back at rest and the knob at its local origin, then shows the idle
    /// image.
    /// </summary>
    void OnTouchEnd()
    {
        bkg.transform.position = origin_pos;
        transform.localPosition = Vector3.zero;
        up.enabled = true;
        down.enabled = false;
    }



    /// <summary>
    /// Binds the first touch, in Input order, that is began, moved or stationary, inside the valid
    /// strip and not over a UI element.
    /// </summary>
    bool CheckTouches()
    {
        if (mTouchId != INVALID_TOUCH_ID)
            return false;

        int count = Input.touchCount;

        //if have touch
        if (count > 0)
        {
            for (int i = 0; i < count; i++)
            {
                Touch pressed_touch = Input.GetTouch(i);

                if (pressed_touch.phase == TouchPhase.Began || pressed_touch.phase == TouchPhase.Stationary || pressed_touch.phase == TouchPhase.Moved)
                {
                    if (CheckPointValid(pressed_touch.position) && !EventSystem.current.IsPointerOverGameObject(pressed_touch.fingerId))
                    {
                        mTouchId = pressed_touch.fingerId;
                        return true;
                    }
                }
            }
        }
        else  //pc debug
        {
            // The mouse path runs only when there are no touches and needs a press that starts
            // this frame.
            if (Input.GetMouseButtonDown(0) && CheckPointValid(Input.mousePosition) && !EventSystem.current.IsPointerOverGameObject(-1))
            {
                mTouchId = -1;
                return true;
            }
        }
        return false;
    }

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

        int count = Input.touchCount;
        for (int i = 0; i < count; i++)
        {
            Touch pressed_touch = Input.GetTouch(i);
            if (pressed_touch.fingerId == touchId)
            {
                pos = pressed_touch.position;
                return true;
            }
        }

        pos = Vector2.zero;
        return false;
    }

    /// <summary>
    /// A finger ends when its ID is missing from the current touches or its phase is Ended or
    /// Canceled; a mouse ID ends once its button is released.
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


        int count = Input.touchCount;
        for (int i = 0; i < count; i++)
        {
            Touch pressed_touch = Input.GetTouch(i);
            if (pressed_touch.fingerId == touchId)
            {
                if (pressed_touch.phase != TouchPhase.Canceled && pressed_touch.phase != TouchPhase.Ended)
                {
                    return false;
                }
            }
        }

        return true;
    }


}
