/*
 * Draws the team score bar for each team, its text, a leading icon and a glow, and shows a ranked
 * face expression for each team. Refresh reads scores from GameData, sorts the expression items by
 * score to pick their faces, and sizes each bar by its share of the total. When any team that
 * leads has reached the winning-soon score, the light animation plays.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class HUD_TeamScore : MonoBehaviour
{
    /// <summary>
    /// Keeps a team's member count and the Smile, Nomal and Cry face objects under m_ExpRoot.
    /// RefreshExpress shows only the face at the rank passed in.
    /// </summary>
    [Serializable]
    public class ExpressItem
    {
        public int m_Score = -1;
        public Text m_TeamNum;
        public GameObject m_ExpRoot;
        public int m_TeamSnakeNum = 0;
        protected GameObject[] m_Exps = new GameObject[3];

        protected bool m_IsInit = false;
        public void Start()
        {
            Init();
        }
        /// <summary>
        /// Finds faces by child name, so a missing child leaves that face slot null.
        /// </summary>
        public void Init()
        {
            if (m_IsInit)
                return;
            for (int i = 0; i < m_ExpRoot.transform.childCount; ++i)
            {
                Transform trans = m_ExpRoot.transform.GetChild(i);
                if (trans != null)
                {
                    if (trans.name == "Smile")
                    {
                        m_Exps[0] = trans.gameObject;
                    }
                    else if (trans.name == "Nomal")
                    {
                        m_Exps[1] = trans.gameObject;
                    }
                    else if (trans.name == "Cry")
                    {
                        m_Exps[2] = trans.gameObject;
                    }
                }
            }
        }
        /// <summary>
        /// The argument is a rank: 0 shows Smile, 1 Nomal and 2 Cry. Ranks of 3 or more match no
        /// face, so every face is hidden.
        /// </summary>
        public void RefreshExpress(int m_Index)
        {
            Init();
            for (int i = 0; i < m_Exps.Length; ++i)
            {
                Utils.SnakeSetActive(m_Exps[i].gameObject, m_Index == i);
            }
            m_TeamNum.text = "x" + m_TeamSnakeNum.ToString();
        }
    }


    public LayoutElement[] TeamScores;
    public LayoutElement[] TeamScoresLight;
    public Text[] LbTeamScores;
    public GameObject[] ObjLeadingIcons;
    public HUD_TeamScore.ExpressItem[] Expressions;

    public Text LbBattleEndScore;

    protected GameData m_data;
    public float m_MiniPercent = 0.03f;
    /// <summary>
    /// Set in Awake to 1 - 2 * m_MiniPercent, which is 0.94 with the default minimum of 0.03.
    /// </summary>
    protected float m_MaxPercent = 1f;

    /// <summary>
    /// Reused between refreshes to sort the expression items by score without changing the order of
    /// Expressions.
    /// </summary>
    protected ExpressItem[] tmpRank;
    private Canvas canvas;

    void Awake()
    {
        this.canvas = GetComponent<Canvas>();
        m_MaxPercent = 1f - 2f * m_MiniPercent;
        m_data = GameData.Instance;
        this.HideAllScoreLight();
    }

    void OnDestroy()
    {
    }

    public void Refresh()
    {
        // refresh scores
        int[] scores = m_data.TeamScores;
        if (scores.Length == 0)
        {
            // With no score data, one team with score zero is shown, so the loops below have a
            // team to lay out.
            scores = new int[1];
            scores[0] = 0;
        }

        int BattleEndScore = GameData.Instance.BattleEndScore;

        int teamCnt = scores.Length;

        // Reallocated whenever the team count changes, so its size always matches the team count.
        if (tmpRank == null || tmpRank.Length != teamCnt)
        {
            tmpRank = new ExpressItem[teamCnt];
        }

        // bmax is the highest score, starting at 0, and scoreT is the sum of all scores.
        int bmax, scoreT, scoreM;
        bmax = scoreT = scoreM = 0;

        // calc score
        for (int i = 0, cnt = TeamScores.Length; i < cnt; ++i)
        {
            TeamScores[i].gameObject.SetActive(i < teamCnt);
            TeamScoresLight[i].gameObject.SetActive(i < teamCnt);
            if (i >= teamCnt)
            {
                continue;
            }

            // set score
            LbTeamScores[i].text = scores[i].ToString();
            // set Express
            Expressions[i].m_Score = scores[i];
            Expressions[i].m_TeamSnakeNum = m_data.GetTeamMemberCount(i + 1);// 0 => 1 ; 1 => 2 ; 2 => 3  ; 3 => 4 团队号是从1开始的，m_data.TeamMembers是一个从团队号为0开始的数组，所以这里的i要加+1， 
            tmpRank[i] = Expressions[i];

            // bmax
            bmax = Mathf.Max(scores[i], bmax);
            // scoreT
            scoreT += scores[i];
        }
        // Scaling the total by 100 makes it both the divisor for the share and the width
        // multiplier below.
        scoreT *= 100;
        // sort express rank
        Array.Sort(tmpRank, (ExpressItem s1, ExpressItem s2) =>
        {
            return s2.m_Score.CompareTo(s1.m_Score);
        });
        int index;
        for (index = 0; index < tmpRank.Length; ++index)
        {
            tmpRank[index].RefreshExpress(index);
        }
        // bg width and check max score
        bool playLight = false;
        for (int i = 0, cnt = TeamScores.Length; i < cnt; i++)
        {
            if (i >= teamCnt)
            {
                continue;
            }

            // Every team tied at the highest score shows the leading icon; when all scores are 0,
            // all teams show it.
            ObjLeadingIcons[i].SetActive(scores[i] == bmax);

            // bg from minPercent to maxPercent
            float per = Mathf.Min(Mathf.Max((scores[i] * 100 / (float)scoreT), m_MiniPercent), m_MaxPercent) * scoreT;
            TeamScores[i].preferredWidth = per;
            TeamScoresLight[i].preferredWidth = per;

            GameObject lightObj = TeamScoresLight[i].gameObject.transform.FindChild("light").gameObject;
            if (lightObj)
            {
                // The glow needs both the top score and a top score at or above the winning-soon
                // threshold.
                bool isShow = (scores[i] == bmax && bmax >= GameData.Instance.WinningSoonScore);
                lightObj.SetActive(isShow);
                if (isShow)
                    playLight = true;
            }
        }
        if (playLight)
        {
            PlayLightAnim();
        }
        else
        {
            StopLightAnim();
        }
        this.LbBattleEndScore.text = BattleEndScore.ToString();
    }

    public GameObject scoreLightObj;
    void PlayLightAnim()
    {
        if (scoreLightObj)
        {
            Animation anim = scoreLightObj.GetComponent<Animation>();
            anim.Play("effect_teamlight");
        }
    }

    void StopLightAnim()
    {
        if (scoreLightObj)
        {
            Animation anim = scoreLightObj.GetComponent<Animation>();
            anim.Stop();
        }
    }

    /// <summary>
    /// Called in Awake so no glow shows before the first Refresh.
    /// </summary>
    void HideAllScoreLight()
    {
        for (int i = 0; i < TeamScoresLight.Length; i++)
        {
            GameObject lightObj = TeamScoresLight[i].gameObject.transform.FindChild("light").gameObject;
            if (lightObj)
            {
                lightObj.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Team ids start at 1, so team 1 lights index 0 and all others are turned off.
    /// </summary>
    void ShowTeamScoreLight(int teamId)
    {
        for (int i = 0; i < TeamScoresLight.Length; i++)
        {
            GameObject lightObj = TeamScoresLight[i].gameObject.transform.FindChild("light").gameObject;
            if (lightObj)
            {
                if ((teamId - 1) == i)
                {
                    lightObj.SetActive(true);
                }
                else
                {
                    lightObj.SetActive(false);
                }
            }
        }
    }


    /// <summary>
    /// Switches the canvas between display 0 and display 2 instead of deactivating the object, so
    /// the component keeps its state.
    /// </summary>
    public void SetActive(bool isActive)
    {
        this.canvas.targetDisplay = isActive ? 0 : 2;
    }
}
