using UnityEngine;

/// <summary>
/// The player's joystick preferences, kept in PlayerPrefs.
/// </summary>
public class LocalSetting
{
    private const string PrefKey_JoyStickMode = "JoyStickMode";
    private const string PrefKey_JoyStickLeftRight = "JoyStickLeftRight";

    /// <summary>
    /// 0, 1 or 2: how the joystick follows the finger.
    /// </summary>
    public int JoyStickMode;

    /// <summary>
    /// Which hand holds the joystick.
    /// </summary>
    public int JoyStickLeftRight;

    public void Load()
    {
        JoyStickMode = PlayerPrefs.GetInt(PrefKey_JoyStickMode, 0);
        JoyStickLeftRight = PlayerPrefs.GetInt(PrefKey_JoyStickLeftRight, 0);
    }

    public void Save()
    {
        PlayerPrefs.SetInt(PrefKey_JoyStickMode, JoyStickMode);
        PlayerPrefs.SetInt(PrefKey_JoyStickLeftRight, JoyStickLeftRight);
        PlayerPrefs.Save();
    }
}
