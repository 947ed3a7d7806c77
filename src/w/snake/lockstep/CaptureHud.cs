/*
 * Runs the battle capture HUD: a button that takes a user screenshot and then flashes a localized
 * tip, and placement of that button by joystick side and battle mode. The constructor finds the
 * child objects, records the button's original layout, wires the click and two event listeners,
 * then places the button and parks the tip hidden. ResetPosition runs again on every settings
 * change. ShowTip drives the tip's slide with scheduled callbacks kept in two fields, so a new
 * slide cancels a running one.
 */
using System;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;
using System.Resources;
using Random = UnityEngine.Random;
using Vector2 = UnityEngine.Vector2;

namespace w.snake.lockstep
{
    public class CaptureHud : BattleHud
    {
        private Canvas canvas;
        private GameObject tipGO;
        private Text txtTip;

        /// <summary>
        /// Original and left-right flipped anchors, plus the original anchored position, read once
        /// in the constructor; ResetPosition restores or mirrors from these, so they must keep the
        /// prefab values.
        /// </summary>
        Vector2 orgCaptureBtnAnchorMin;
        Vector2 orgCaptureBtnAnchorMax;
        Vector2 flipCaptureBtnAnchorMin;
        Vector2 flipCaptureBtnAnchorMax;
        Vector2 orgAnchoredPos;

        Button btnCapture;

        /// <summary>
        /// Schedules of the slide-in and slide-out tweens; non-null only while that tween runs.
        /// </summary>
        private Schedule tipShowSchedule;
        private Schedule tipHideSchedule;

        public CaptureHud(GameObject go) : base(go)
        {
            // A canvas needs a GraphicRaycaster for its buttons to receive pointer clicks.
            Utils.AddMissingComponent<GraphicRaycaster>(gameObject);
            canvas = gameObject.GetComponent<Canvas>();

            tipGO = gameObject.transform.Find("Content/Tip").gameObject;
            txtTip = tipGO.transform.Find("TipText").GetComponent<Text>();

            ScreenCaptureManager captureManager = Manager.Get<ScreenCaptureManager>();

            btnCapture = gameObject.transform.Find("Content/BtnCapture").GetComponent<Button>();
            // Read before ResetPosition runs below, since it overwrites the anchors and position;
            // these are the only copy of the prefab layout.
            orgCaptureBtnAnchorMin = (btnCapture.transform as RectTransform).anchorMin;
            orgCaptureBtnAnchorMax = (btnCapture.transform as RectTransform).anchorMax;
            Vector2[] res = Util.FlipAnchorLR(orgCaptureBtnAnchorMin, orgCaptureBtnAnchorMax);
            flipCaptureBtnAnchorMin = res[0];
            flipCaptureBtnAnchorMax = res[1];
            orgAnchoredPos = (btnCapture.transform as RectTransform).anchoredPosition;
            // Once the capture completes, the callback plays the shutter sound and slides in the
            // localized captured tip.
            btnCapture.onClick.AddListener(()=> {
                string share = Manager.Get<LocalizationManager>().Get("C_CAPTURE_SHARE_TITLE_1");
                captureManager.Capture(ScreenCaptureManager.ECapturedTextureType.User, share, 0, () =>
                {
                    Zalvolio.AudioManager.Inst.PlaySound("Play_camera_shoot");//声音类型:镜头,音效类型:截屏音效
                    int nums = captureManager.GetCapturedDatas(ScreenCaptureManager.ECapturedTextureType.User).Count;
                    string captureTip = Manager.Get<LocalizationManager>().Get("C_CAPTURE_CAPTURED");

                    ShowTip(captureTip);

                    return;
                });
            });

            Transform tfBtnVoice = gameObject.transform.Find("Content/BtnVoice");
            // Find returns null when there is no voice button, so hiding it is optional.
            if (tfBtnVoice != null)
            {
                tfBtnVoice.gameObject.SetActive(false);
            }

            // Each listener added here has a matching RemoveListen in OnRelease.
            Manager.Get<EventManager>().AddListen(CoreEvents.KillFeedbackMsgReceived, OnKillFeedbackMsgReceived);
            Manager.Get<EventManager>().AddListen(CoreEvents.SettingChanged, OnSettingChanged);
            ResetPosition();
            // Jumps the tip to its hidden y of -42 without animating, so it starts hidden.
            ShowTip(null, false, false);
        }

