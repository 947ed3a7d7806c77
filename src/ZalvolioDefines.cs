using Zalvolio;

/// <summary>
/// Single-player snake events SPSnake raises (args: the dying snake, its killer). The other names
/// the listeners use for the same events (GameEventType, EPEvent, EventId, EventID, GameStateEvent)
/// carry these ids.
/// </summary>
public struct ZalvolioDefines
{
    public static readonly int EV_SP_SNAKE_DIE = EventID.SpEvent_SnakeDie;
    public static readonly int EV_SP_MAIN_SNAKE_DIE = EventID.Create();
}
