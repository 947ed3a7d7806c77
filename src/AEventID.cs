using Zalvolio;

/// <summary>
/// Events of the native lockstep world's notices: the player's own snake used a skill (skill id).
/// </summary>
public struct AEventID
{
    public static readonly int EID_ON_SKILL_USE = EventID.Create();
}
