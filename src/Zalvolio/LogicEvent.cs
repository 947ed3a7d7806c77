namespace Zalvolio
{
    /// <summary>
    /// Login flow events.
    /// </summary>
    public struct LogicEvent
    {
        public static readonly int DISCONNECT = GameEvent.NET_LOGOUT;
        public static readonly int FY_NOTICE_ALL_FINISHED = EventID.Create();
        public static readonly int INTERACT_TRACKING_PRIVACY = EventID.Create();
        public static readonly int INTERACT_TRACKING_START = EventID.Create();
        public static readonly int LOGIN_SUCCESS = EventID.Create();
    }
}
