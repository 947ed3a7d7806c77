using Zalvolio;

/// <summary>
/// The local player's control settings in battle: whether input steers the snake, the smoothing
/// and prediction the body controllers and motion states use, and the joystick side.
/// </summary>
public class PlayerManager
{
    private static PlayerManager instance;

    public static PlayerManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PlayerManager();
            }
            return instance;
        }
    }

    public bool CanControl = true;
    public float smoothTime = 0.1f;
    public float minSmoothTime = 0.05f;
    public int angleNum = 0;
    public int delayedFrame = 0;
    public float cacheParam1 = 0f;

    /// <summary>
    /// Local clock in milliseconds, the unit of the heartbeat timestamps it is logged beside.
    /// </summary>
    public static long LocalTime
    {
        get { return Util.GetTime(); }
    }

    /// <summary>
    /// True when the player's setting puts the joystick on the right and the buttons on the left.
    /// </summary>
    public static bool IsJoystickSwitchLeftRight()
    {
        return Manager.Get<Data>().Settings.JoyStickLeftRight != 0;
    }
}
