namespace w.snake.lockstep
{
    using Zalvolio;

    /// <summary>
    /// Lockstep battle events dispatched through EventManager: FEEDBACK carries a
    /// Profile.FeedbackType (and for kills the two player ids), FORBBIDEN_PLAY the player id;
    /// VOICE_OPEN counts the times voice was opened.
    /// </summary>
    public struct Events
    {
        public static readonly int FEEDBACK = EventID.Create();
        public static readonly int FORBBIDEN_PLAY = BattleEvents.LockStepTeam_BigSnakeDead;
        public static readonly int VOICE_OPEN = EventID.Create();
    }
}