        /// <summary>
        /// Slides the tip with Mathf.SmoothDamp: showing goes from y -42 to 0 with smooth time 0.2,
        /// hiding from 0 to -42 with 0.1. Null or empty text keeps the current label, and anim
        /// false jumps straight to the target. A finished show chains into an animated hide, so
        /// every animated show ends in a slide out.
        /// </summary>
        private void ShowTip(string text, bool show = true, bool anim = true)
        {
            if (!string.IsNullOrEmpty(text))
            {
                this.txtTip.text = text;
            }
            float targetY = 0;
            float initY = 0;
            float fromVelocity = 0;
            float time = 0;

            if (show)
            {
                targetY = 0;
                fromVelocity = 0;
                initY = -42;
                time = 0.2f;
            }
            else
            {
                targetY = -42;
                fromVelocity = 0;
                initY = 0;
                time = 0.1f;
            }

            Vector2 apos = (tipGO.transform as RectTransform).anchoredPosition;
            if (!anim)
            {
                (tipGO.transform as RectTransform).anchoredPosition = new Vector2(apos.x, targetY);
                return;
            }

            // Cancel any running slide so two tweens never drive the same position.
            ClearShowTipAnim();

            (tipGO.transform as RectTransform).anchoredPosition = new Vector2(apos.x, initY);
            // fromVelocity is a captured local, so SmoothDamp's ref velocity carries over between
            // calls of this callback, which SmoothDamp needs for a smooth curve.
            var schedule = Manager.Get<SchedularManager>().AddSchedule((f) =>
            {
                float curY = (tipGO.transform as RectTransform).anchoredPosition.y;
                float newY = Mathf.SmoothDamp(curY, targetY, ref fromVelocity, time);

                Vector2 apos1 = (tipGO.transform as RectTransform).anchoredPosition;
                (tipGO.transform as RectTransform).anchoredPosition = new Vector2(apos1.x, newY);

                if (show)
                {
                    // Done once the tip passes the target or is within 0.01 of it, e.g. newY
                    // -0.005 against 0; the show tween removes itself and starts the hide.
                    if ((newY > targetY) || (targetY - newY < 0.01f))
                    {
                        Manager.Get<SchedularManager>().RemoveSchedule(tipShowSchedule);
                        tipShowSchedule = null;
                        ShowTip(null, false);
                    }
                }
                else
                {
                    // Same 0.01 tolerance mirrored for moving down to -42; the hide ends the cycle
                    // without chaining.
                    if ((newY < targetY) || (newY - targetY < 0.01f))
                    {
                        Manager.Get<SchedularManager>().RemoveSchedule(tipHideSchedule);
                        tipHideSchedule = null;
                    }
                }

                return;
            }, 0.01f, 0, -1);

            // Kept in a field so the callback above can remove its own schedule.
            if (show)
            {
                tipShowSchedule = schedule;
            }
            else
            {
                tipHideSchedule = schedule;
            }
        }

        private void ClearShowTipAnim()
        {
            if (tipShowSchedule != null)
            {
                Manager.Get<SchedularManager>().RemoveSchedule(tipShowSchedule);
                tipShowSchedule = null;
            }

            if (tipHideSchedule != null)
            {
                Manager.Get<SchedularManager>().RemoveSchedule(tipHideSchedule);
                tipHideSchedule = null;
            }
        }


        public override HudType GetHudType()
        {
            return HudType.Capture;
        }

        protected override void OnRelease()
        {
			base.OnRelease ();
            Manager.Get<EventManager>().RemoveListen(CoreEvents.KillFeedbackMsgReceived, OnKillFeedbackMsgReceived);
            Manager.Get<EventManager>().RemoveListen(CoreEvents.SettingChanged, OnSettingChanged);
        }

        private void ShowCaptureInfo()
        {
        }

        /// <summary>
        /// With the joystick on the right (JoyStickLeftRight 1) this uses the flipped anchors and
        /// mirrors x, e.g. an original position of (-50, -80) becomes (50, -80); otherwise it
        /// restores the originals. Team battle modes then replace the position with fixed
        /// coordinates for each side.
        /// </summary>
        private void ResetPosition()
        {
            if (btnCapture == null)
            {
                return;
            }

            bool isRightVirtualJoyStick = Manager.Get<Data>().Settings.JoyStickLeftRight == 1;

            Protocol.BattleMode gameMode = (Protocol.BattleMode)GameData.Instance.GameMode;
            if (gameMode == Protocol.BattleMode.BM_LockStepTeam || gameMode == Protocol.BattleMode.BM_Team2P
                || gameMode == Protocol.BattleMode.BM_Room555)
            {
                (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(-61, -79.2f);
            }

            if (isRightVirtualJoyStick)
            {
                (btnCapture.transform as RectTransform).anchorMin = flipCaptureBtnAnchorMin;
                (btnCapture.transform as RectTransform).anchorMax = flipCaptureBtnAnchorMax;
                (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(-orgAnchoredPos.x, orgAnchoredPos.y);

                // 队伍模式坐标
                if (gameMode == Protocol.BattleMode.BM_LockStepTeam || gameMode == Protocol.BattleMode.BM_Team2P)
                {
                    (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(60.9f, -79.2f);
                }

                if (gameMode == Protocol.BattleMode.BM_Room555)
                {
                    (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(60.9f, -79.2f);
                }
            }
            else
            {
                (btnCapture.transform as RectTransform).anchorMin = orgCaptureBtnAnchorMin;
                (btnCapture.transform as RectTransform).anchorMax = orgCaptureBtnAnchorMax;
                (btnCapture.transform as RectTransform).anchoredPosition = orgAnchoredPos;
                if (gameMode == Protocol.BattleMode.BM_LockStepTeam)
                {
                    (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(-46.5f, -45.6f);
                }
                if (gameMode == Protocol.BattleMode.BM_Team2P)
                {
                    (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(-47, -46.2f);
                }
                if (gameMode == Protocol.BattleMode.BM_Room555)
                {
                    (btnCapture.transform as RectTransform).anchoredPosition = new Vector2(-47, -46.2f);
                }
            }
        }

        #region 事件
        /// <summary>
        /// Re-places the button on every settings change, so switching joystick side moves it while
        /// the HUD stays open.
        /// </summary>
        public void OnSettingChanged(Zalvolio.Event e)
        {
            ResetPosition();
        }

        /// <summary>
        /// Passes the kill feedback event on to the capture manager unchanged.
        /// </summary>
        public void OnKillFeedbackMsgReceived(Zalvolio.Event e)
        {
            Manager.Get<ScreenCaptureManager>().OnKillFeedbackMsgRecieved(e);
        }
        #endregion

        /// <summary>
        /// Switches the canvas between display 0 and display 2 instead of deactivating the
        /// GameObject, so the HUD's objects and listeners stay live.
        /// </summary>
        public void SetActive(bool isActive)
        {
            this.canvas.targetDisplay = isActive ? 0 : 2;
        }
    }
}
