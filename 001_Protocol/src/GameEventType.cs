using Zalvolio;

/// <summary>
/// Single-player battle events of SPSnakeMgr.
/// </summary>
public struct GameEventType
{
    public static readonly int SnakeDie = ZalvolioDefines.EV_SP_SNAKE_DIE;
    public static readonly int KillFeedback = EventID.SPGame_KillEnemy;
    public static readonly int CreateMainSnakeHandler = EventID.Create();
    // the same event: PreGame.TeachFinish dispatches it as UIEvent_InFightNormalEnd when the tutorial's lesson ends
    public static readonly int PreBattleFinish = EventID.UIEvent_InFightNormalEnd;
    public static readonly int AsynPVPBattleFinish = EventID.Create();
    public static readonly int AsynPVPSnakeDeath = EventID.Create();
}
