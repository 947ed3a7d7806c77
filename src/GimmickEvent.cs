using Zalvolio;

/// <summary>
/// Zombie mode events of the HUD.
/// </summary>
public struct GimmickEvent
{
    public static readonly int EVENTID_ZOMBIE_SEEKPOSUPDATEEND = EventID.Create();
    public static readonly int EVENTID_ZOMBIE_SCORECHANEGD = GameEvent.OnTotalScoreChange;
    public static readonly int EVENTID_ZOMBIE_CHANGE = EventID.Create();
    public static readonly int EVENTID_ZOMBIE_CANDIDATEOPEN = GameEvent.OnZombieCandidateOpenNtf;
    public static readonly int EVENTID_ZOMBIEBATTLEENDTIME = EventID.Create();
    public static readonly int EVENTID_COUNTDOWNINFO = EventID.Create();
}
