namespace OblaRex
{
    /// <summary>
    /// Where an activity task stands for the player, from not yet open to reward taken.
    /// </summary>
    public enum FinishState
    {
        NoOpen,
        NotFinished,
        Finished,
        AlreadyGet,
        TimeNotYet,
        TimePassed,
        Max,
    }
}
