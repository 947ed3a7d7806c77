using Zalvolio;

/// <summary>
/// Single-player battle events of SPSnakeMgr.
/// </summary>
public struct GameEventType
{
    public static readonly int SnakeDie = ZalvolioDefines.EV_SP_SNAKE_DIE;
    public static readonly int KillFeedback = EventID.SPGame_KillEnemy;
    public static readonly int CreateMainSnakeHandler = EventID.Create();
    // the pre-battle's end, once the fight after the tutorial's lesson is over (PreBattleFight)
    public static readonly int PreBattleFinish = EventID.Create();
    public static readonly int AsynPVPBattleFinish = EventID.Create();
    public static readonly int AsynPVPSnakeDeath = EventID.Create();
}
