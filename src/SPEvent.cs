using Zalvolio;

/// <summary>
/// Scene events of the single-player world.
/// </summary>
public struct SPEvent
{
    public struct TheSpEvent
    {
        public static readonly int REENTRYGAME = EventID.Create();
        public static readonly int ONSCENECHANGED = EventID.Create();
    }
}
