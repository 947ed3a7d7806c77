using Zalvolio;

/// <summary>
/// Interface events of the lockstep battle's snakes: a prop tip shown (show flag, text).
/// </summary>
public struct EventTypes
{
    public static readonly int UIPropTip = EventID.Create();
}
