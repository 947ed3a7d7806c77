using Zalvolio;

/// <summary>
/// Events of the online battle's snake manager (ZennemexMgr): the battle stage left, the main
/// player's snake created, the battle cleared.
/// </summary>
public struct TEvent
{
    public static readonly int OnExitBattleStage = EventID.Create();
    public static readonly int OnMainPlayerCreated = EventID.BattleMainPlayerCreate;
    public static readonly int OnClearBattle = EventID.Create();
}
