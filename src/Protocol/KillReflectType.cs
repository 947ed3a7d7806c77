namespace Protocol
{
    /// <summary>Kill effect types (KillReflectionElem.iType), values as MACROS_KEYWORDS' KRF_* constants.</summary>
    public enum KillReflectType
    {
        KRF_RankEnd = 0,
        KRF_FirstBlood = 1,
        KRF_ContinousKill = 2,
        KRF_Revenge = 3,
        KRF_KillBigSnake = 4,
        KRF_MultiKill = 5,
        KRF_Count = 6,
    }
}
