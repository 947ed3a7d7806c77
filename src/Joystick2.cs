/*
 * Drives an on-screen joystick that follows one claimed touch or the left mouse button and turns
 * the drag into a heading for the main player. Each Update first frees an ended touch, then claims
 * a new one through CheckTouches, then either applies the drag in OnTouchChanged or, with no
 * touch, slides the stick away. The drag is measured from a pivot, old_pos, and its direction
 * rotates the stick, turns the locally predicted player, steers the snake in game mode 2, and goes
 * to the server as an angle when it changes. Reset enables the stick only for joystick mode 2.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Zalvolio;
using PbProtocol;

public class Joystick2 : MonoBehaviour
{
    /// <summary>
    /// Distance behind a new touch, along the current direction, at which the pivot is placed, so
    /// the stick starts out pointing along cur_dir.
    /// </summary>
    public float StartDistance = 5.0f;
    /// <summary>
    /// Shortest offset from the canvas centre at which the stick is drawn; shorter drags are
    /// stretched to this length along the same direction.
    /// </summary>
    public float MinDistance = 1.0f;
    public Image accBtn;
    /// <summary>
    /// Starting speed, in local units per second, of the slide after release; hideMoveAcc is taken
    /// off it every second.
    /// </summary>
    public float hideMoveSpeed = 600;
    public float hideMoveAcc = 600;
    private Animation anim;

    float curHideMoveSpeed = 0.0f;
    /// <summary>
    /// Pivot that drags are measured from: set behind the touch on begin, and set to the stick's
    /// own position on release.
    /// </summary>
    Vector3 old_pos = Vector3.zero;
    Vector2 cur_dir = Vector2.zero;
    Vector2 old_dir = Vector2.zero;
    /// <summary>
    /// Touch id sentinels: -100 means no pointer is tracked, -1 is the left mouse button and -2 the
    /// right.
    /// </summary>
    int INVALID_TOUCH_ID = -100;
    int mTouchId = -100;
    Vector3 offset = new Vector3(0,0,0);
    Canvas canvas;
    /// <summary>
    /// Position from the previous OnTouchChanged call, used to tell whether the finger is standing
    /// still.
    /// </summary>
    Vector2 last_touch_pos = Vector2.zero;
    Image img;

    /// <summary>
    /// Seconds since the last move message; Update adds to it and SendInputMessage zeroes it.
    /// </summary>
    public float mCurTimer = 0;
    /// <summary>
    /// Last angle sent to the server; a new message goes out only when the angle differs from it.
    /// </summary>
    int lastAngle = 0;

    private WBattleNetHandler net;

    Data data;
    ZennemexMgr zennemexMgr;

    /// <summary>
    /// Unity runs OnEnable before Start, so data is already set when Start calls Reset.
    /// </summary>
    private void OnEnable()
    {
        zennemexMgr = Manager.Get<ZennemexMgr>();
        data = Manager.Get<Data>();
    }

    // Use this for initialization
    void Awake()
    {
        // Watch mode hides the stick, while entering normal mode or leaving watch mode rebuilds it
        // through Reset.
        Manager.Get<EventManager>().AddListen(EventId.EnterWatchGameMode, OnEnterWatchGameMode, this);
        Manager.Get<EventManager>().AddListen(EventId.EnterNormalGameMode, OnEnterNormalGameMode, this);
        Manager.Get<EventManager>().AddListen(EventId.LeaveWatchGameMode, OnEnterNormalGameMode, this);

        zennemexMgr = Manager.Get<ZennemexMgr>();
    }

    void Start()
    {
        canvas = GetComponentInParent<Canvas>();
        if (Manager.Contains<WBattleNetHandler>())
        {
            net = Manager.Get<WBattleNetHandler>();
        }
        Reset();
        Manager.Get<EventManager>().AddListen(EventId.GameSetttingChanged, OnSettingChanged, this);
        offset = Vector3.zero;
    }

    void OnDestroy()
    {
        accBtn = null;
        anim = null;
        canvas = null;
        img = null;
    }

    void OnSettingChanged(Zalvolio.Event e)
    {
        Reset();
    }

    /// <summary>
    /// Outside joystick mode 2 this only deactivates the object. In mode 2 it re-reads the
    /// components, points cur_dir right at (1,0), turns the predicted player to angle 0, parks the
    /// stick at (-100,-100) and makes the arrow transparent.
    /// </summary>
    void Reset()
    {
        if (data.Settings.JoyStickMode != 2)
        {
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);

            img = GetComponent<Image>();
            anim = GetComponent<Animation>();
            old_pos = gameObject.transform.position;
            lastAngle = 0;
            cur_dir.x = 1.0f;
            cur_dir.y = 0.0f;
            cur_dir.Normalize();

            if (GameData.Instance.useLocalPredict)
            {
                ZennemexUnit main_player = zennemexMgr.GetMainPlayer();
                if (main_player != null)
                {
                    main_player.Turn(DataManager.Instance.expectFrame, 0.0f, main_player.curLevel, main_player.isLocalAcc, false, false, false, ZennemexUnit.MoveFlag.MF_VIEW);
                }
            }
            SetJoyStickPosition(new Vector3(-100.0f, -100.0f, 0.0f));
            HideArrow();
        }
    }

    void Update()
    {
        if (PlayerManager.Instance == null)
            return;
        if (!PlayerManager.Instance.CanControl)
            return;
        mCurTimer += Time.deltaTime;

        // Ending is checked first, so a finger released this frame frees the slot and another
        // touch can be claimed in the same Update.
        if (mTouchId != INVALID_TOUCH_ID)
        {
            if (IsTouchEnd(mTouchId))
            {
                mTouchId = INVALID_TOUCH_ID;
                OnTouchEnd();
            }
        }

        if (mTouchId == INVALID_TOUCH_ID)
        {
            if (CheckTouches())
            {
                OnTouchBegin();
            }
        }

        if (mTouchId != INVALID_TOUCH_ID)
        {
            Vector2 pos;
            // If the tracked pointer cannot be found this frame, both dragging and the slide-away
            // are skipped.
            if (!GetTouchPos(mTouchId, out pos))
            {
                return;
            }
            OnTouchChanged(pos);
        }
        else
        {
            // With no touch the stick moves along its local negative x axis. The extra half turn
            // in ComputeLocalRotation makes this the last drag direction, and the speed drops by
            // hideMoveAcc each second.
            Vector3 distanceVec = new Vector3(-curHideMoveSpeed * Time.deltaTime, 0, 0);
            distanceVec = transform.localRotation * distanceVec;
            transform.localPosition = transform.localPosition + distanceVec;
            curHideMoveSpeed = curHideMoveSpeed - hideMoveAcc * Time.deltaTime;
        }
    }

    void SendInputMessage()
    {
        if (net != null)
        {
            // The angle goes out as a single byte; nothing is sent when no WBattleNetHandler was
            // registered at Start.
            net.SendMoveNtf((byte)lastAngle);
            mCurTimer = 0;
        }
    }

    public void ShowArrow()
    {
        // Only the alpha changes, so the arrow keeps its colour.
        img.color = new Color(img.color.r, img.color.g, img.color.b, 1f);
    }

    public void HideArrow()
    {
        img.color = new Color(img.color.r, img.color.g, img.color.b, 0f);
    }

    void ComputeLocalRotation(float x, float y)
    {
        // Direction (0,1) gives 90 degrees plus 180, so 270; direction (1,0) gives 180. The added
        // half turn points the sprite's negative x axis along the drag.
        float angle = Mathf.Atan2(y, x) * 180 / 3.1415927f + 180.0f;
        transform.localEulerAngles = new Vector3(0.0f, 0.0f, angle);
    }

    /// <summary>
    /// Returns true when the point lies outside accBtn's sprite rectangle, measured from the
    /// button's position shifted by half the sprite size, so presses on that button do not grab the
    /// stick.
    /// </summary>
    private bool CheckPointValid(Vector3 p)
    {
        p -= accBtn.transform.position;
        p.x += accBtn.sprite.rect.width * 0.5f;
        p.y += accBtn.sprite.rect.height * 0.5f;

        return !accBtn.sprite.rect.Contains(new Vector2(p.x, p.y));
    }

    protected void OnEnterWatchGameMode(Zalvolio.Event evt)
    {
        gameObject.SetActive(false);
    }

    protected void OnEnterNormalGameMode(Zalvolio.Event evt)
    {
        Reset();
    }

    void OnTouchBegin()
    {
        Vector2 pos;
        if (GetTouchPos(mTouchId, out pos))
        {
            // The pivot goes StartDistance behind the touch along cur_dir, so the first drag keeps
            // the previous heading. With StartDistance 5 and cur_dir (1,0), a touch at (200,300)
            // gives old_pos (195,300).
            Vector2 distanceVec = StartDistance * cur_dir;
            old_pos = pos - new Vector2(distanceVec.x, distanceVec.y);
            SetJoyStickPosition(canvas.pixelRect.center + distanceVec);
            ComputeLocalRotation(cur_dir.x, cur_dir.y);
            anim.Play("JoyStick_2_appear");
            gameObject.transform.localPosition = Vector3.zero;
            // Clearing the speed stops any slide left over from the last release.
            curHideMoveSpeed = 0.0f;
        }
    }

    void OnTouchChanged(Vector2 pos)
    {
        Vector3 cur_pos = new Vector3(pos.x, pos.y, 0.0f);
        // With old_pos (100,100) and pos (103,104), the drag is (3,4) with length 5, and cur_dir
        // becomes (0.6,0.8).
        Vector3 distanceVec = (Vector3)pos - old_pos;
        var dis = distanceVec.magnitude;
        // Near-zero drags return early, so cur_dir is never normalised from a tiny vector and
        // last_touch_pos is not updated.
        if (dis < 0.001f)
            return;
        cur_dir.x = distanceVec.x;
        cur_dir.y = distanceVec.y;
        cur_dir.Normalize();
        // Short drags keep their direction but are lengthened to MinDistance, so the drawn stick
        // never sits on the centre.
        if(dis < MinDistance)
        {
            distanceVec = cur_dir * MinDistance;
        }
        // In game mode 2 the main snake is steered directly with the drag direction.
        if(GameData.Instance.GameMode == 2)
        {
           if( SPGame.TheGame != null
            && SPGame.TheGame.SnakeMgr != null
            && SPGame.TheGame.SnakeMgr.MainSnake != null)
                SPGame.TheGame.SnakeMgr.MainSnake.SetTargetDir(distanceVec.normalized);
        }

        if (zennemexMgr == null)
            return;

        // The clamped angle feeds the network message, while the unclamped one below drives the
        // locally predicted turn.
        int angle = MotionState.DirectionToAngle(cur_dir.x, cur_dir.y);

        if (zennemexMgr != null)
        {
            //本地预测貌似这里才是最准的偏角度
            if (GameData.Instance.useLocalPredict)
            {
                float preangle = MotionState.DirectionToAngleNoClamp(cur_dir.x, cur_dir.y);
                ZennemexUnit main_player = zennemexMgr.GetMainPlayer();
                if (main_player != null)
                {
                    main_player.Turn(DataManager.Instance.expectFrame, preangle, main_player.curLevel, main_player.isLocalAcc,
                        false, false, false,ZennemexUnit.MoveFlag.MF_VIEW );
                }
            }
        }
        // A move message goes out only when the angle differs from the last one sent, the main
        // player is alive, the direction changed and network status is not 1. lastAngle and
        // old_dir are updated only in that case.
        if ((!Mathf.Approximately(angle, lastAngle)) && (zennemexMgr.isMainPlayerAlive) && (cur_dir != old_dir)
            && cur_dir.magnitude > 0.0001 && GameData.Instance.networkStatus != 1)
        {
            lastAngle = angle;
            SendInputMessage();
            old_dir.x = cur_dir.x;
            old_dir.y = cur_dir.y;
        }
        // The stick is drawn at the canvas centre plus the possibly stretched drag, not under the
        // finger.
        Vector2 center = canvas.pixelRect.center;
        SetJoyStickPosition(new Vector3(center.x, center.y, 0.0f) + distanceVec);
        ComputeLocalRotation(cur_dir.x, cur_dir.y);

        var main = zennemexMgr.GetMainPlayer();
        if (main != null)
        {
            // These steps run only when the touch has not moved since the previous call. The arrow
            // then shows, the speed or plain clip plays according to the accelerate status bit,
            // and the player's MoveDir is set.
            if ((last_touch_pos - pos).magnitude < 0.001)
            {
                ShowArrow();
                if (((uint)main.baseInfo.chStatusFlag & (uint)Protocol.SnakeStatusFlag.ED_ACCELERATE_STATUS) != 0)
                {
                    // Each clip plays only if the Animation component has it.
                    if (anim.GetClip("JoyStick_2_speed")) anim.Play("JoyStick_2_speed");
                }
                else if (((uint)main.baseInfo.chStatusFlag & (uint)Protocol.SnakeStatusFlag.ED_ACCELERATE_STATUS) == 0)
                {
                    if (anim.GetClip("JoyStick_2_noanim"))
                    {
                        anim.Play("JoyStick_2_noanim");
                    }

                }

                main.MoveDir = cur_dir;
            }
        }
        last_touch_pos = pos;
    }

    void SetJoyStickPosition(Vector3 pos) {
        // Start sets offset to zero, so positions are used as given.
        pos -= offset;
        gameObject.transform.position = pos;
    }

    void OnTouchEnd()
    {
        // On release the stick's current position becomes the new pivot, and the slide-away starts
        // at hideMoveSpeed.
        old_pos = gameObject.transform.position;
        anim.Play("JoyStick_2_disappear");
        curHideMoveSpeed = hideMoveSpeed;
    }

    /// <summary>
    /// Claims the first touch that is beginning, moving or stationary, lies outside accBtn and is
    /// not over a UI element, and stores its fingerId. With no touches, a left-button press claims
    /// id -1. Id -2 is never claimed here.
    /// </summary>
    bool CheckTouches() {
        if (mTouchId != INVALID_TOUCH_ID)
        {
            return false;
        }
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                {
                    if (CheckPointValid(touch.position) && !EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                    {
                        mTouchId = touch.fingerId;
                        return true;
                    }
                }
            }
        }
        else if (Input.GetMouseButtonDown(0))
        {
            if (CheckPointValid(Input.mousePosition) && !EventSystem.current.IsPointerOverGameObject())
            {
                mTouchId = -1;
                return true;
            }
        }
        return false;
    }

    bool GetTouchPos(int touchId, out Vector2 pos)
    {
        // Ids -1 and -2 read the mouse position while their button is held; any other id is looked
        // up among the current touches.
        if (touchId == -1 && Input.GetMouseButton(0))
        {
            pos = Input.mousePosition;
            return true;
        }
        else if (touchId == -2 && Input.GetMouseButton(1))
        {
            pos = Input.mousePosition;
            return true;
        }
        else
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.fingerId == touchId)
                {
                    pos = touch.position;
                    return true;
                }
            }
        }
        pos = Vector2.zero;
        return false;
    }

    /// <summary>
    /// A touch counts as ended once it is released, cancelled or no longer listed; the mouse ids
    /// end when their button is up.
    /// </summary>
    bool IsTouchEnd(int touchId)
    {
        if (touchId == -1 && Input.GetMouseButton(0))
        {
            return false;
        }
        else if (touchId == -2 && Input.GetMouseButton(1))
        {
            return false;
        }
        else
        {
            for (int i = 0; i < Input.touchCount; ++i)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.fingerId == touchId && touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
                {
                    return false;
                }
            }
        }
        return true;
    }
}
