namespace w.snake.lockstep
{
    /// <summary>
    /// Whole-byte ops written in place of a snake's first op byte. Steering writes the angle / 3
    /// (0-119) in bits 0-6 and boost in bit 7, so 120-127 are free for these.
    /// </summary>
    public enum ClientOpType
    {
        CLIENT_OP_REBORN = 0x7E,
        CLIENT_OP_DRIVERBY_AI = 0x7F,
    }
}
