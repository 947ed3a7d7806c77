/// <summary>
/// The parts of a snake skin whose resources SnakePartResPath names.
/// </summary>
public enum SnakePartType
{
    Halo,
    Ring,
    Acc,
    Cloth,
    Deco,
    Tail,
}
