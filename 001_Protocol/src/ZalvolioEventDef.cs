using Zalvolio;

/// <summary>
/// Battle HUD events of the lockstep battle.
/// </summary>
public struct ZalvolioEventDef
{
    public static readonly int BATTLE_START = EventID.Create();
    public static readonly int BATTLE_FEEDBACK_START = EventID.Create();
    public static readonly int BATTLE_SKILL_USE = EventID.Create();
    public static readonly int BATTLE_SIGNAL = EventID.Create();
    public static readonly int BATTLE_SIGNAL_NTF = EventID.Create();
    public static readonly int VOICE_STATUS_CHANGED = EventID.Create();
    public static readonly int TEAM_COMM_VOICE_START = EventID.Create();
    public static readonly int GAME_SETTING_CHAHGE = EventConst.EventId.GameSetttingChanged;
    public static readonly int Cfg_Update = EventID.Create();
}
