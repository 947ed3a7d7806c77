/*
 * Shows a ranked list of team scores and a battle-end score. InitItems binds a set of
 * CoupleRankItem rows once. Refresh then rebuilds the ranking data from GameData.TeamScores, sorts
 * it by score with the highest first, stores each entry's rank, updates the score label and
 * restarts a refresh cursor. Update redraws one row per frame from that cursor, moving each row to
 * the sibling position of its rank and hiding rows that have no data. SetActive switches the
 * canvas's target display between 0 and 2 instead of deactivating the object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public class HUD_CoupleTeamScore : MonoBehaviour {
    public Text LbBattleEndScore;

    protected GameData m_data;

    /// <summary>
    /// Both collections hold the same DataItem objects. The list is reordered by score, while the
    /// dictionary keeps lookup by team index, so every removal must touch both.
    /// </summary>
    protected Dictionary<int, DataItem> m_DictDatas = new Dictionary<int, DataItem>();
    protected List<DataItem> m_Datas = new List<DataItem>();

    protected List<CoupleRankItem> mAllTeamScores = new List<CoupleRankItem>();

    private Canvas canvas;

    /// <summary>
    /// Cursor for the spread-out redraw: Refresh resets it to 0, and Update advances it by one each
    /// frame until it reaches the row count.
    /// </summary>
    private int mCurrRefreshIndex = 0;

	void Start () 
    {
        canvas = GetComponent<Canvas>();

        m_data = GameData.Instance;
	}
	
    void OnDestroy()
    {
    }
	// Update is called once per frame
	void Update () 
    {
        UpdateRanks();
    }

    void UpdateRanks()
    {
        if (mCurrRefreshIndex < mAllTeamScores.Count)
        {
            // One row per frame, so with 10 rows a full refresh takes 10 frames.
            RefreshRankItem(mCurrRefreshIndex);
            mCurrRefreshIndex++;
        }
    }

    public void InitItems(ArrayList itemObjlist)
    {
        // Rows are bound only once, and later calls are ignored even if they pass a different
        // list.
        if(mAllTeamScores.Count>0)
            return;

        mAllTeamScores.Clear();

        for (int i = 0; i < itemObjlist.Count; i++)
        {
            GameObject item = itemObjlist[i] as GameObject;
            CoupleRankItem rankItem = item.GetComponent<CoupleRankItem>();
            // Each row is given its position in the passed list as its index.
            rankItem.Init(i);
            mAllTeamScores.Add(rankItem);
        }
    }
    public void InitDatas()    
    {
        // With an empty score array nothing changes, and the previous ranks stay in place.
        if (m_data.TeamScores.Length > 0)
        {
            // The loop runs over rows, not scores, so scores beyond the row count are ignored and
            // rows beyond the score count lose their data.
            for (int index = 0; index < mAllTeamScores.Count; ++index)
            {
                if (m_data.TeamScores.Length > index)
                {
                    DataItem dataItem = null;
                    if (!m_DictDatas.ContainsKey(index))
                    {
                        dataItem = new DataItem();
                        m_Datas.Add(dataItem);
                        m_DictDatas[index] = dataItem;
                    }
                    else {
                        dataItem = m_DictDatas[index];
                    }
                    
                    dataItem.m_TeamIndex = index;
                    dataItem.m_Length = m_data.TeamScores[index];
                }
                else
                {
                    // The stale entry leaves both the dictionary and the list so the two stay in
                    // step.
                    if (m_DictDatas.ContainsKey(index))
                    {
                        m_DictDatas.Remove(index);
                        for (int i = 0; i < m_Datas.Count; i++)
                        {
                            if (m_Datas[i].m_TeamIndex == index)
                            {
                                m_Datas.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
            }
            // List.Sort is not stable, so teams with equal scores may swap places between
            // refreshes.
            m_Datas.Sort(SortData);
            
            for (int i = 0; i < m_Datas.Count; ++i )
            {
                // A rank is the position after sorting: scores [5, 9, 7] give team 1 rank 0, team
                // 2 rank 1 and team 0 rank 2.
                m_Datas[i].m_Rank = i;
            }            
        }
    }

    /// <summary>
    /// Returns a negative value when l has the larger m_Length, which puts higher scores first.
    /// </summary>
    static int SortData( DataItem l, DataItem r)
    {
        if (l.m_Length < r.m_Length)
        {
            return 1;
        }
        if (l.m_Length > r.m_Length)
        {
            return -1;
        }

        return 0;
    }
    public void Refresh()
    {
        // Has to run before the cursor reset so that the per-frame redraws read the new ranks.
        InitDatas();
        LbBattleEndScore.text = GameData.Instance.BattleEndScore.ToString();

        mCurrRefreshIndex = 0;
    }

    void RefreshRankList()
    {
        for (int i = 0; i < mAllTeamScores.Count; i++ )
        {
            RefreshRankItem(i);
        }            
    }
    public void RefreshRankItem(  int teamindex )
    {
        if (teamindex >= mAllTeamScores.Count)
            return;

        CoupleRankItem item = mAllTeamScores[teamindex];
        int index = teamindex;
        // InitDatas keeps dictionary keys 0..Count-1, so an index at or past the list count has no
        // data and its row is hidden.
        if (index >= m_Datas.Count)
        {
            if (item.gameObject.activeSelf)
            {                
                item.gameObject.SetActive(false);
            }
            return;
        }

        if(!item.gameObject.activeSelf)
        {                
            item.gameObject.SetActive(true);                
        }

        // Sibling order follows rank, so the layout lists rows by score while each row still shows
        // its own team's data.
        item.transform.SetSiblingIndex( m_DictDatas[index].m_Rank);
        item.Refresh(m_DictDatas[index]);        
    }

    public void SetActive(bool isActive)
    {
        if (!isActive)
        {
            canvas.targetDisplay = 2;
        }
        else
        {
            canvas.targetDisplay = 0;
        }
    }

    #region DataItem
    public class DataItem
    {
        public int m_TeamIndex;
        public int m_Length;
        public int m_Rank;
    }
    #endregion
}
