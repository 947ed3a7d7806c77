using Zalvolio;

/// <summary>
/// Core events of the battle HUD.
/// </summary>
public struct CoreEvents
{
    public static readonly int KillFeedbackMsgReceived = GameEvent.BATTLE_KILL_FEEKBACK;
    public static readonly int SettingChanged = EventConst.EventId.GameSetttingChanged;
}
