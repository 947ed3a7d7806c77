using Zalvolio;

/// <summary>
/// Messages the battle hands to the interface; the kill reflection is the array HUD_KillFeedback shows.
/// </summary>
public struct MessageIdToUnity
{
    public static readonly int KillReflection = EventID.EVT_RecieveKillReflectionArray;
}
