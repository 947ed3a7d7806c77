namespace Profile
{
    /// <summary>Why a snake died (NativeSnake.Snake_GetDeadReason); DESTORY is the self-caused death that
    /// RebornHud names DeadReasonDrag (2), shown as suicide.</summary>
    public enum DeadReason
    {
        DESTORY = 2,
    }
}
