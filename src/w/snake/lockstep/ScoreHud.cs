/*
 * Shows the own snake's length and kill count, refreshed about once per second from accumulated
 * deltas, and colors four labels with the team color. RefreshScores reads the native kill counters
 * into the three fields and writes the length and kills. FreshColor runs every frame until the own
 * snake exists, applies the color once, and then stops.
 */
using Protocol;
using Zalvolio;
using UnityEngine;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class ScoreHud : BattleHud
    {
        float mPassed;
        float mRefreshInterval = 1f;

        int killCnt;
        int conKillCnt;
        int deadCnt;

        Text txtLength;
        Text txtDefeat;

        //白天热更问题：
        //GetTeamColor接口返回值依赖于TeamId属性
        //TeamId属性跟db相关，白天db还在打包过程中
        Text txtLengthDesc;
        Text txtDefeatDesc;
        /// <summary>
        /// Set after the first successful coloring, so team color is applied only once per hud
        /// instance.
        /// </summary>
        bool hasFreshColor;
        public ScoreHud(GameObject go)
            : base(go)
        {
            txtLength = go.transform.Find("PlayerLengthPanel/Active/LengthLabel").GetComponent<Text>();
            txtDefeat = go.transform.Find("PlayerLengthPanel/Active/KillLabel").GetComponent<Text>();
            txtLengthDesc = go.transform.Find("PlayerLengthPanel/LengthLabelDesc").GetComponent<Text>();
            txtDefeatDesc = go.transform.Find("PlayerLengthPanel/KillLabelDesc").GetComponent<Text>();
        }

        public override HudType GetHudType()
        {
            return HudType.TeamScore;
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            mPassed += dt;
            if (mPassed > mRefreshInterval)
            {
                RefreshScores();
                mPassed = 0f;
            }
            FreshColor();
        }

        void RefreshScores()
        {
            Snake zennemex = World.inst.mySnake;
            if (zennemex == null)
                return;

            // The native call fills all three counters by reference; only killCnt is displayed.
            NativeSnake.Snake_GetKillCnt(zennemex.ptr, ref killCnt, ref conKillCnt, ref deadCnt);
            Util.SetTextContent(txtLength, ((int)Mathf.Floor(zennemex.Energy)).ToString());
            Util.SetTextContent(txtDefeat, killCnt.ToString());
        }

        void FreshColor()
        {
            if (hasFreshColor)
                return;
            
            Snake zennemex = World.inst.mySnake;
            // Without an own snake the flag stays false, so coloring is retried on the next frame.
            if (zennemex == null)
                return;

            txtLengthDesc.color = BattleInfo.GetTeamColor(zennemex.TeamId);
            txtDefeatDesc.color = BattleInfo.GetTeamColor(zennemex.TeamId);
            txtLength.color = BattleInfo.GetTeamColor(zennemex.TeamId);
            txtDefeat.color = BattleInfo.GetTeamColor(zennemex.TeamId);
            hasFreshColor = true;
        }
    }
}
