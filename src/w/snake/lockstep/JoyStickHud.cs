/*
 * Drives an on-screen joystick from touch or left-mouse input and turns the drag direction into a
 * heading for WTerminal. Each OnUpdate first drops a tracked pointer that has ended, then may
 * claim a new one in the lower half of the screen on the stick's side, then moves the knob toward
 * it. mTouchId holds the one tracked finger id, -1 for the mouse, or INVALID_TOUCH_ID when idle.
 * ResetPosition runs on use, on the left/right setting event and when a touch ends; it places the
 * stick on its side and rebuilds the rectangle that free mode clamps to.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Zalvolio;

namespace w.snake.lockstep
{
    public class JoyStickHud : BattleHud
    {
        private RectTransform mJsTrans;
        private RectTransform mJsCenter;
        /// <summary>
        /// Largest knob displacement: base width minus knob width, e.g. 200 - 80 = 120.
        /// </summary>
        private float mMaxOffset;

        /// <summary>
        /// Area a free-mode stick may be moved to, as x, y, width, height; rebuilt by
        /// ResetPosition.
        /// </summary>
        private Rect mFreeRT = new Rect();

        private Image mUpImg;
        private Image mDownImg;
        private Canvas mCanvas;

        /// <summary>
        /// True when JoyStickLeftRight is 1; it mirrors the stick and the half of the screen that
        /// can start a drag.
        /// </summary>
        private bool switchedLeftRight;
        private Vector3 mJsOriginPos = Vector3.zero;
        private Vector3 mCenterTargPos = Vector3.zero;   // 摇杆摇动时，记录的起始点
        private Vector3 mJsLockPos = Vector3.zero;       // 摇杆摇动时，冻结的摇杆位置

        /// <summary>
        /// Sentinel for no tracked pointer; it must differ from -1 and -2, which GetTouchPos reads
        /// as mouse buttons.
        /// </summary>
        private int INVALID_TOUCH_ID = -100;
        /// <summary>
        /// Starts at the sentinel, so nothing is tracked before the first touch.
        /// </summary>
        private int mTouchId = -100;

        private Zalvolio.Data mData;

        public JoyStickHud(GameObject go)
            : base(go)
        {
            mJsTrans = gameObject.transform.Find("JoyStick") as RectTransform;
            mCanvas = go.GetComponent<Canvas>();
            // Captured once, before ResetPosition moves the stick, so the mirrored position is
            // computed from the original placement and not from an earlier mirror.
            mJsOriginPos = mJsTrans.position;
        }

        public override BattleHud.HudType GetHudType()
        {
            return HudType.JoyStick;
        }

        protected override void OnUse()
        {
            base.OnUse();

            mData = Manager.Get<Data>();

            // Child lookups are cached on first use; mMaxOffset is computed here because it needs
            // both sizes.
            if (mJsCenter == null)
            {
                mJsCenter = gameObject.transform.Find("JoyStick/Center") as RectTransform;
                mMaxOffset = mJsTrans.sizeDelta.x - mJsCenter.sizeDelta.x;
            }

            if (mUpImg == null)
            {
                mUpImg = mJsCenter.transform.Find("Up").GetComponent<Image>();
            }

            if (mDownImg == null)
            {
                mDownImg = mJsCenter.transform.Find("Down").GetComponent<Image>();
            }

            // Each use starts idle: knob centred, Up image shown, Down image hidden.
            mJsCenter.localPosition = Vector2.zero;
            mCenterTargPos = Vector2.zero;
            mUpImg.enabled = true;
            mDownImg.enabled = false;

            // listen settings event
            Manager.Get<EventManager>().AddListen(EC.JoystickLeftRight, OnSettingChanged);

            // ResetPosition uses mJsCenter, so it has to run after the lookups above.
            ResetPosition();
        }

        protected override void OnRelease()
        {
            base.OnRelease();

            // stop listening settings event
            Manager.Get<EventManager>().RemoveListen(EC.JoystickLeftRight, OnSettingChanged);
        }

        protected override void OnUpdate(float dt)
        {
            // Mode 2 hides the HUD and skips all input; before OnUse sets mData the HUD is also
            // hidden.
            if (!CheckEnabled())
                return;
            
            base.OnUpdate(dt);

            // Ending is checked before claiming, so a pointer released this frame frees the slot
            // and another touch can be claimed in the same update.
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
                // If the tracked pointer can't be read this frame, the update stops here and the
                // knob keeps its previous placement.
                if (!GetTouchPos(mTouchId, out pos))
                    return;

                OnTouchChanged(pos);
            }

            // The knob is placed only through mCenterTargPos; writing only on change avoids
            // setting the RectTransform every frame.
            if (mJsCenter.localPosition != mCenterTargPos)
            {
                mJsCenter.localPosition = mCenterTargPos;
            }
        }

        protected override void OnRefresh()
        {
            base.OnRefresh();
        }

        private bool IsFree()
        {
            // Mode 1 is the free mode, where OnTouchBegin moves the whole stick to the touch.
            return mData != null && mData.Settings.JoyStickMode == 1;
        }

        private bool CheckEnabled()
        {
            if (mData != null && mData.Settings.JoyStickMode != 2)
            {
                if(!gameObject.activeSelf)
                    gameObject.SetActive(true);
                return true;
            }
            if (gameObject.activeSelf)
                gameObject.SetActive(false);
            return false;
        }

        private void OnSettingChanged(Zalvolio.Event e)
        {
            ResetPosition();
        }

        private void ResetPosition()
        {
            mJsCenter.localPosition = Vector3.zero;

            // compute free pos range
            float width = mJsTrans.sizeDelta.x * mCanvas.scaleFactor;
            float height = mJsTrans.sizeDelta.y * mCanvas.scaleFactor;
            switchedLeftRight = Manager.Get<Data>().Settings.JoyStickLeftRight == 1;
            if (switchedLeftRight)
            {
                Vector3 v = new Vector3(Screen.width - mJsOriginPos.x, mJsOriginPos.y, mJsOriginPos.z);
                mJsTrans.position = v;
                // Mirrored free area; with a 1920x1080 screen and a 200x200 stick at scale factor
                // 1 it spans x 1060..1780 and y 140..540.
                mFreeRT.Set(Screen.width * 0.5f + width * 0.5f, height * 0.7f, Screen.width * 0.5f - width * 1.2f, Screen.height * 0.5f - height * 0.7f);
            }
            else
            {
                mJsTrans.position = mJsOriginPos;
                // With the same screen and stick this spans x 140..1100 and y 140..680.
                mFreeRT.Set(width * 0.7f, height * 0.7f, Screen.width * 0.5f, Screen.height * 0.5f);
            }
        }

        private void OnTouchBegin()
        {
            // The Down image marks a held stick.
            mUpImg.enabled = false;
            mDownImg.enabled = true;
            // Fixed mode keeps the base in place and only recentres the knob.
            if (!IsFree())
            {
                mCenterTargPos = Vector2.zero;
                mJsCenter.localPosition = mCenterTargPos;
            }
            else    // free model
            {
                Vector2 pos;
                if (GetTouchPos(mTouchId, out pos))
                {
                    // Free mode moves the base to the touch point, clamped into mFreeRT so it
                    // stays in its half.
                    pos.x = Mathf.Clamp(pos.x, mFreeRT.xMin, mFreeRT.xMax);
                    pos.y = Mathf.Clamp(pos.y, mFreeRT.yMin, mFreeRT.yMax);
                    mJsTrans.position = pos;
                    mCenterTargPos = Vector2.zero;
                    mJsCenter.localPosition = mCenterTargPos;
                }
            }
            
        }

        private void OnTouchChanged(Vector2 pos)
        {
            // Offset from the stick base's position to the pointer.
            Vector2 offset = pos - (Vector2)mJsTrans.position;
            
            float mag = offset.magnitude;
            // Dead zone: less than half a unit of offset leaves the knob and the heading
            // unchanged.
            if (mag < 0.5)
                return;

            // Capped at mMaxOffset and then used directly as the knob's local position.
            offset = Vector2.ClampMagnitude(offset, mMaxOffset);
            mCenterTargPos = offset;

            // Atan2 gives -180..180 degrees; negatives are shifted into 0..360, e.g. straight down
            // (0,-1) gives -90 and then 270.
            float angle = Mathf.Atan2(offset.y, offset.x) * Mathf.Rad2Deg;
            if (angle < 0f)
                angle += 360f;

            if (WTerminal.inst != null)
            {
                // The heading is snapped to a multiple of 3 degrees: 44 becomes 45 (44/3 ≈ 14.67
                // rounds to 15), and 359 becomes 360 rather than 0.
                int angleNotSlowDown = Mathf.RoundToInt(angle / 3) * 3;
                WTerminal.inst.SetAngle(angleNotSlowDown);
            }
        }

        private void OnTouchEnd()
        {
            // ResetPosition also returns a free-mode stick to its home position.
            ResetPosition(); 
            mCenterTargPos = Vector2.zero;
            mUpImg.enabled = true;
            mDownImg.enabled = false;
        }

        private bool CheckPointValid(Vector2 p)
        {
            // Only the bottom half on the stick's side can start a drag; the comparisons are
            // strict, so points exactly on the centre lines don't count.
            if (switchedLeftRight)
                return p.x > Screen.width * 0.5 && p.y < Screen.height * 0.5f;
            else
                return p.x < Screen.width * 0.5 && p.y < Screen.height * 0.5f;
        }

        private bool CheckTouches()
        {
            // Only one pointer is tracked at a time.
            if (mTouchId != INVALID_TOUCH_ID)
                return false;

            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    // Ended or canceled touches are skipped, so a lifting finger is not claimed.
                    if (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                    {
                        if (CheckPointValid(touch.position))
                        {
                            // Touches over another UI element are left to that element.
                            if(!EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                            {
                                mTouchId = touch.fingerId;
                                return true;
                            }
                        }
                    }
                }
            }
            else if (Input.GetMouseButtonDown(0))
            {
                // The mouse is checked only when there are no touches, and only on the frame the
                // left button goes down; it is tracked as id -1.
                if (CheckPointValid(Input.mousePosition))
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

        private bool GetTouchPos(int touchId, out Vector2 pos)
        {
            // Ids -1 and -2 read the left and right mouse buttons while held; any other id is
            // looked up among the current touches by fingerId.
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
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    if (touch.fingerId == touchId)
                    {
                        pos = touch.position;
                        return true;
                    }
                }
            }
            // Pointer not found or button released: returns false with a zero position.
            pos = Vector2.zero;
            return false;
        }
        private bool IsTouchEnd(int touchId)
        {
            // Mouse ids count as ended once their button is no longer held.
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
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    if (touch.fingerId == touchId)
                    {
                        if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                            return true;
                        return false;
                    }
                }
            }
            // A finger id that is no longer among the touches counts as ended, so a vanished touch
            // can't stay tracked.
            return true;
        }
    }
}
