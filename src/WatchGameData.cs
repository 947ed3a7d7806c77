/*
 * Holds spectator-mode state: which player is being watched, several status flags, and a list of
 * follow statuses keyed by UID. ResetWatchGameData clears all of it together.
 */
using System.Collections.Generic;

public class WatchGameData
{
    public ulong WatchingPlayerUID = 0;

    public bool InWatchGameStatus = false;
    public bool InWatchPlayerDead = false;         //观战状态下 被观战的蛇死亡

    public bool CanJoinWatchGame = true;

    public class FollowDataInWG
    {
        public ulong UID;
        public int Status;
    }

    protected List<FollowDataInWG> mFollowData = new List<FollowDataInWG> { };

    public FollowDataInWG GetFollowData(ulong uId)
    {
        // Linear search; each UID has at most one entry, because AddFollowData updates an existing
        // entry instead of adding another.
        int index = mFollowData.FindIndex(t => t.UID == uId);

        if (index != -1)
        {
            return mFollowData[index];
        }

        return null;
    }

    public int GetFollowStatus(ulong uid)
    {
        FollowDataInWG data = GetFollowData(uid);

        if (data != null)
        {
            return data.Status;
        }

        // -1 marks a UID that has no entry.
        return -1;
    }

    public void AddFollowData(ulong uid, int status)
    {
        // UID 0 is never stored.
        if (uid == 0)
        {
            return;
        }

        FollowDataInWG data = GetFollowData(uid);

        if (data != null)
        {
            data.Status = status;
        }
        else
        {
            data = new FollowDataInWG {};

            data.UID = uid;
            data.Status = status;

            mFollowData.Add(data);
        }
    }

    public void ResetWatchGameData()
    {
        // Restores the same defaults the fields are declared with.
        WatchingPlayerUID = 0;
        InWatchGameStatus = false;
        InWatchPlayerDead = false;
        CanJoinWatchGame = true;

        mFollowData.Clear();
    }
}
