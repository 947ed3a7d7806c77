using Zalvolio;

/// <summary>
/// Interface events of the battle buttons, the settings and the watch mode.
/// </summary>
public struct EventNameDefine
{
    public static readonly int START_ACC = EventID.START_ACC;
    public static readonly int REQ_SINGLE_ACC_START = EventID.Create();
    public static readonly int REQ_SINGLE_ACC_END = EventID.Create();
    public static readonly int START_PAUSE = EventID.Create();
    public static readonly int END_PAUSE = EventID.Create();
    public static readonly int ENTER_WATCH_GAME = EventConst.EventId.EnterWatchGameMode;
    public static readonly int ENTER_NORMAL_GAME = EventConst.EventId.EnterNormalGameMode;
    public static readonly int OPEN_IN_GAME_SETTING_WND = EventID.Create();
    public static readonly int SETTING_CHANGED = EventConst.EventId.GameSetttingChanged;
    public static readonly int UI_DIGIT_CLICK = EventID.Create();
    public static readonly int CLOSE_DONATE_WND = EventID.Create();
}
