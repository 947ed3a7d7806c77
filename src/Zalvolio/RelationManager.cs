/*
 * Turns follow, fan and watch protocol elements into flat player info objects and caches them in
 * RelationManager, one list per view and sort order. Most Add methods upsert by Uid, replacing a
 * known player in place and appending a new one. The time-ordered adders also drop a new item that
 * would break the list's order. The Last* getters return the sort key of the final loaded entry,
 * or a starting key when a list is empty, for requesting the next page. A separate id set answers
 * IsFollow, a table keyed by Uin holds follow flags from the last battle, and the unread fan and
 * rival counts raise an event whenever they change.
 */
namespace Zalvolio
{
    using PbProtocol;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Flat copy of one FollowElement, used by the four follow lists; fields start empty or zero
    /// until SetData runs.
    /// </summary>
    public class FollowPlayerInfo
    {
        public ulong Uid;
        public string Nickname;
        public string IconURL;
        public ulong FollowTime;
        public int Watch;
        public int Gender;
        public int Online;
        public int Each;
        public string LastBehaviour;
        public int FollowCount;
        public int FansCount;
        public int FromPlatform;

        /// <summary>
        /// Strings start as string.Empty rather than null, so a view reading an unfilled entry
        /// shows blank text instead of failing on null.
        /// </summary>
        public FollowPlayerInfo()
        {
            this.Uid = 0UL;
            this.Nickname = string.Empty;
            this.IconURL = string.Empty;
            this.FollowTime = 0UL;
            this.Watch = 0;
            this.Gender = 0;
            this.Online = 0;
            this.Each = 0;
            this.LastBehaviour = string.Empty;
            this.FollowCount = 0;
            this.FansCount = 0;
            this.FromPlatform = 0;
        }

        /// <summary>
        /// Each is 1 only when FoOther equals 3, otherwise 0.
        /// </summary>
        public void SetData(FollowElement element)
        {
            this.Uid = element.Uid;
            this.Nickname = element.Nickname;
            // The element names the avatar field Face; it is stored here under IconURL.
            this.IconURL = element.Face;
            // The element's Time becomes FollowTime, the key that AddTimeFollowInfo and
            // AddTimeFollowEachInfo compare and that GetLastFollowTime and GetLastFollowEachTime
            // return.
            this.FollowTime = element.Time;
            this.Watch = element.Watch;
            this.Gender = element.Gender;
            this.Online = element.Online;
            this.Each = (element.FoOther != 3) ? 0 : 1;
            this.LastBehaviour = element.State;
            this.FollowCount = element.Follow;
            this.FansCount = element.Fans;
            this.FromPlatform = element.FromPlatform;
        }
    }

    /// <summary>
    /// Same fields as FollowPlayerInfo and filled from the same FollowElement type, but kept as its
    /// own type for the two fan lists.
    /// </summary>
    public class FansPlayerInfo
    {
        public ulong Uid;
        public string Nickname;
        public string IconURL;
        public ulong FollowTime;
        public int Watch;
        public int Gender;
        public int Online;
        public int Each;
        public string LastBehaviour;
        public int FollowCount;
        public int FansCount;
        public int FromPlatform;

        public FansPlayerInfo()
        {
            this.Uid = 0UL;
            this.Nickname = string.Empty;
            this.IconURL = string.Empty;
            this.FollowTime = 0UL;
            this.Watch = 0;
            this.Gender = 0;
            this.Online = 0;
            this.Each = 0;
            this.LastBehaviour = string.Empty;
            this.FollowCount = 0;
            this.FansCount = 0;
            this.FromPlatform = 0;
        }

