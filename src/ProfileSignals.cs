/*
 * Loads two signal tables, plain signals keyed by id and team signals keyed by teamId. It exposes
 * lookups that return null for an unknown key. DoLoad must run first, or every lookup returns
 * null.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;
using Profile;

public class ProfileSignals
{
    Dictionary<int, Profile.SignalConf> mSignals = new Dictionary<int, Profile.SignalConf>();
    Dictionary<int, Profile.TeamSignalConf> mTeamSignals = new Dictionary<int, Profile.TeamSignalConf>();

    public void DoLoad()
    {
        TextAsset asset = Manager.Get<AssetsManager>().Load("Snake/Profile/SignalConfs") as TextAsset;
        Profile.SignalConfs conf = OblaRex.ProfileMgr.Deserialize<Profile.SignalConfs>(asset.bytes);
        foreach (var p in conf.all_signals)
        {
            // Entries are stored by id, so a later duplicate replaces an earlier one instead of
            // throwing.
            mSignals[p.id] = p;
        }

        TextAsset teamAsset = Manager.Get<AssetsManager>().Load("Snake/Profile/TeamSignalConfs") as TextAsset;
        Profile.TeamSignalConfs teamConf = OblaRex.ProfileMgr.Deserialize<Profile.TeamSignalConfs>(teamAsset.bytes);
        foreach (var t in teamConf.all_signals)
        {
            // Each team keeps only its last entry from the file.
            mTeamSignals[t.teamId] = t;
        }
    }

    public SignalConf GetSignalConf(int id)
    {
        SignalConf conf = null;

        // TryGetValue leaves conf null on a miss, and the explicit return gives the same null.
        if (!mSignals.TryGetValue(id, out conf))
        {
            return null;
        }

        return conf;
    }

    public TeamSignalConf GetTeamSignals(int teamId)
    {
        TeamSignalConf conf = null;
        if (!mTeamSignals.TryGetValue(teamId, out conf)) {
            return null;
        }
        return conf;
    }
}
