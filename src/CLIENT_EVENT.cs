using Zalvolio;

/// <summary>
/// Client events of the joystick: mode and setting changes, direction changes.
/// </summary>
public struct CLIENT_EVENT
{
    public static readonly int EnterWatchMode = EventConst.EventId.EnterWatchGameMode;
    public static readonly int EnterNormalMode = EventConst.EventId.EnterNormalGameMode;
    public static readonly int SettingsChange = EventConst.EventId.GameSetttingChanged;
    public static readonly int SettingsReset = EventID.Create();
    public static readonly int ChangeDir = EventID.Create();
}
