/*
 * Keeps a list of grade config entries, one per (Grade, Level) pair, plus the grade change info
 * received at battle end. UpdateGradeConfig inserts or replaces entries, and every lookup scans
 * the list linearly in insertion order. GetGradeIndex gives a meaningful result only when entries
 * were added in ascending Score order. The image setters read icon names from ProfileMgr's grade
 * description config and load sprites through AssetsManager, while the number-image decision uses
 * this list's level count. Shutdown and Reset only drop EndGradeInfo; ClearConfig is the only call
 * that empties the list.
 */
namespace Zalvolio
{
    using OblaRex;
    using PbProtocol;
    using Profile;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using UnityEngine.UI;

    public class GradeManager : IManager
    {
        public PbProtocol.GradeChange EndGradeInfo
        { get; set; }
        /// <summary>
        /// Order matters for GetGradeIndex and GetGradeConfig(int index); replacing an entry keeps
        /// its position.
        /// </summary>
        private List<PbProtocol.GradeConfEntry> mListGradeConfig = new List<PbProtocol.GradeConfEntry>();

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
            this.ClearBattleEndGradeInfo();
        }

        public void Reset()
        {
            this.ClearBattleEndGradeInfo();
        }

        public void ClearConfig()
        {
            this.mListGradeConfig.Clear();
        }

        /// <summary>
        /// The first entry with the same Grade and Level is overwritten in place, so no pair
        /// appears twice; otherwise the entry is appended at the end.
        /// </summary>
        public void UpdateGradeConfig(GradeConfEntry cfg)
        {
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if ((cfg.Grade == this.mListGradeConfig[i].Grade) && (cfg.Level == this.mListGradeConfig[i].Level))
                {
                    this.mListGradeConfig[i] = cfg;
                    return;
                }
            }
            this.mListGradeConfig.Add(cfg);
        }

        public GradeConfEntry GetGradeConfig(int grade, int level)
        {
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if ((grade == this.mListGradeConfig[i].Grade) && (level == this.mListGradeConfig[i].Level))
                {
                    return this.mListGradeConfig[i];
                }
            }
            return null;
        }

        public GradeConfEntry GetGradeConfig(int index)
        {
            if ((index < 0) || (index >= this.mListGradeConfig.Count))
            {
                return null;
            }
            return this.mListGradeConfig[index];
        }

        /// <summary>
        /// Returns the index of the last entry whose Score is not above score. With scores [0, 100,
        /// 300]: 150 stops at i=2 and gives 1, 500 gives 2, and -5 gives -1. An empty list also
        /// gives -1, which GetGradeConfig(int) turns into null.
        /// </summary>
        public int GetGradeIndex(int score)
        {
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if (score < this.mListGradeConfig[i].Score)
                {
                    return (i - 1);
                }
            }
            return (this.mListGradeConfig.Count - 1);
        }

        /// <summary>
        /// Tracks the highest Grade and the highest Level seen within that grade. With (1,1),
        /// (2,1), (2,3) and (1,5), the result is maxGrade 2 and maxLevel 3, so only (2,3) is max.
        /// With an empty list, (0,0) counts as the max.
        /// </summary>
        public bool IsMaxGrade(int grade, int level)
        {
            int maxGrade = 0;
            int maxLevel = 0;
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if (this.mListGradeConfig[i].Grade > maxGrade)
                {
                    maxGrade = this.mListGradeConfig[i].Grade;
                    maxLevel = this.mListGradeConfig[i].Level;
                    continue;
                }
                if (this.mListGradeConfig[i].Grade == maxGrade)
                {
                    maxLevel = Mathf.Max(this.mListGradeConfig[i].Level, maxLevel);
                }
            }
            return ((grade == maxGrade) && (level == maxLevel));
        }

        /// <summary>
        /// Counts the list entries for this grade; this is zero when the grade is absent.
        /// </summary>
        public int GetGradeLevelCount(int grade)
        {
            int count = 0;
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if (this.mListGradeConfig[i].Grade == grade)
                {
                    count++;
                }
            }
            return count;
        }

        public void SetGradeSmallImage(Image widget, int grade, int level)
        {
            GradeDescConfig config = Manager.Get<ProfileMgr>().GradeConfig.GetGradeConfig(grade, level);
            // Hides the widget when ProfileMgr has no description for the pair.
            if (config == null)
            {
                widget.gameObject.SetActive(false);
            }
            else if (widget != null)
            {
                widget.gameObject.SetActive(true);
                widget.sprite = Manager.Get<AssetsManager>().Load<Sprite>(config.smallIcon);
                Util.CheckImageMaterial(widget);
            }
        }

        public void SetGradeBigImage(Image bgWeight, Image numWeight, int grade, int level)
        {
            GradeDescConfig config = Manager.Get<ProfileMgr>().GradeConfig.GetGradeConfig(grade, level);
            if (config == null)
            {
                bgWeight.gameObject.SetActive(false);
                numWeight.gameObject.SetActive(false);
            }
            else
            {
                bgWeight.gameObject.SetActive(true);
                bgWeight.sprite = Manager.Get<AssetsManager>().Load<Sprite>(config.bigIcon);
                // A grade with zero or one level entry in this manager's list shows no number
                // image, even when the description has a numIcon.
                if (this.GetGradeLevelCount(grade) < 2)
                {
                    numWeight.gameObject.SetActive(false);
                }
                else
                {
                    numWeight.gameObject.SetActive(true);
                    numWeight.sprite = Manager.Get<AssetsManager>().Load<Sprite>(config.numIcon);
                }
            }
        }

        /// <summary>
        /// Returns 0 when the grade has no entries.
        /// </summary>
        public int GetMaxLevel(int grade)
        {
            int maxLevel = 0;
            for (int i = 0; i < this.mListGradeConfig.Count; i++)
            {
                if (grade == this.mListGradeConfig[i].Grade)
                {
                    maxLevel = (this.mListGradeConfig[i].Level <= maxLevel) ? maxLevel : this.mListGradeConfig[i].Level;
                }
            }
            return maxLevel;
        }

        public void ClearBattleEndGradeInfo()
        {
            this.EndGradeInfo = null;
        }

        /// <summary>
        /// Returns null when no battle-end info is set or the index is outside the range 0 to
        /// ChangeInfo.Count - 1.
        /// </summary>
        public PbProtocol.GradeChangeDetail GetGradeChangeDetail(int index)
        {
            if (this.EndGradeInfo == null)
            {
                return null;
            }
            if ((index < 0) || (index >= this.EndGradeInfo.ChangeInfo.Count))
            {
                return null;
            }
            return this.EndGradeInfo.ChangeInfo.Details[index];
        }
    }
}
