/*
 * Shows the three teams' scores as proportional bars with a crown and a face for each, plus the
 * target score label. Once per second, RefreshScores reads each team's length from NativeSnake for
 * teams 1 to 3 and divides it by 100. It then sets the label, bar width, crown, member count and
 * expression for the matching TeamShow; the Yellow, Red and Blue nodes map to indices 0, 1 and 2.
 * The target label is formatted from World.inst.Data.WinTeamLength at construction and again on
 * each Cfg_Update event.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace w.snake.lockstep
{
    public class TeamScoreHud : BattleHud
    {
        #region Define

        /// <summary>
        /// UI references for one team, filled from its score bar node by InitBar and from its head
        /// node by InitHead.
        /// </summary>
        protected class TeamShow
        {
            public LayoutElement bar_e;
            public GameObject crown;
            public GameObject effects;
            public Text scoreLbl;
            public Text memberCntLbl;
            /// <summary>
            /// Index 0 is smile, 1 is normal and 2 is cry; RefreshScores activates exactly one.
            /// </summary>
            public GameObject[] expressions = new GameObject[3];

            public void InitBar(Transform bar_t)
            {
                bar_e = bar_t.GetComponent<LayoutElement>();
                scoreLbl = bar_t.Find("Content/LbScore").GetComponent<Text>();
                crown = bar_t.Find("Content/Crown").gameObject;
            }

            public void InitHead(Transform head_t)
            {
                memberCntLbl = head_t.Find("Member").GetComponent<Text>();

                expressions[0] = head_t.Find("expression/Smile").gameObject;
                expressions[1] = head_t.Find("expression/Normal").gameObject;
                expressions[2] = head_t.Find("expression/Cry").gameObject;
            }
        }

        #endregion

        Text mTargetScoreLbl;
        float mPassed = 0f;
        TeamShow[] mTeamShows = new TeamShow[3];
        int[] mScores = new int[3];
        float mRefreshInterval = 1f;
        /// <summary>
        /// Bar share limits: a team with nothing still shows a sliver, and a leader never fills the
        /// whole row.
        /// </summary>
        float mMinPercent = 0.03f;
        float mMaxPercent = 0.94f;

        public TeamScoreHud(GameObject go)
            : base(go)
        {
            for (int i = 0; i < 3; i++)
            {
                mTeamShows[i] = new TeamShow();
            }
            mTeamShows[0].InitBar(go.transform.Find("Node/Scores/Yellow"));
            mTeamShows[1].InitBar(go.transform.Find("Node/Scores/Red"));
            mTeamShows[2].InitBar(go.transform.Find("Node/Scores/Blue"));

            mTeamShows[0].InitHead(go.transform.Find("Node/Head/Yellow"));
            mTeamShows[1].InitHead(go.transform.Find("Node/Head/Red"));
            mTeamShows[2].InitHead(go.transform.Find("Node/Head/Blue"));

            mTargetScoreLbl = go.transform.Find("Node/Target/Text").GetComponent<Text>();
            UpdateTargetScoreLabel();

            Manager.Get<EventManager>().AddListen(ZalvolioEventDef.Cfg_Update, OnCfgUpdate, this);
        }

        void UpdateTargetScoreLabel()
        {
            LocalizationManager loc = Manager.Get<LocalizationManager>();
            // The label keeps its previous text if no LocalizationManager exists yet.
            if (loc != null)
            {
                string strFormat = Manager.Get<LocalizationManager>().Get("C_TEAM_MODE_TARGET_F");
                mTargetScoreLbl.text = string.Format(strFormat, World.inst.Data.WinTeamLength.ToString());
            }
        }

        public override BattleHud.HudType GetHudType()
        {
            return BattleHud.HudType.TeamScore;
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);

            mPassed += dt;
            // mPassed resets to 0 instead of carrying the overshoot, so refreshes come slightly
            // more than a second apart.
            if (mPassed > mRefreshInterval)
            {
                RefreshScores();
                mPassed = 0f;
            }
        }

        void RefreshScores()
        {
            int sum = 0;
            int max = 0;
            int min = 0;
            for (int i = 0; i < mScores.Length; ++i)
            {
                // Team ids are 1-based, and integer division floors, so a length of 1299 shows 12.
                mScores[i] = NativeSnake.Team_GetLength(i + 1) / 100;
                sum += mScores[i];
                if (mScores[i] > max)
                {
                    max = mScores[i];
                }
                // The i == 0 test seeds min with the first score.
                if (min > mScores[i] || i == 0)
                {
                    min = mScores[i];
                }
            }
            for (int i = 0; i < mTeamShows.Length; i++)
            {
                TeamShow ts = mTeamShows[i];
                ts.scoreLbl.text = mScores[i].ToString();
                // Every team tied for the top gets a crown, including all three when every score
                // is 0.
                ts.crown.SetActive(mScores[i] == max);
                if (sum == 0)
                {
                    // Guards the division below when all teams are at 0.
                    sum = 1;
                }
                // The width is the clamped share times the total, so it is in score units: scores
                // 0, 10 and 90 give widths 3, 10 and 90.
                float mPercent = Mathf.Clamp((float)mScores[i] / sum, mMinPercent, mMaxPercent) * sum;
                ts.bar_e.preferredWidth = mPercent;
                ts.memberCntLbl.text = ShareStringBuilder.Format("x {0}", NativeSnake.Team_GetMemberCnt(i + 1));

                int expressionType = 1;
                // The leader check comes first, so every face smiles when all teams tie. Otherwise
                // the lowest team gets the cry face and the rest get normal.
                if (mScores[i] == max)
                {
                    expressionType = 0;
                }
                else if (mScores[i] == min)
                {
                    expressionType = 2;
                }
                for (int j = 0; j < 3; ++j)
                {
                    ts.expressions[j].SetActive(j == expressionType);
                }
            }
        }

        #region event handling

        void OnCfgUpdate(Zalvolio.Event evt)
        {
            UpdateTargetScoreLabel();
        }

        #endregion
    }
}
