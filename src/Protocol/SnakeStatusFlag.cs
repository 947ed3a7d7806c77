namespace Protocol
{
    /// <summary>
    /// Bits of SnakeBaseInfoElem.chStatusFlag, as the snake views read them.
    /// </summary>
    public enum SnakeStatusFlag
    {
        ED_INVINCIBLE_STATUS = 1,
        ED_ACCELERATE_STATUS = 2,
    }
}