        /// <summary>
        /// Same mapping as FollowPlayerInfo.SetData, including Each being 1 only when FoOther is 3.
        /// For fans, FollowTime is the sort key of the by-time list.
        /// </summary>
        public void SetData(FollowElement element)
        {
            this.Uid = element.Uid;
            this.Nickname = element.Nickname;
            this.IconURL = element.Face;
            this.FollowTime = element.Time;
            this.Watch = element.Watch;
            this.Gender = element.Gender;
            this.Online = element.Online;
            this.Each = (element.FoOther != 3) ? 0 : 1;
            this.LastBehaviour = element.State;
            this.FollowCount = element.Follow;
            this.FansCount = element.Fans;
            this.FromPlatform = element.FromPlatform;
        }
    }

    /// <summary>
    /// Rival entry with an extra KilledCount field. The class has no SetData, so code that builds
    /// it must assign each field itself.
    /// </summary>
    public class EnemyPlayerInfo
    {
        public ulong Uid;
        public string Nickname;
        public string IconURL;
        public ulong FollowTime;
        public int Watch;
        public int Gender;
        public int Online;
        public int Each;
        public string LastBehaviour;
        public int FollowCount;
        public int FansCount;
        /// <summary>
        /// Sort key of the kill-ordered rival list, returned for the last entry by
        /// GetLastEnemyKill.
        /// </summary>
        public int KilledCount;
        public int FromPlatform;

        public EnemyPlayerInfo()
        {
            this.Uid = 0UL;
            this.Nickname = string.Empty;
            this.IconURL = string.Empty;
            this.FollowTime = 0UL;
            this.Watch = 0;
            this.Gender = 0;
            this.Online = 0;
            this.Each = 0;
            this.LastBehaviour = string.Empty;
            this.FollowCount = 0;
            this.FansCount = 0;
            this.KilledCount = 0;
            this.FromPlatform = 0;
        }
    }

    /// <summary>
    /// Smaller record built from a WatchElement for the online friends list; it adds the avatar
    /// frame and has no follow time or counters.
    /// </summary>
    public class OnlinePlayerInfo
    {
        public ulong Uid;
        public string Nickname;
        public string IconURL;
        public int Gender;
        public int Online;
        public int FromPlatform;
        public PbProtocol.AvatarFrameData FaceFrame;

        public OnlinePlayerInfo()
        {
            this.Uid = 0UL;
            this.Nickname = string.Empty;
            this.IconURL = string.Empty;
            this.Gender = 0;
            this.Online = 0;
            this.FromPlatform = 0;
            // FaceFrame stays null until SetData runs, and afterwards it holds whatever the
            // element carried, so views must check it before use.
            this.FaceFrame = null;
        }

        public void SetData(WatchElement element)
        {
            this.Uid = element.Uid;
            this.Nickname = element.Nickname;
            this.IconURL = element.Face;
            this.Gender = element.Gender;
            this.Online = element.Online;
            this.FromPlatform = element.FromPlatform;
            this.FaceFrame = element.FaceFrame;
        }
    }

