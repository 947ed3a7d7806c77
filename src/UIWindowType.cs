/// <summary>
/// How a tip window shows: Floating (2) floats up and fades, the type the other callers pass to TipsWindow as 2.
/// </summary>
public enum UIWindowType
{
    Floating = 2,
}
