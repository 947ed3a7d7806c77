using Zalvolio;

/// <summary>
/// Revive events of the single-player room.
/// </summary>
public struct SinglemodeEvent
{
    public static readonly int SinglemodeShowSinglemodeReviveWnd = EventID.Create();
    public static readonly int SinglemodeSnakeReviveSuccess = EventID.Create();
    public static readonly int SinglemodeSnakeReviveFail = EventID.Create();
}
