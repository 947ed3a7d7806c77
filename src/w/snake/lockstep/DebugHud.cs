/*
 * Runs a debug HUD for lockstep battles: labels for fps, current frame, heartbeat, average delay,
 * battle id, uid and player count, and sliders that write tuning values straight into the static
 * RunParams. The constructor binds the child widgets, seeds sliders and labels from RunParams, and
 * replaces the click triggers on several nodes with handlers added through AddEvt. OnUpdate
 * rewrites the frame label every update and refreshes the other labels about once a second while a
 * WTerminal instance exists.
 */
using System;
using System.Collections.Generic;
using Zalvolio;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class DebugHud : BattleHud
    {
        private Text mFpsLbl;
        private Text mFrameLbl;
        private Text mHeartbeatLbl;
        private Text mFrameDelayLbl;
        private Text mLerpSpeedLbl;
        private Text mBattleIdLbl;
        private Text mUIdLbl;
        private Text mPlayerNum;
        private Slider mLerpSpeedSlider;
        private Text mMoveSpeedLbl;
        private Slider mMoveSpeedSlider;
        private Text mRotateSpeedLbl;
        private Slider mRotateSpeedSlider;
        private Text mShadowSpeedLbl;
        private Slider mShadowSpeedSlider;

        private GameObject mGameOverNode;
        private Button mQuitBtn;

        /// <summary>
        /// Seconds since the last full info refresh, accumulated by OnUpdate.
        /// </summary>
        private float mRefreshCounter;
        public DebugHud(GameObject go) : base(go)
        {
            mFpsLbl = gameObject.transform.Find("Info/Fps/value").GetComponent<Text>();
            mFrameLbl = gameObject.transform.Find("Info/Current/value").GetComponent<Text>();
            mHeartbeatLbl = gameObject.transform.Find("Info/Heartbeat/value").GetComponent<Text>();
            mFrameDelayLbl = gameObject.transform.Find("Info/FrameDelay/value").GetComponent<Text>();
            mLerpSpeedLbl = gameObject.transform.Find("Info/Lerp/value").GetComponent<Text>();
            mBattleIdLbl = gameObject.transform.Find("Info/BattleId/value").GetComponent<Text>();
            mUIdLbl = gameObject.transform.Find("Info/Uid/value").GetComponent<Text>();
            mPlayerNum = gameObject.transform.Find("Info/Player/value").GetComponent<Text>();

            mLerpSpeedSlider = gameObject.transform.Find("Info/Lerp/slider").GetComponent<Slider>();

            mMoveSpeedLbl = gameObject.transform.Find("Info/Move/value").GetComponent<Text>();
            mMoveSpeedSlider = gameObject.transform.Find("Info/Move/slider").GetComponent<Slider>();
            // Move and rotate labels round to the nearest integer, while the shadow label below
            // truncates: 2.7 shows as 3 and as 2 respectively.
            mMoveSpeedLbl.text = Mathf.RoundToInt(RunParams.moveSpeed).ToString();

            mRotateSpeedLbl = gameObject.transform.Find("Info/Rotate/value").GetComponent<Text>();
            mRotateSpeedSlider = gameObject.transform.Find("Info/Rotate/slider").GetComponent<Slider>();
            mRotateSpeedLbl.text = Mathf.RoundToInt(RunParams.rotateSpeed).ToString();

            mShadowSpeedLbl = gameObject.transform.Find("Info/Shadow/value").GetComponent<Text>();
            mShadowSpeedSlider = gameObject.transform.Find("Info/Shadow/slider").GetComponent<Slider>();
            mShadowSpeedLbl.text = ((int)RunParams.localOpDelay).ToString();
            this.mShadowSpeedSlider.onValueChanged.AddListener((float value) =>
            {
                OnShadowValueChanged(value);
            });

            mGameOverNode = gameObject.transform.Find("GameOver").gameObject;
            EventTrigger gameorevtTrigger = mGameOverNode.GetComponent<EventTrigger>();
            // Replacing the triggers list drops any entries set up on the object, so only the
            // handler added here fires on click.
            gameorevtTrigger.triggers = new List<EventTrigger.Entry>();
            // The game-over node and the back button both lead to OnQuit.
            AddEvt(gameorevtTrigger, EventTriggerType.PointerClick, this.OnQuit);


            mQuitBtn = gameObject.transform.Find("BackBtn").GetComponent<Button>();
            EventTrigger quitevtTrigger = mQuitBtn.GetComponent<EventTrigger>();
            quitevtTrigger.triggers = new List<EventTrigger.Entry>();
            AddEvt(quitevtTrigger, EventTriggerType.PointerClick, this.OnQuit);

            EventTrigger fpsevtTrigger = mFpsLbl.GetComponent<EventTrigger>();
            fpsevtTrigger.triggers = new List<EventTrigger.Entry>();
            AddEvt(fpsevtTrigger, EventTriggerType.PointerClick, this.OnChangeFps);

            // The lerp slider works in hundredths: lerpSpeed 0.15 shows as slider value 15 and
            // label 15, and OnLerpValueChanged multiplies by 0.01 to convert back. Lerp, move and
            // rotate sliders get their values before their listeners are added, so seeding them
            // does not write back into RunParams.
            this.mLerpSpeedSlider.value = RunParams.lerpSpeed * 100;
            mLerpSpeedLbl.text = Mathf.RoundToInt(RunParams.lerpSpeed * 100).ToString();
            this.mLerpSpeedSlider.onValueChanged.AddListener((float value) =>
            {
                OnLerpValueChanged(value);
            });

            this.mMoveSpeedSlider.value = RunParams.moveSpeed;
            this.mMoveSpeedSlider.onValueChanged.AddListener((float value) =>
            {
                OnMoveValueChanged(value);
            });

            this.mRotateSpeedSlider.value = RunParams.rotateSpeed;
            this.mRotateSpeedSlider.onValueChanged.AddListener((float value) =>
            {
                OnRotateValueChanged(value);
            });

            EventTrigger moreevtTrigger = gameObject.transform.Find("Info/More").GetComponent<EventTrigger>();
            moreevtTrigger.triggers = new List<EventTrigger.Entry>();
            AddEvt(moreevtTrigger, EventTriggerType.PointerClick, this.OnMore);

            string uid = Manager.Get<Data>().Uid.ToString();
            mUIdLbl.text = uid;
        }

        /// <summary>
        /// Builds one Entry for the event type, holding cb in a fresh TriggerEvent, and appends it;
        /// the trigger's list must already be non-null.
        /// </summary>
        private void AddEvt(EventTrigger evtTrigger, EventTriggerType type, UnityAction<BaseEventData> cb)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();  //创建一个事件触发Entry
            entry.eventID = type;  //设置事件
            entry.callback = new EventTrigger.TriggerEvent();
            entry.callback.AddListener(cb);  //让回调监听到函数
            evtTrigger.triggers.Add(entry); //添加事件
        }

        public override HudType GetHudType()
        {
            return HudType.Debug;
        }

        /// <summary>
        /// The counter keeps growing while WTerminal.inst is null, so the refresh fires on the
        /// first update after it appears; resetting to 0 instead of subtracting one second drops
        /// the overshoot.
        /// </summary>
        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            if (mFrameLbl != null)
            {
                mFrameLbl.text = World.inst.frame.ToString();
            }

            this.mRefreshCounter += dt;
            if (WTerminal.inst != null && this.mRefreshCounter > 1.0f)
            {
                this.mRefreshCounter = 0;
                RefreshDebugInfomation();
            }
        }

        /// <summary>
        /// Each label is written only when its new string differs from the current text.
        /// </summary>
        private void RefreshDebugInfomation()
        {
            string fps = FPS.Value.ToString();
            if (!fps.Equals(mFpsLbl.text))
            {
                mFpsLbl.text = fps;
            }

            string heartbeat = WTerminal.inst.HeartBeat.ToString();
            if (!heartbeat.Equals(mHeartbeatLbl.text))
            {
                mHeartbeatLbl.text = heartbeat;
            }

            string delayTime = WTerminal.inst.AvgDelay.ToString();
            if (!delayTime.Equals(mFrameDelayLbl.text))
            {
                mFrameDelayLbl.text = delayTime;
            }

            string battleid = Manager.Get<Data>().battleId.ToString();
            if (!battleid.Equals(mBattleIdLbl.text))
            {
                mBattleIdLbl.text = battleid;
            }

            string playerNum = GetPlayerNum().ToString();
            if (!playerNum.Equals(mPlayerNum.text))
            {
                mPlayerNum.text = playerNum;
            }
        }

        private void OnQuit(BaseEventData data)
        {
            Zalvolio.Manager.Get<StageManager>().SwitchToStage("Zalvolio.LuaStage", "LobbyStage");
        }

        /// <summary>
        /// A target of 60 becomes 30, and any other value becomes 60.
        /// </summary>
        private void OnChangeFps(BaseEventData data)
        {
            if (Application.targetFrameRate == 60)
            {
                Application.targetFrameRate = 30;
            }
            else
            {
                Application.targetFrameRate = 60;
            }
        }

        private void OnLerpValueChanged(float value)
        {
            mLerpSpeedLbl.text = Mathf.RoundToInt(value).ToString();
            RunParams.lerpSpeed = value * 0.01f;
        }

        /// <summary>
        /// accMoveSpeed stays at twice moveSpeed, e.g. slider 5 gives 5 and 10.
        /// </summary>
        private void OnMoveValueChanged(float value)
        {
            RunParams.moveSpeed = value;
            RunParams.accMoveSpeed = value * 2;
            mMoveSpeedLbl.text = Mathf.RoundToInt(value).ToString();
        }

        private void OnRotateValueChanged(float value)
        {
            RunParams.rotateSpeed = value;
            mRotateSpeedLbl.text = Mathf.RoundToInt(value).ToString();
        }

        /// <summary>
        /// Stores the raw float but labels it with the truncated integer.
        /// </summary>
        private void OnShadowValueChanged(float value)
        {
            RunParams.localOpDelay = value;
            mShadowSpeedLbl.text = ((int)RunParams.localOpDelay).ToString();
        }

        /// <summary>
        /// Flips RunParams.showMore and shows or hides the Lerp and Shadow rows, which are the
        /// parents of those sliders.
        /// </summary>
        private void OnMore(BaseEventData data)
        {
            RunParams.showMore = !RunParams.showMore;
            mLerpSpeedSlider.transform.parent.gameObject.SetActive(RunParams.showMore);
            mShadowSpeedSlider.transform.parent.gameObject.SetActive(RunParams.showMore);
        }

        /// <summary>
        /// Called only from RefreshDebugInfomation, after OnUpdate has checked that WTerminal.inst
        /// exists.
        /// </summary>
        private int GetPlayerNum()
        {
            return WTerminal.inst.GetRealPlayerCount();
        }
    }
}
