namespace Zalvolio
{
    /// <summary>
    /// Voice chat events: VOIP_SPEAKERSTATE carries whether the speakers are on.
    /// </summary>
    public struct VoipEvent
    {
        public static readonly int VOIP_SPEAKERSTATE = EventID.Create();
    }
}
