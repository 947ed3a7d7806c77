/*
 * Draws the leaderboard. There is one row per child of RankList, filled from the world's sorted
 * snake list, plus a separate bottom row for the player's own snake that appears only when that
 * snake is not in a visible row. OnUpdate runs RefreshRanks at most once per second of game time.
 * Each row shows name, length and 1-based rank, highlights the own snake, and shows a tag for the
 * player's enemy or a top-three rank.
 */
using System.Collections.Generic;
using UnityEngine;
using Zalvolio;
using UnityEngine.UI;

namespace w.snake.lockstep
{
    public class RankHud : BattleHud
    {
        protected class RankItem
        {
            public Text rank;
            public Text name;
            public Text length;
            public Image tag;
            public Color DefaultColor;
            public Transform root;

            const string iconPath_killer = "Sprites/hud/RevengeTargetIcon";
            const string iconPath_crown = "Sprites/hud/crown";
            const string iconPath_crownSilver = "Sprites/hud/crown_silver";
            const string iconPath_crownBronze = "Sprites/hud/crown_bronze";

            public RankItem(Transform t)
            {
                root = t;
                rank = t.Find("Rank").GetComponent<Text>();
                name = t.Find("Name").GetComponent<Text>();
                length = t.Find("Length").GetComponent<Text>();
                tag = t.Find("Tag").GetComponent<Image>();
                // This is plain white that keeps the name text's authored alpha. It undoes the
                // own-snake highlight without changing transparency.
                DefaultColor = new Color(1f, 1f, 1f, name.color.a);
            }

            public void SetData(bool isBottomMySnake, string name, int rank, int length, bool isEnemy)
            {
                string dispName = StringUtility.GetDisplayName(name, this.name, 11);
                this.name.text = dispName;
                this.length.text = length.ToString();
                this.rank.text = rank.ToString();
                // The tag shows for an enemy or for any rank up to 3. The enemy icon takes
                // precedence over a crown when both apply.
                tag.gameObject.SetActive(isEnemy || rank <= 3);

                if (isEnemy)
                {
                    Util.SetImage(tag, iconPath_killer);
                }

                else if (rank == 1)
                {
                    Util.SetImage(tag, iconPath_crown);
                }
                else if (rank == 2)
                {
                    Util.SetImage(tag, iconPath_crownSilver);
                }
                else if (rank == 3)
                {
                    Util.SetImage(tag, iconPath_crownBronze);
                }
            }
        }

        List<RankItem> mAllItems = new List<RankItem>(10);
        RankItem mSelfRank;
        float mLastRefreshTime;
        List<Snake> mSortedSnakes = new List<Snake>();
        public RankHud(GameObject go)
            : base(go)
        {
            var listTransform = gameObject.transform.Find("RankList");
            for (int i=0; i<listTransform.childCount; i++)
            {
                var item = new RankItem(listTransform.GetChild(i));
                // Rows are pre-numbered 1 to N in scene order; RefreshRanks overwrites these on
                // every pass.
                item.rank.text = (i+1).ToString();
                mAllItems.Add(item);
            }
            Transform t = gameObject.transform.Find("RankItem");
            mSelfRank = new RankItem(t);
        }

        public override HudType GetHudType()
        {
            return HudType.Rank;
        }

        protected override void OnUse()
        {
        }

        protected override void OnRelease()
        {
        }

        protected override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            // mLastRefreshTime starts at 0, so the first refresh happens once Time.time passes one
            // second.
            if (Time.time - mLastRefreshTime > 1f)
            {
                mLastRefreshTime = Time.time;
                RefreshRanks();
            }
        }

        void RefreshRanks()
        {
            Snake zennemex = World.inst.mySnake;
            if (zennemex == null)
                return;
            Color selfColor = new Color(255f / 255f, 157f / 255f, 44f / 255f, 2f);

            // The list is reused across refreshes and cleared first, so GetSortedSnakes fills it
            // from empty.
            mSortedSnakes.Clear();
            World.inst.GetSortedSnakes(mSortedSnakes);
            ulong enemyUid = 0;
            // enemyUid holds a value only when this returns true. Rows are compared against it
            // only in that case, so its default 0 never matches anything.
            bool hasEnemy = NativeSnake.Unit_GetEnemyUid(zennemex.ptr, ref enemyUid);
            // If the own snake is missing from the sorted list, IndexOf yields -1 and the rank
            // becomes 0.
            int selfRank = mSortedSnakes.IndexOf(zennemex) + 1;       // 1-base

            mSelfRank.SetData(true, zennemex.Name, selfRank, zennemex.Energy, false);

            // Example: 6 sorted snakes and 10 rows fill rows 0 to 5, and the loop at the end hides
            // rows 6 to 9.
            int count = Mathf.Min(mSortedSnakes.Count, mAllItems.Count);
            bool selfInRankList = false;
            for (int i = 0; i < count; i++)
            {
                RankItem item = mAllItems[i];
                mAllItems[i].root.gameObject.SetActive(true);
                Snake s = mSortedSnakes[i];
                bool isEnemy = false;
                if (hasEnemy)
                {
                    isEnemy = (mSortedSnakes[i].Uid == enemyUid);
                }
                item.SetData(false, s.Name, i + 1, s.Energy, isEnemy);
                // Colors are set on every shown row on each pass, because a reused row may have
                // held the own snake last time.
                if (s.Uid == zennemex.Uid)
                {
                    // my snake
                    item.name.color = selfColor;
                    item.rank.color = selfColor;
                    item.length.color = selfColor;
                    selfInRankList = true;
                }
                else
                {
                    item.name.color = item.DefaultColor;
                    item.rank.color = item.DefaultColor;
                    item.length.color = item.DefaultColor;
                }
            }

            // Example: with 10 rows and the own snake in 13th place, no row matches, so the bottom
            // row shows rank 13.
            if (selfInRankList)
            {
                // hide bottom self rank view
                mSelfRank.root.gameObject.SetActive(false);
            }
            else
            {
                mSelfRank.root.gameObject.SetActive(true);
            }

            //hide others
            for (int i = count; i < mAllItems.Count; i++)
            {
                mAllItems[i].root.gameObject.SetActive(false);
            }
        }
    }
}
