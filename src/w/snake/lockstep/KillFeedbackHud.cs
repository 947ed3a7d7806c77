/*
 * Turns snake death events into localized kill or suicide lines and shows them one at a time in an
 * animated banner. OnSnakeDied queues at most three messages and drops the oldest to make room.
 * OnUpdate shows the head of the queue, hides it after more than 3 seconds, and waits more than 5
 * seconds after each hide before showing the next.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace w.snake.lockstep
{
    public class KillFeedbackHud : BattleHud
    {
        /// <summary>
        /// One queued or displayed message, with the seconds it has been on screen.
        /// </summary>
        protected class _Msg
        {
            public float passed = 0;
            public string msg = string.Empty;
        }

        private Queue<_Msg> mWaitMsgs = new Queue<_Msg>(10);
        private _Msg mCurrMsg;
        /// <summary>
        /// Time.time of the last hide; it starts at 0, so the first message waits until more than 5
        /// seconds after startup.
        /// </summary>
        private float mLastMsgTime;
        private Transform mNormalFeedback;
        private Text mOneKillOne;
        
        public KillFeedbackHud(GameObject go)
            : base(go)
        {
            mNormalFeedback = gameObject.transform.Find("content/normal");
            mOneKillOne = mNormalFeedback.Find("TxtBg/LbTxt").GetComponent<Text>();
        }

        public override BattleHud.HudType GetHudType()
        {
            return HudType.KillFeedback;
        }

        protected override void OnUse()
        {
            mNormalFeedback.gameObject.SetActive(false);

            World.inst.View.SnakeDiedEvent += OnSnakeDied;
        }

        protected override void OnRelease()
        {
             World.inst.View.SnakeDiedEvent -= OnSnakeDied;
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            if (mCurrMsg != null)
            {
                mCurrMsg.passed += dt;
                if (mCurrMsg.passed > 3f)
                {
                    mLastMsgTime = Time.time;
                    mCurrMsg = null;
                    mNormalFeedback.GetComponent<Animation>().Play("KillFeedbackHide1");
                }
            }

            // Example: a message hidden at Time.time 10 lets the next one appear on the first
            // update after 15.
            if (mCurrMsg == null && Time.time - mLastMsgTime > 5 && mWaitMsgs.Count > 0)
            {
                mCurrMsg = mWaitMsgs.Dequeue();
                mOneKillOne.text = mCurrMsg.msg;
                mNormalFeedback.gameObject.SetActive(true);
                mNormalFeedback.GetComponent<Animation>().Play("KillFeedbackShow1");
            }
        }
        
        private void OnSnakeDied(Snake caster, Snake targ)
        {
            // Dropping before enqueuing keeps the queue at three or fewer.
            if (mWaitMsgs.Count >= 3)
            {
                mWaitMsgs.Dequeue();
            }

            // A null caster means a suicide, formatted with the victim's name alone.
            if (caster != null)
            {
                string format = Manager.Get<LocalizationManager>().Get("C_KILL_FEEDBACK_X_KILLED_X");
                mWaitMsgs.Enqueue(new _Msg() { msg = string.Format(format, caster.Name, targ.Name) });
            }
            else
            {
                string format = Manager.Get<LocalizationManager>().Get("C_KILL_FEEDBACK_X_SUCIDE");
                mWaitMsgs.Enqueue(new _Msg() { msg = string.Format(format, targ.Name) });
            }
        }
    }
}
