/// <summary>
/// Control events the tutorial waits for: the boost button going down.
/// </summary>
public struct EventSysDefine
{
    public static readonly int CtlUseAcc = EventNameDefine.START_ACC;
}
