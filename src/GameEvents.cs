using Zalvolio;

/// <summary>
/// GM events GMTrigger listens to: switching the debug hotkeys on and off, and invincibility.
/// </summary>
public struct GameEvents
{
    public static readonly int GM_OpenEvent = EventID.Create();
    public static readonly int GM_Invincible = EventID.Create();
}
