/*
 * Shows the match's remaining time as minutes and zero-padded seconds, refreshed about once per
 * second from accumulated frame deltas and drawn red below 30 seconds.
 */
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class NormalTimeHud : BattleHud
    {
        Text mTimer;
        float mPassed;
        float mRefreshInterval = 1f;
        public NormalTimeHud(GameObject go)
            : base(go)
        {
            mTimer = go.transform.Find("time").GetComponent<Text>();
        }

        public override HudType GetHudType()
        {
            return HudType.NormalTime;
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            mPassed += dt;
            if (mPassed > mRefreshInterval)
            {
                RefreshTime();
                // Resetting to zero discards any overshoot, so refreshes land just over a second
                // apart.
                mPassed = 0f;
            }
        }

        void RefreshTime()
        {
            int remainSec = WTerminal.inst.GetRemainSeconds(Time.realtimeSinceStartup);
            mTimer.color = remainSec >= 30 ? Color.white : Color.red;
            // Example: 95 seconds gives minute 1 and remainder 35, shown as 1:35 in white.
            int minute = remainSec / 60;
            remainSec %= 60;
            mTimer.text = ShareStringBuilder.Format("{0}:{1:00}", minute, remainSec);
        }
    }
}
