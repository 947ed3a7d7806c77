/// <summary>
/// Player relation and activity events.
/// </summary>
public struct RelateEvent
{
    public static readonly int ActSkinChange = Zalvolio.EventID.Create();
    public static readonly int GetCheckInTimeSuccess = Zalvolio.EventID.Create();
    public static readonly int LevelChanged = Zalvolio.EventID.Create();
    public static readonly int MyCoupleClubUpdate = Zalvolio.EventID.Create();
}