    /// <summary>
    /// Keeps paged lists of followed players, mutual follows, fans and rivals, each in two sort
    /// orders, plus online friends. Each list is filled page by page, and the Last* getters give
    /// the sort key of the final entry for requesting the next page.
    /// </summary>
    public class RelationManager : IManager
    {
        /// <summary>
        /// Unread fan count. SetNewFansCount replaces it and AddNewFansCount adds to it, and both
        /// dispatch event 0x2716.
        /// </summary>
        private int mNewFasCount;
        /// <summary>
        /// Unread rival count, changed only through SetNewEnemyCount, which dispatches event
        /// 0x271a.
        /// </summary>
        private int mNewEnemyCount;
        /// <summary>
        /// Page size, 24 entries.
        /// </summary>
        public static int MAX_PAGE_ITEM_COUNT = 0x18;
        /// <summary>
        /// Followed players kept oldest first by FollowTime; AddTimeFollowInfo enforces that order.
        /// </summary>
        private List<FollowPlayerInfo> mListFollowByTime = new List<FollowPlayerInfo>();
        /// <summary>
        /// Mutual follows kept oldest first by FollowTime; AddTimeFollowEachInfo enforces that
        /// order.
        /// </summary>
        private List<FollowPlayerInfo> mListFollowEachByTime = new List<FollowPlayerInfo>();
        /// <summary>
        /// Followed players in the order their pages arrive. The adder checks no order, so
        /// GetLastFollowOnline relies on pages coming in sorted.
        /// </summary>
        private List<FollowPlayerInfo> mListFollowByOnline = new List<FollowPlayerInfo>();
        /// <summary>
        /// Mutual follows in arrival order, with no order check on add; GetLastFollowEachOnline
        /// reads the last entry's Online.
        /// </summary>
        private List<FollowPlayerInfo> mListFollowEachByOnline = new List<FollowPlayerInfo>();
        private List<FansPlayerInfo> mListFansByTime = new List<FansPlayerInfo>();
        /// <summary>
        /// Fans in arrival order, paged by FansCount through GetLastFansCount.
        /// </summary>
        private List<FansPlayerInfo> mListFansByCount = new List<FansPlayerInfo>();
        /// <summary>
        /// Rivals by time. This class only reads, clears and edits the Online field of these two
        /// rival lists; no method here adds to them.
        /// </summary>
        private List<EnemyPlayerInfo> mListEnemyByTime = new List<EnemyPlayerInfo>();
        private List<EnemyPlayerInfo> mListEnemyByKill = new List<EnemyPlayerInfo>();
        /// <summary>
        /// Follow state of players met in the last battle, keyed by Uin; refilled wholly on each
        /// battle end.
        /// </summary>
        private Dictionary<ulong, PbProtocol.SnakeSimpleBaseInfo> mDicBattleEndFollow = new Dictionary<ulong, PbProtocol.SnakeSimpleBaseInfo>();
        /// <summary>
        /// Online friends, upserted by Uid. ClearData does not clear this list; only
        /// ClearOnlineInfo and RemoveOnlineInfo drop entries.
        /// </summary>
        private List<OnlinePlayerInfo> mListOnline = new List<OnlinePlayerInfo>();
        /// <summary>
        /// A List with a Contains check on add, so each id appears at most once. Lookups scan the
        /// list linearly.
        /// </summary>
        private List<ulong> mListAllFollowID = new List<ulong>();

        /// <summary>
        /// Full set of followed ids, kept apart from the paged lists so IsFollow works for players
        /// on pages not yet loaded.
        /// </summary>
        public void AddAllFollowID(ulong uid)
        {
            // Skipping known ids keeps the list duplicate free, which lets RemoveAllFollowID
            // remove a player with a single Remove call.
            if (!this.mListAllFollowID.Contains(uid))
            {
                this.mListAllFollowID.Add(uid);
            }
        }

        /// <summary>
        /// The loop runs to info.Count but indexes info.SnakeSimpleBaseInfo, so that collection
        /// must hold at least Count entries.
        /// </summary>
        public void AddBattleEndFollow(SnakeSimpleBase info)
        {
            // Entries from earlier battles are dropped; a duplicate Uin keeps its first entry.
            this.mDicBattleEndFollow.Clear();
            for (int i = 0; i < info.Count; i++)
            {
                if (!this.mDicBattleEndFollow.ContainsKey(info.SnakeSimpleBaseInfo[i].Uin))
                {
                    this.mDicBattleEndFollow.Add(info.SnakeSimpleBaseInfo[i].Uin, info.SnakeSimpleBaseInfo[i]);
                }
            }
        }

        /// <summary>
        /// A known Uid is replaced in place, keeping its position; otherwise appended with no
        /// ordering check.
        /// </summary>
        public void AddCountFansInfo(FollowElement element)
        {
            // A fresh object is built before the search, so a match replaces the whole entry
            // rather than merging fields. An object a caller got earlier from GetCountFansInfo
            // keeps the old values.
            FansPlayerInfo item = new FansPlayerInfo();
            item.SetData(element);
            // The empty-list branch ends the same way the loop would with no match; either path
            // appends.
            if (this.mListFansByCount.Count == 0)
            {
                this.mListFansByCount.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFansByCount.Count; i++)
                {
                    if (this.mListFansByCount[i].Uid == item.Uid)
                    {
                        this.mListFansByCount[i] = item;
                        return;
                    }
                }
                this.mListFansByCount.Add(item);
            }
        }

