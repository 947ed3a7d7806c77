/*
 * Shows one row of a team ranking: Init stores the team index, and Refresh fills rank, length,
 * crown and progress from a HUD_CoupleTeamScore.DataItem.
 */
using UnityEngine;  
using UnityEngine.UI;  
  
public class CoupleRankItem : MonoBehaviour  
{  
    public Text mRankLabel;  
    public Text mNameLabel;  
    public Text mLengthLabel;  
    public Image mBg;  
    public Image mCrown;  
    public Image mRevenge;  
    public ProgressBar mProgressBar;  
    public int m_TeamIndex;  
    public int m_TargetNum;  
    public HUD_CoupleTeamScore.DataItem m_Data;  
    void Start()  
    {  
  
    }  
  
    public void Init(int teamIndex)  
    {  
        this.m_TeamIndex = teamIndex;  
    }  
  
    public void Refresh(HUD_CoupleTeamScore.DataItem data)  
    {  
        m_TargetNum = GameData.Instance.BattleEndScore;  
        this.m_Data = data;  
        // m_Rank is 0-based, so rank 0 is shown as 1 and is the only rank that gets the crown.
        mRankLabel.text = (data.m_Rank + 1).ToString();  
        mLengthLabel.text = data.m_Length.ToString();  
        mCrown.gameObject.SetActive(data.m_Rank == 0 ? true : false);  
        // Progress is length over the battle end score, e.g. 300 out of 1000 gives 0.3.
        mProgressBar.value = (float)data.m_Length / m_TargetNum;  
    }  
  
    private void OnDestroy()  
    {  
        mRankLabel = null;  
        mNameLabel = null;  
        mLengthLabel = null;  
        mBg = null;  
        mCrown = null;  
        mRevenge = null;  
    }  
}  
