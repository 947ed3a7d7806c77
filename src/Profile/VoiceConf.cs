namespace Profile
{
    /// <summary>
    /// Voice settings; VoiceOption is the player's voice choice kept in PlayerPrefs "IsVoiceOn",
    /// where the unset value 0 is no voice.
    /// </summary>
    public class VoiceConf
    {
        public enum VoiceOption
        {
            None = 0,
            WifiOnly = 1,
        }
    }
}