        /// <summary>
        /// Adds to the unread fan count and raises the same event as SetNewFansCount so badges
        /// refresh.
        /// </summary>
        public void AddNewFansCount(int count)
        {
            // The count is not clamped, so a negative argument lowers it and can take it below
            // zero.
            this.mNewFasCount += count;
            // The event carries no arguments; listeners must read the new value through
            // GetNewFansCount.
            Manager.Get<EventManager>().Dispatch(0x2716, new object[0]);
        }

        /// <summary>
        /// Upsert by Uid with no order check. The online-sorted paging key comes from whatever
        /// entry is last.
        /// </summary>
        public void AddOnlineFollowEachInfo(FollowElement element)
        {
            FollowPlayerInfo item = new FollowPlayerInfo();
            item.SetData(element);
            if (this.mListFollowEachByOnline.Count == 0)
            {
                this.mListFollowEachByOnline.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFollowEachByOnline.Count; i++)
                {
                    if (this.mListFollowEachByOnline[i].Uid == item.Uid)
                    {
                        this.mListFollowEachByOnline[i] = item;
                        return;
                    }
                }
                this.mListFollowEachByOnline.Add(item);
            }
        }

        /// <summary>
        /// Same upsert as AddOnlineFollowEachInfo, but into the plain follow list sorted by online
        /// state.
        /// </summary>
        public void AddOnlineFollowInfo(FollowElement element)
        {
            FollowPlayerInfo item = new FollowPlayerInfo();
            item.SetData(element);
            if (this.mListFollowByOnline.Count == 0)
            {
                this.mListFollowByOnline.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFollowByOnline.Count; i++)
                {
                    if (this.mListFollowByOnline[i].Uid == item.Uid)
                    {
                        this.mListFollowByOnline[i] = item;
                        return;
                    }
                }
                this.mListFollowByOnline.Add(item);
            }
        }

        /// <summary>
        /// With an empty list the loop does not run and the item is appended, so no separate empty
        /// branch is needed.
        /// </summary>
        public void AddOnlineInfo(WatchElement element)
        {
            OnlinePlayerInfo item = new OnlinePlayerInfo();
            item.SetData(element);
            for (int i = 0; i < this.mListOnline.Count; i++)
            {
                if (this.mListOnline[i].Uid == item.Uid)
                {
                    this.mListOnline[i] = item;
                    return;
                }
            }
            this.mListOnline.Add(item);
        }

        /// <summary>
        /// Fans by time are kept newest first: an unknown item is appended only if it is not newer
        /// than the current last entry, so late or overlapping pages cannot break the order and
        /// such items are dropped.
        /// </summary>
        public void AddTimeFansInfo(FollowElement element)
        {
            FansPlayerInfo item = new FansPlayerInfo();
            item.SetData(element);
            if (this.mListFansByTime.Count == 0)
            {
                this.mListFansByTime.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFansByTime.Count; i++)
                {
                    if (this.mListFansByTime[i].Uid == item.Uid)
                    {
                        this.mListFansByTime[i] = item;
                        return;
                    }
                }
                // Example: the last entry has FollowTime 500. A new fan at 400 is appended, and
                // one at 600 is dropped without any signal. A known Uid is replaced before this
                // check, even if its new time breaks the order.
                if (item.FollowTime <= this.mListFansByTime[this.mListFansByTime.Count - 1].FollowTime)
                {
                    this.mListFansByTime.Add(item);
                }
            }
        }

        /// <summary>
        /// Kept oldest first: a new item is appended only if not older than the last entry; older
        /// ones are dropped.
        /// </summary>
        public void AddTimeFollowEachInfo(FollowElement element)
        {
            FollowPlayerInfo item = new FollowPlayerInfo();
            item.SetData(element);
            if (this.mListFollowEachByTime.Count == 0)
            {
                this.mListFollowEachByTime.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFollowEachByTime.Count; i++)
                {
                    if (this.mListFollowEachByTime[i].Uid == item.Uid)
                    {
                        this.mListFollowEachByTime[i] = item;
                        return;
                    }
                }
                // Example: the last entry has FollowTime 500. A new item at 500 or 700 is
                // appended, and one at 300 is dropped.
                if (item.FollowTime >= this.mListFollowEachByTime[this.mListFollowEachByTime.Count - 1].FollowTime)
                {
                    this.mListFollowEachByTime.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rule as AddTimeFollowEachInfo for the full follow list: upsert by Uid, and
        /// otherwise append only when FollowTime is at or after the last entry's.
        /// </summary>
        public void AddTimeFollowInfo(FollowElement element)
        {
            FollowPlayerInfo item = new FollowPlayerInfo();
            item.SetData(element);
            if (this.mListFollowByTime.Count == 0)
            {
                this.mListFollowByTime.Add(item);
            }
            else
            {
                for (int i = 0; i < this.mListFollowByTime.Count; i++)
                {
                    if (this.mListFollowByTime[i].Uid == item.Uid)
                    {
                        this.mListFollowByTime[i] = item;
                        return;
                    }
                }
                // Equal times pass, so several follows made in the same instant are all kept in
                // arrival order.
                if (item.FollowTime >= this.mListFollowByTime[this.mListFollowByTime.Count - 1].FollowTime)
                {
                    this.mListFollowByTime.Add(item);
                }
            }
        }

        /// <summary>
        /// Removes the first match from each follow list only. mListAllFollowID is left as is;
        /// RemoveAllFollowID handles that.
        /// </summary>
        public void CancelFollow(ulong uid)
        {
            // Each add path upserts by Uid, so a list holds a Uid at most once and stopping at the
            // first match is enough. The fan and rival lists are not touched here.
            for (int i = 0; i < this.mListFollowByTime.Count; i++)
            {
                if (this.mListFollowByTime[i].Uid == uid)
                {
                    this.mListFollowByTime.RemoveAt(i);
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowEachByTime.Count; i++)
            {
                if (this.mListFollowEachByTime[i].Uid == uid)
                {
                    this.mListFollowEachByTime.RemoveAt(i);
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowByOnline.Count; i++)
            {
                if (this.mListFollowByOnline[i].Uid == uid)
                {
                    this.mListFollowByOnline.RemoveAt(i);
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowEachByOnline.Count; i++)
            {
                if (this.mListFollowEachByOnline[i].Uid == uid)
                {
                    this.mListFollowEachByOnline.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Online friends, the battle-end table, the followed id set and unread counts survive
        /// this.
        /// </summary>
        public void ClearData()
        {
            // Only the eight paged lists are emptied. After this call, every Last* getter returns
            // its empty-list starting key again.
            this.mListFollowByTime.Clear();
            this.mListFollowEachByTime.Clear();
            this.mListFollowByOnline.Clear();
            this.mListFollowEachByOnline.Clear();
            this.mListFansByTime.Clear();
            this.mListFansByCount.Clear();
            this.mListEnemyByTime.Clear();
            this.mListEnemyByKill.Clear();
        }

        /// <summary>
        /// Empties only the online friends list. Reset and Shutdown do not call this, so the list
        /// survives them.
        /// </summary>
        public void ClearOnlineInfo()
        {
            this.mListOnline.Clear();
        }

        /// <summary>
        /// -1 means the player was not in the last battle.
        /// </summary>
        public int GetBattleEndFollow(ulong uid)
        {
            if (this.mDicBattleEndFollow.ContainsKey(uid))
            {
                return this.mDicBattleEndFollow[uid].FollowFlag;
            }
            return -1;
        }

        /// <summary>
        /// Uses the same -1 sentinel as GetBattleEndFollow for a player not in the last battle.
        /// </summary>
        public int GetBattleEndPlatform(ulong uid)
        {
            if (this.mDicBattleEndFollow.ContainsKey(uid))
            {
                return this.mDicBattleEndFollow[uid].FromPlatform;
            }
            return -1;
        }

        /// <summary>
        /// The GetCur* getters count the entries loaded so far into each list, which grows page by
        /// page. They do not report any server total.
        /// </summary>
        public int GetCurCountFansCount()
        {
            return this.mListFansByCount.Count;
        }

        public int GetCurKillEnemyCount()
        {
            return this.mListEnemyByKill.Count;
        }

        public int GetCurOnlineCount()
        {
            return this.mListOnline.Count;
        }

        public int GetCurOnlineFollowCount()
        {
            return this.mListFollowByOnline.Count;
        }

        public int GetCurOnlineFollowEachCount()
        {
            return this.mListFollowEachByOnline.Count;
        }

        public int GetCurTimeEnemyCount()
        {
            return this.mListEnemyByTime.Count;
        }

        public int GetCurTimeFansCount()
        {
            return this.mListFansByTime.Count;
        }

        public int GetCurTimeFollowCount()
        {
            return this.mListFollowByTime.Count;
        }

        public int GetCurTimeFollowEachCount()
        {
            return this.mListFollowEachByTime.Count;
        }

        /// <summary>
        /// The index getters return null for an out-of-range index instead of throwing, so callers
        /// must check the result.
        /// </summary>
        public FansPlayerInfo GetCountFansInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFansByCount.Count))
            {
                return null;
            }
            return this.mListFansByCount[index];
        }

        /// <summary>
        /// Offers a single sort option, looked up by key in the "Snake" localization table.
        /// </summary>
        public List<string> GetFansSortOptions()
        {
            return new List<string> { Manager.Get<LocalizationManager>().Get("FansSortTime", "Snake") };
        }

        public List<string> GetFollowSortOptions()
        {
            return new List<string> { Manager.Get<LocalizationManager>().Get("FollowSortTime", "Snake") };
        }

        public EnemyPlayerInfo GetKillEnemyInfo(int index)
        {
            if ((index < 0) || (index >= this.mListEnemyByKill.Count))
            {
                return null;
            }
            return this.mListEnemyByKill[index];
        }

        /// <summary>
        /// Empty list gives int.MaxValue so the first kill-count page request starts from the top.
        /// </summary>
        public int GetLastEnemyKill()
        {
            if (this.mListEnemyByKill.Count == 0)
            {
                return 0x7fffffff;
            }
            return this.mListEnemyByKill[this.mListEnemyByKill.Count - 1].KilledCount;
        }

        /// <summary>
        /// An empty list gives 0, the same starting key as the follow lists sorted by time.
        /// </summary>
        public ulong GetLastEnemyTime()
        {
            if (this.mListEnemyByTime.Count == 0)
            {
                return 0UL;
            }
            return this.mListEnemyByTime[this.mListEnemyByTime.Count - 1].FollowTime;
        }

        /// <summary>
        /// Like GetLastEnemyKill, an empty list gives int.MaxValue so the first page by fan count
        /// starts from the top.
        /// </summary>
        public int GetLastFansCount()
        {
            if (this.mListFansByCount.Count == 0)
            {
                return 0x7fffffff;
            }
            return this.mListFansByCount[this.mListFansByCount.Count - 1].FansCount;
        }

        /// <summary>
        /// Empty list gives the largest signed 64-bit value, matching the newest-first order of
        /// fans by time.
        /// </summary>
        public ulong GetLastFansTime()
        {
            if (this.mListFansByTime.Count == 0)
            {
                return 0x7fffffffffffffffUL;
            }
            return this.mListFansByTime[this.mListFansByTime.Count - 1].FollowTime;
        }

        /// <summary>
        /// Empty list gives 127 as the starting key for the online-sorted pages.
        /// </summary>
        public int GetLastFollowEachOnline()
        {
            if (this.mListFollowEachByOnline.Count == 0)
            {
                return 0x7f;
            }
            return this.mListFollowEachByOnline[this.mListFollowEachByOnline.Count - 1].Online;
        }

        /// <summary>
        /// Empty list gives 0, matching the oldest-first order of the follow lists by time.
        /// </summary>
        public ulong GetLastFollowEachTime()
        {
            if (this.mListFollowEachByTime.Count == 0)
            {
                return 0UL;
            }
            return this.mListFollowEachByTime[this.mListFollowEachByTime.Count - 1].FollowTime;
        }

        /// <summary>
        /// Same behaviour as GetLastFollowEachOnline, applied to the plain follow list.
        /// </summary>
        public int GetLastFollowOnline()
        {
            if (this.mListFollowByOnline.Count == 0)
            {
                return 0x7f;
            }
            return this.mListFollowByOnline[this.mListFollowByOnline.Count - 1].Online;
        }

        /// <summary>
        /// An empty list gives 0, the start of the oldest-first order that AddTimeFollowInfo keeps.
        /// </summary>
        public ulong GetLastFollowTime()
        {
            if (this.mListFollowByTime.Count == 0)
            {
                return 0UL;
            }
            return this.mListFollowByTime[this.mListFollowByTime.Count - 1].FollowTime;
        }

        public OnlinePlayerInfo GetOnlineInfo(int index)
        {
            if ((index < 0) || (index >= this.mListOnline.Count))
            {
                return null;
            }
            return this.mListOnline[index];
        }

        public FollowPlayerInfo GetOnlineFollowEachInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFollowEachByOnline.Count))
            {
                return null;
            }
            return this.mListFollowEachByOnline[index];
        }

        public FollowPlayerInfo GetOnlineFollowInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFollowByOnline.Count))
            {
                return null;
            }
            return this.mListFollowByOnline[index];
        }

        public EnemyPlayerInfo GetTimeEnemyInfo(int index)
        {
            if ((index < 0) || (index >= this.mListEnemyByTime.Count))
            {
                return null;
            }
            return this.mListEnemyByTime[index];
        }

        public FansPlayerInfo GetTimeFansInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFansByTime.Count))
            {
                return null;
            }
            return this.mListFansByTime[index];
        }

        public FollowPlayerInfo GetTimeFollowEachInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFollowEachByTime.Count))
            {
                return null;
            }
            return this.mListFollowEachByTime[index];
        }

        public FollowPlayerInfo GetTimeFollowInfo(int index)
        {
            if ((index < 0) || (index >= this.mListFollowByTime.Count))
            {
                return null;
            }
            return this.mListFollowByTime[index];
        }

        public int GetNewEnemyCount()
        {
            return this.mNewEnemyCount;
        }

        public int GetNewFansCount()
        {
            return this.mNewFasCount;
        }

        /// <summary>
        /// Calls ClearData only, so online friends, the battle table, the followed id set and the
        /// unread counts stay. Shutdown behaves the same way.
        /// </summary>
        public void Reset()
        {
            this.ClearData();
        }

        public bool Init()
        {
            return true;
        }

        /// <summary>
        /// Remove deletes the first occurrence, and AddAllFollowID keeps ids unique, so this fully
        /// removes the player. CancelFollow must be called as well to drop the player from the
        /// paged lists.
        /// </summary>
        public void RemoveAllFollowID(ulong uid)
        {
            if (this.mListAllFollowID.Contains(uid))
            {
                this.mListAllFollowID.Remove(uid);
            }
        }

        /// <summary>
        /// An out-of-range index is ignored. A valid removal shifts later entries down by one, so
        /// indices held by callers move.
        /// </summary>
        public void RemoveOnlineInfo(int index)
        {
            if ((index >= 0) && (index < this.mListOnline.Count))
            {
                this.mListOnline.RemoveAt(index);
            }
        }

        /// <summary>
        /// Replaces the count rather than adding to it, then dispatches the rival event, which has
        /// a different id from the fan event.
        /// </summary>
        public void SetNewEnemyCount(int count)
        {
            this.mNewEnemyCount = count;
            Manager.Get<EventManager>().Dispatch(0x271a, new object[0]);
        }

        public void SetNewFansCount(int count)
        {
            this.mNewFasCount = count;
            Manager.Get<EventManager>().Dispatch(0x2716, new object[0]);
        }

        public void Shutdown()
        {
            this.ClearData();
        }

        /// <summary>
        /// Does nothing for a player not in the last battle. Otherwise it changes the stored entry
        /// in place, so later GetBattleEndFollow calls see the new flag until the next
        /// AddBattleEndFollow.
        /// </summary>
        public void UpdateBattleEndFollow(ulong uid, int isFollow)
        {
            if (this.mDicBattleEndFollow.ContainsKey(uid))
            {
                this.mDicBattleEndFollow[uid].FollowFlag = isFollow;
            }
        }

        /// <summary>
        /// Rounds up: 50 items at 24 per page gives 3. itemCount must not be 0.
        /// </summary>
        public int GetMaxPageCount(int totalCount, int itemCount)
        {
            // Integer division truncates and the remainder adds one page. For example, 48 at 24
            // per page gives 2 with remainder 0, so 2 pages, and a total of 0 gives 0 pages. A
            // negative total has a non-positive remainder and gets no extra page.
            int pageCount = totalCount / itemCount;
            if ((totalCount % itemCount) > 0)
            {
                pageCount++;
            }
            return pageCount;
        }

        /// <summary>
        /// Checks the full followed id set rather than the paged lists, so the answer does not
        /// depend on which pages are loaded.
        /// </summary>
        public bool IsFollow(ulong uid)
        {
            return this.mListAllFollowID.Contains(uid);
        }

        /// <summary>
        /// Updates the first matching entry in every cached list so all views agree; the online
        /// list is not touched.
        /// </summary>
        public void UpdateOnlineState(ulong uid, int state)
        {
            // Only the Online field changes and entries keep their positions. In the online-sorted
            // lists, GetLastFollowOnline and GetLastFollowEachOnline then return the updated value
            // of whatever entry is last.
            for (int i = 0; i < this.mListFollowByTime.Count; i++)
            {
                if (this.mListFollowByTime[i].Uid == uid)
                {
                    this.mListFollowByTime[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowEachByTime.Count; i++)
            {
                if (this.mListFollowEachByTime[i].Uid == uid)
                {
                    this.mListFollowEachByTime[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowByOnline.Count; i++)
            {
                if (this.mListFollowByOnline[i].Uid == uid)
                {
                    this.mListFollowByOnline[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListFollowEachByOnline.Count; i++)
            {
                if (this.mListFollowEachByOnline[i].Uid == uid)
                {
                    this.mListFollowEachByOnline[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListFansByTime.Count; i++)
            {
                if (this.mListFansByTime[i].Uid == uid)
                {
                    this.mListFansByTime[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListFansByCount.Count; i++)
            {
                if (this.mListFansByCount[i].Uid == uid)
                {
                    this.mListFansByCount[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListEnemyByTime.Count; i++)
            {
                if (this.mListEnemyByTime[i].Uid == uid)
                {
                    this.mListEnemyByTime[i].Online = state;
                    break;
                }
            }
            for (int i = 0; i < this.mListEnemyByKill.Count; i++)
            {
                if (this.mListEnemyByKill[i].Uid == uid)
                {
                    this.mListEnemyByKill[i].Online = state;
                    break;
                }
            }
        }

        /// <summary>
        /// FollowCount, FansCount, EnemyCount and FollowEachCount are plain stored values. Nothing
        /// in this class reads or writes them, and they are separate from the GetCur* counts of
        /// loaded entries.
        /// </summary>
        public int FollowCount
        { get; set; }

        public int FansCount
        { get; set; }

        public int EnemyCount
        { get; set; }

        public int FollowEachCount
        { get; set; }
    }
}
