/*
 * Shows a leaderboard HUD panel. It loads a pooled panel prefab and builds one row view for each
 * child of its list container, plus a separate row for the local player. SetData stores the list,
 * the player's record and the player's current rank, and decides whether the separate player row
 * is shown. Update then copies list entries onto rows and hides rows past the end of the list. The
 * static SelfInTenRank flag is set in SetData and cleared in ReSet, and every row reads it to
 * decide whether to highlight the player.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class RankWidget : IWidget
{
    private RankData _self = null;
    private List<RankData> _data = new List<RankData>();
    private int _currRank = 100;
    private Canvas canvas;
    private List<RankView> _ranks = new List<RankView>();
    private RankView _selfRank = new RankView();
    private Transform tranRankList;
    private Transform tranRankItem;
    public RankWidget(GameObject obj) : base(obj)
    {
        this.OnCreate();
    }
    protected override void OnCreate(params object[] args)
    {
        base.OnCreate(args);
        this.ScheduleUpdate(0.0f);
        GameObject obj = Manager.Get<PrefabRecycler>().CreateDontDestroyWithPreserve("Snake/Prefab/Hud/HUD_RankPanel");
        if (obj == null)
            return;
        Transform trans = obj.transform;
        canvas = obj.GetComponent<Canvas>();
        trans.SetParent(this.gameObject.transform);
        trans.localPosition = Vector3.zero;
        trans.localScale = Vector3.one;
        // From here on gameObject refers to the panel instance rather than the constructor's
        // object. The row lookups below and the recycle in OnDestroy both use it.
        gameObject = obj;

        // Each child of RankList becomes one row, in child order, so the prefab's child count caps
        // how many entries can show. For example, 10 children show at most 10 entries.
        trans = this.gameObject.transform.Find("RankList");
        for (int i = 0; i < trans.childCount; ++i)
        {
            RankView item = new RankView();
            item.Init(trans.GetChild(i).gameObject);
            _ranks.Add(item);
        }
        _selfRank.Init(this.gameObject.transform.Find("RankItem").gameObject);
        tranRankList = gameObject.transform.Find("RankList");
        tranRankItem = gameObject.transform.Find("RankItem");
        // The pooled panel keeps its transforms between uses. OnDestroy must undo this 25-unit
        // downward shift under the same mode check, or the shift would stack on every reuse.
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_PVE && SPGame.Mode == SPGame.SpMode.SinglemodeRoom)
        {
            if (tranRankList != null)
            {
                tranRankList.GetComponent<RectTransform>().anchoredPosition += new Vector2(0, -25);
            }
            if (tranRankItem != null)
            {
                tranRankItem.GetComponent<RectTransform>().anchoredPosition += new Vector2(0, -25);
            }
        }
    }
    protected override void OnDestroy()
    {
        // Subtracting (0, -25) moves both containers back up by 25, which reverses the shift from
        // OnCreate.
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_PVE && SPGame.Mode == SPGame.SpMode.SinglemodeRoom)
        {
            if (tranRankList != null)
            {
                tranRankList.GetComponent<RectTransform>().anchoredPosition -= new Vector2(0, -25);
            }
            if (tranRankItem != null)
            {
                tranRankItem.GetComponent<RectTransform>().anchoredPosition -= new Vector2(0, -25);
            }
        }
        // The panel goes back to the pool instead of being destroyed.
        PrefabRecycler recycleManager = Manager.Get<PrefabRecycler>();
        if (recycleManager != null)
            recycleManager.RecycleDontDestroyGameObject("Snake/Prefab/Hud/HUD_RankPanel", this.gameObject);
        base.OnDestroy();
    }
    public void SetData(List<RankData> list, RankData self, int currRank)
    {
        // The list is kept by reference, not copied. Changes the caller makes to it appear on the
        // next refresh, and ReSet clears this same list object.
        _data = list;
        _self = self;
        _currRank = currRank;
        // The flag is true only if the player's uin appears in the list. An empty list leaves it
        // false, so the separate player row is shown.
        SelfInTenRank = false;
        for (int i = 0; i < list.Count; i++)
        {
            if (self.uin == list[i].uin)
            {
                SelfInTenRank = true;
                break;
            }
           
        }
        // The player row gets its own record as both entry and self, so its background is always
        // on.
        _selfRank.SetData(_self, _self);
        _selfRank.SetRank(_currRank);
        mLastRefreshTime = 0.0f;
        if (SelfInTenRank == true)
        {
            _selfRank.root.gameObject.SetActive(false);
        }
        else
        {
            _selfRank.root.gameObject.SetActive(true);
        }
    }
    private float mLastRefreshTime = 0.0f;
    protected override void Update(float dt)
    {
        // The stored time moves forward only on calls that return early here. For example, SetData
        // stores 0; at Time.time 30 the gap is 30, so the rows refresh. Because only this branch
        // writes the field, it stays 0 and later calls keep refreshing.
        if (Time.time - mLastRefreshTime < 1.0f)
        {
            mLastRefreshTime = Time.time;
            return;
        }
        // A row is shown only when the list has an entry at its index. For example, 3 entries and
        // 10 rows leave rows 3 to 9 hidden.
        for (int i = 0; i < _ranks.Count; ++i)
        {
            if (_data.Count > i)
            {
                if (_ranks[i].root.activeSelf == false)
                {
                    _ranks[i].root.SetActive(true);
                }
                _ranks[i].SetData(_data[i], _self);
            }
            else
            {
                if (_ranks[i].root.activeSelf == true)
                {
                    _ranks[i].root.SetActive(false);
                }
            }
        }
    }
    public void SetActive(bool isActive)
    {
        // Hides the panel by moving its canvas from display index 0 to index 2 instead of
        // deactivating the object, so Update and the rows keep running.
        canvas.targetDisplay = isActive ? 0 : 2;

        
    }
    /// <summary>
    /// Static, so every RankWidget and every RankView share it. Whichever widget last calls SetData
    /// or ReSet decides its value.
    /// </summary>
    public static bool SelfInTenRank = false;
    public void ReSet()
    {
        for (int i = 0; i < _ranks.Count; i++)
        {
           _ranks[i].ReSetColor();
        }
        SelfInTenRank = false;
        // This clears the list that was passed to SetData itself. Update then hides every row on
        // its next refresh.
        _data.Clear();
    }
    class RankView
    {
        public ulong uin;
        public GameObject root;
        public Text name;
        public Text length;
        public Text rank;
        public Image crown;
        public GameObject revenge;
        public GameObject bg;
        public Color DefaultColor;
        /// <summary>
        /// Expects children named revenge, crown, rank, Bg, name and Length under root. If one is
        /// missing, Find returns null and the next member access throws.
        /// </summary>
        public void Init(GameObject root)
        {
            this.root = root;
            Transform rootManag = root.transform;

            revenge = rootManag.Find("revenge").gameObject;
            crown = rootManag.Find("crown").GetComponent<Image>();
            rank = rootManag.Find("rank").GetComponent<Text>();
            bg = rootManag.Find("Bg").gameObject;
            name = rootManag.Find("name").GetComponent<Text>();
            length = rootManag.Find("Length").GetComponent<Text>();
            // White with the alpha that the name label has in the prefab. ReSetColor and rows
            // without the highlight restore this colour.
            DefaultColor = new Color(1, 1, 1, name.color.a);
        }
        public void ReSetColor()
        {
            name.color = DefaultColor;
            rank.color = DefaultColor;
            length.color = DefaultColor;

        }
        /// <summary>
        /// Used for the player row: it shows the numeric rank and hides the crown.
        /// </summary>
        public void SetRank(int r)
        {
            crown.gameObject.SetActive(false);
            rank.gameObject.SetActive(true);
            rank.text = r.ToString();
        }
        /// <summary>
        /// Fills one row from data. self is the local player's record and decides the background
        /// and the highlight.
        /// </summary>
        public void SetData(RankData data, RankData self)
        {
            ulong uinSelf = self.uin;
            if (!root.activeSelf)
            {
                root.SetActive(true);
            }
            if (uin != data.uin)
            {
                name.text = StringUtility.GetDisplayName(data.name, name, 11);
            }
            length.text = data.length;
            // While the entry is a killer, the revenge marker replaces the crown and rank number.
            // They are hidden only when the marker first turns on, so repeated calls change
            // nothing.
            if (data.isKiller)
            {
                if (!revenge.activeSelf)
                {
                    revenge.SetActive(true);
                    crown.gameObject.SetActive(false);
                    rank.gameObject.SetActive(false);
                }
            }
            else
            {
                if (revenge.activeSelf)
                {
                    revenge.SetActive(false);
                }
                // If both rank markers are hidden, the row has just left the killer state. The
                // crown comes back if it has a sprite; otherwise the rank number does.
                if(!crown.gameObject.activeSelf && !rank.gameObject.activeSelf)
                {
                    if(crown.sprite == null)
                    {
                        rank.gameObject.SetActive(true);

                    }
                    else
                    {
                        crown.gameObject.SetActive(true);
                    }
                }
            }
            Color colorSelf = new Color(0xFF / 255.0f, 0x9D / 255.0f, 0x2C / 255.0f, 2);
            // The background marks the player's row by uin alone.
            if (data.uin == uinSelf)
            {

                bg.SetActive(true);
            }
            else if (bg.activeSelf)
            {
                bg.SetActive(false);
            }

            // The text highlight needs more than the background: the uin and name must both match
            // and SelfInTenRank must be true. For the separate player row, uin and name always
            // match, so only the flag decides it.
            if (data.uin == uinSelf && SelfInTenRank == true&&data.name==self.name)
            {
                name.color = colorSelf;
                rank.color = colorSelf;
                length.color = colorSelf;
            }
            else
            {
                name.color = DefaultColor;
                rank.color = DefaultColor;
                length.color = DefaultColor;
            }

        }
    }
}
