/*
 * Implements a floating arrow that steers the local snake when the joystick-mode setting is 2.
 * Each frame it tracks one finger or the left mouse button and turns the drag from a hidden anchor
 * into a heading rounded to 3 degrees, which it sends to the terminal. The arrow is drawn at the
 * canvas center offset by the drag and rotated to match. mTouchId holds the tracked pointer, with
 * -1 meaning the left mouse button. End is checked before begin, so a pointer freed in a frame can
 * be replaced in that same frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Zalvolio;

namespace w.snake.lockstep
{
    public class ArrowHud : BattleHud
    {
        /// <summary>
        /// Length of the drag vector a new touch starts with, so its first frame keeps the previous
        /// heading.
        /// </summary>
        private float mStartDistance = 5.0f;
        /// <summary>
        /// Drags longer than the 0.5 dead zone but shorter than this are stretched to this length.
        /// </summary>
        private float mMinDistance = 1f;
        /// <summary>
        /// Initial slide-back speed after release, in units per second; mHideMoveAcc lowers it each
        /// second, so from 600 it reaches zero after one second.
        /// </summary>
        private float mHideMoveSpeed = 600f;
        private float mHideMoveAcc = 600f;
        private float mCurHideMoveSpeed;

        private Image mImage;
        private Animation mAnim;
        private Canvas mCanvas;
        private Transform mTrans;
        /// <summary>
        /// Anchor the drag is measured from; set when a touch begins and when it ends.
        /// </summary>
        private Vector3 mOldPos = Vector3.zero;

        private Vector2 mCurDir = Vector2.zero;
        private Vector2 mOldDir = Vector2.zero;

        private Vector3 mOffset = new Vector3(0f, 0f, 0f);

        /// <summary>
        /// Sentinel for no tracked pointer; -1 and -2 stand for the left and right mouse buttons in
        /// GetTouchPos and IsTouchEnd.
        /// </summary>
        int INVALID_TOUCH_ID = -100;
        int mTouchId = -100;

        private Data mData;

        public ArrowHud(GameObject go) : base(go)
        {
            this.mCanvas = go.GetComponent<Canvas>();
            this.mTrans = go.transform.Find("arrow");

            this.mImage = this.mTrans.GetComponent<Image>();
            this.mAnim = this.mTrans.GetComponent<Animation>();

            mOldPos = mTrans.position;
            this.mCurDir.Set(1, 0);
        }

        public override HudType GetHudType()
        {
            return HudType.Arrow;
        }

        protected override void OnUse()
        {
            base.OnUse();
            mData = Manager.Get<Data>();

            mOldDir.Set(1, 0);
            // Parks the arrow off-screen and fully transparent until a drag makes it visible.
            SetJoyStickPosition(new Vector3(-100, -100, 0));
            mImage.color = new Color(mImage.color.r, mImage.color.g, mImage.color.b, 0);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        protected override void OnUpdate(float dt)
        {
            // Until OnUse sets mData this returns false, so the HUD hides itself and skips all
            // input handling.
            if (!CheckEnabled()) return;
            base.OnUpdate(dt);

            if (mTouchId != INVALID_TOUCH_ID && IsTouchEnd(mTouchId))
            {
                mTouchId = INVALID_TOUCH_ID;
                OnTouchEnd();
            }

            if (mTouchId == INVALID_TOUCH_ID && CheckTouches()) {
                OnTouchBegin();
            }

            if (mTouchId != INVALID_TOUCH_ID) {
                Vector2 pos;
                if (!GetTouchPos(mTouchId, out pos)) return;
                OnTouchChanged(pos);
            } else {
                // With no pointer, the arrow slides backward along its own rotation while its
                // speed drops by mHideMoveAcc per second.
                Vector3 deltaPos = new Vector3(-mCurHideMoveSpeed * Time.deltaTime, 0, 0);
                deltaPos = mTrans.localRotation * deltaPos;
                mTrans.localPosition += deltaPos;
                mCurHideMoveSpeed -= mHideMoveAcc * Time.deltaTime;
            }
        }

        Vector2 mLastTouchPos = Vector2.zero;
        protected override void OnRefresh()
        {
            base.OnRefresh();
        }
        bool CheckEnabled()
        {
            if (mData != null  && mData.Settings.JoyStickMode == 2) {
                if (!gameObject.activeSelf) {
                    gameObject.SetActive(true);
                }
                return true;
            }
            if (gameObject.activeSelf) {
                gameObject.SetActive(false);
            }
            return false;
        }
        void SetJoyStickPosition(Vector3 pos)
        {
            pos -= mOffset;
            mTrans.position = pos;
        }

        /// <summary>
        /// Converts a direction to a z rotation in degrees plus 180; e.g. (1, 0) gives 180 and (0,
        /// 1) gives 270.
        /// </summary>
        void ComputeLocalRotation(float x, float y)
        {
            float a = Mathf.Atan2(y, x) * 180f / Mathf.PI + 180f;
            mTrans.localEulerAngles = new Vector3(0f, 0f, a);
        }

        void OnTouchBegin()
        {
            Vector2 pos;
            if (GetTouchPos(mTouchId, out pos))
            {
                // Puts the anchor mStartDistance behind the touch along the last heading, so the
                // next OnTouchChanged sees that heading rather than a zero-length drag.
                var dir = mStartDistance * mCurDir;
                mOldPos = (Vector3)pos - new Vector3(dir.x, dir.y, 0f);

                SetJoyStickPosition(mCanvas.pixelRect.center + dir);
                ComputeLocalRotation(mCurDir.x, mCurDir.y);

                mAnim.Play("JoyStick_2_appear");
                mTrans.localPosition = Vector3.zero;
                mCurHideMoveSpeed = 0;
            }
        }

        void OnTouchChanged(Vector2 pos)
        {
            Vector3 deltaPos = (Vector3)pos - mOldPos;
            float dist = deltaPos.magnitude;
            // Drags under 0.5 units are ignored and the previous heading is kept.
            if(dist < 0.5) {
                return;
            }
            mCurDir = deltaPos.normalized;
            if (dist < mMinDistance)
            {
                deltaPos = mCurDir * mMinDistance;
            }

            float a = Mathf.Atan2(deltaPos.y,deltaPos.x) * Mathf.Rad2Deg;
            if(a < 0) {
                a += 360f;
            }
            if(WTerminal.inst != null) {
                // Snaps the heading to multiples of 3 degrees; e.g. 44 gives round(14.67) = 15, so
                // 45, and 359 gives 360.
                int aDeg = Mathf.RoundToInt(a / 3f) * 3;
                WTerminal.inst.SetAngle(aDeg);
                mOldDir = mCurDir;
            }

            var canvasPos = mCanvas.pixelRect.center;
            SetJoyStickPosition(new Vector3(canvasPos.x, canvasPos.y, 0) + deltaPos);
            ComputeLocalRotation(mCurDir.x, mCurDir.y);

            if (World.inst.mySnake != null)
            {
                // The arrow turns opaque and picks its boost or idle animation only in a frame
                // where the touch has not moved since the previous one.
                if ((mLastTouchPos - pos).magnitude < 0.001f)
                {
                    mImage.color = new Color(mImage.color.r, mImage.color.g, mImage.color.b, 1);

                    if (World.inst.mySnake.Acc) {
                        mAnim.Play("JoyStick_2_speed");
                    }
                    else {
                        mAnim.Play("JoyStick_2_noanim");
                    }
                }
            }

            mLastTouchPos = pos;
        }

        void OnTouchEnd()
        {
            mOldPos = mTrans.position;
            mAnim.Play("JoyStick_2_disappear");
            mCurHideMoveSpeed = mHideMoveSpeed;
        }

        bool CheckPointValid(Vector2 p)
        {
            return true;
        }

        /// <summary>
        /// Takes the first finger that is down and not over a UI element. The mouse is checked only
        /// when no finger is on the screen, and only in the frame its left button goes down.
        /// </summary>
        bool CheckTouches()
        {
            if (mTouchId != INVALID_TOUCH_ID) return false;

            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    var touch = Input.GetTouch(i);
                    if ( touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                    {
                        if (CheckPointValid(touch.position)&& !EventSystem.current.IsPointerOverGameObject(touch.fingerId))
                        {
                            mTouchId = touch.fingerId;
                            return true;
                        }
                    }
                }
            }
            else if (Input.GetMouseButtonDown(0) && CheckPointValid(Input.mousePosition) && !EventSystem.current.IsPointerOverGameObject())
            {
                mTouchId = -1;
                return true;
            }

            return false;
        }

        bool GetTouchPos(int touchId, out Vector2 pos)
        {
            // Mouse ids report the cursor while their button is held; otherwise the id is looked
            // up among current fingers, and false means the pointer is gone.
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
                    var touch = Input.GetTouch(i);
                    if(touch.fingerId == touchId) {
                        pos = touch.position;
                        return true;
                    }
                }
            }
            pos = Vector2.zero;
            return false;
        }

        /// <summary>
        /// True once the mouse button is released, or when the finger is missing or in the Ended or
        /// Canceled phase.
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
                for (int i = 0; i < Input.touchCount; i++)
                {
                    var touch = Input.GetTouch(i);

                    if (touch.fingerId == touchId)
                    {
                        if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
