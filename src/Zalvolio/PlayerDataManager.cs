/*
 * Caches player base info by uid and records the host's uid so the host's own record comes from
 * the same cache. Init and Reset only zero HostUid; Shutdown also empties the cache, so entries
 * survive a Reset.
 */
namespace Zalvolio
{
    using System.Collections.Generic;

    public class PlayerBaseInfo
    {
        public ulong Uid;
        public string Nickname;
        public string BattleName;
        public string IconURL;
        public int Gender;

        public PlayerBaseInfo()
        {
            this.InitInfo();
        }

        /// <summary>
        /// The defaults are Uid 0, empty strings and Gender -1.
        /// </summary>
        private void InitInfo()
        {
            this.Uid = 0UL;
            this.Nickname = string.Empty;
            this.BattleName = string.Empty;
            this.IconURL = string.Empty;
            this.Gender = -1;
        }
    }

    public class PlayerDataManager : IManager
    {
        private Dictionary<ulong, PlayerBaseInfo> mDicBaseInfo = new Dictionary<ulong, PlayerBaseInfo>();

        public bool Init()
        {
            this.HostUid = 0UL;
            return true;
        }

        public void Shutdown()
        {
            this.HostUid = 0UL;
            this.mDicBaseInfo.Clear();
        }

        public void Reset()
        {
            this.HostUid = 0UL;
        }

        public PlayerBaseInfo GetHostBaseInfo()
        {
            // While HostUid is 0, this returns an entry only if one was stored under uid 0, such
            // as a default-constructed info.
            if (this.mDicBaseInfo.ContainsKey(this.HostUid))
            {
                return this.mDicBaseInfo[this.HostUid];
            }
            return null;
        }

        public PlayerBaseInfo GetBaseInfo(ulong uid)
        {
            if (this.mDicBaseInfo.ContainsKey(uid))
            {
                return this.mDicBaseInfo[uid];
            }
            return null;
        }

        /// <summary>
        /// Adds or overwrites by Uid. The object reference itself is stored, so later edits to info
        /// show up in the cache.
        /// </summary>
        public void SetBaseInfo(PlayerBaseInfo info)
        {
            if (this.mDicBaseInfo.ContainsKey(info.Uid))
            {
                this.mDicBaseInfo[info.Uid] = info;
            }
            else
            {
                this.mDicBaseInfo.Add(info.Uid, info);
            }
        }

        public ulong HostUid
        { get; set; }
    }
}
