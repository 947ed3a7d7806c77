namespace Protocol
{
    /// <summary>
    /// Fields of a snake's move record (SnakeMoveFrameNtf's ushort array), values as
    /// MACROS_PROTOCOL_BATTLESVR's MDT_* constants: the bit offset times 16 plus the length in bits
    /// (0 meaning 16).
    /// </summary>
    public enum MoveDataType
    {
        MDT_SnakeIndex = 0,
        MDT_MoveAngle = 263,
        MDT_Accelerate = 369,
        MDT_Pause = 385,
        MDT_PauseAcc = 401,
        MDT_Invisible = 417,
        MDT_HasStatusNtf = 433,
        MDT_TurnDirection = 449,
        MDT_Null = 467,
        MDT_SnakeLevel = 512,
    }
}
