using Zalvolio;

/// <summary>
/// Battle HUD events of the lockstep battle.
/// </summary>
public struct ZalvolioEventDef
{
    public static readonly int BATTLE_START = EventID.Create();
    public static readonly int BATTLE_FEEDBACK_START = w.snake.lockstep.Events.FEEDBACK;
    public static readonly int BATTLE_SKILL_USE = AEventID.EID_ON_SKILL_USE;
    public static readonly int BATTLE_SIGNAL = BattleEvents.LockStepTeam_LocalSingle;
    public static readonly int BATTLE_SIGNAL_NTF = GameEvent.TEAM_ORDER_RECV;
    public static readonly int VOICE_STATUS_CHANGED = EventID.Create();
    public static readonly int TEAM_COMM_VOICE_START = w.snake.lockstep.Events.VOICE_OPEN;
    public static readonly int GAME_SETTING_CHAHGE = EventConst.EventId.GameSetttingChanged;
    public static readonly int Cfg_Update = EventID.Create();
}
