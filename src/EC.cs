using Zalvolio;

/// <summary>
/// Event ids of the battle floor and the lockstep joystick, under the names those views give them.
/// </summary>
public struct EC
{
    public static readonly int JoystickLeftRight = EventConst.EventId.LeftRightSwitchSettingChanged;

    public struct LocalEventDef
    {
        public static readonly int MapSizeChange = EventID.BATTLEMAP_SIZE_CHANGE;
    }
}
