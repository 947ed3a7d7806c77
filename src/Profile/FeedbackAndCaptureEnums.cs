#pragma warning disable CS1591, CS0612, CS3021


namespace Profile
{
    /// <summary>
    /// NONE is -1, but the zero default is SHUT_DOWN, so a variable of this type that was never
    /// assigned reads as SHUT_DOWN; meaning "no feedback" requires setting NONE explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FeedbackType")]
    public enum FeedbackType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = -1)]
        NONE = -1,

        [global::ProtoBuf.ProtoEnum(Name = @"SHUT_DOWN", Value = 0)]
        SHUT_DOWN = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"FIRST_BLOOD", Value = 1)]
        FIRST_BLOOD = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"REVENGE", Value = 2)]
        REVENGE = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"BIG_SNAKE_DEAD", Value = 3)]
        BIG_SNAKE_DEAD = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"MULTI_KILL", Value = 4)]
        MULTI_KILL = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"TRIBLE_KILL", Value = 5)]
        TRIBLE_KILL = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ULTRA_KILL", Value = 6)]
        ULTRA_KILL = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"PANTA_KILL", Value = 7)]
        PANTA_KILL = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"CONTINOUS_ONE", Value = 8)]
        CONTINOUS_ONE = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"CONTINOUS_KILL", Value = 9)]
        CONTINOUS_KILL = 9,

        [global::ProtoBuf.ProtoEnum(Name = @"GOD_LIKE", Value = 10)]
        GOD_LIKE = 10,

        [global::ProtoBuf.ProtoEnum(Name = @"START_GAME", Value = 11)]
        START_GAME = 11,

        [global::ProtoBuf.ProtoEnum(Name = @"WINNING_IS_COMING", Value = 12)]
        WINNING_IS_COMING = 12,

        [global::ProtoBuf.ProtoEnum(Name = @"OWNAGE", Value = 13)]
        OWNAGE = 13,

        [global::ProtoBuf.ProtoEnum(Name = @"FIRST_ARRIVE", Value = 14)]
        FIRST_ARRIVE = 14
    }

    /// <summary>
    /// This shares member names with FeedbackType but not numbers: REVENGE is 2 there and 3 here,
    /// CONTINOUS_KILL is 9 there and 2 here, BIG_SNAKE_DEAD is 3 versus 4, and MULTI_KILL is 4
    /// versus 5. Casting the integer from one type to the other therefore changes the meaning, and
    /// only a name-based mapping keeps it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillFeedbackType")]
    public enum KillFeedbackType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = -1)]
        NONE = -1,

        [global::ProtoBuf.ProtoEnum(Name = @"SHUT_DOWN", Value = 0)]
        SHUT_DOWN = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"FIRST_BLOOD", Value = 1)]
        FIRST_BLOOD = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"CONTINOUS_KILL", Value = 2)]
        CONTINOUS_KILL = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"REVENGE", Value = 3)]
        REVENGE = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"BIG_SNAKE_DEAD", Value = 4)]
        BIG_SNAKE_DEAD = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"MULTI_KILL", Value = 5)]
        MULTI_KILL = 5
    }

    /// <summary>
    /// Numbering starts at 0 with Icon, so Icon is also the zero default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ExpressionType")]
    public enum ExpressionType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Icon", Value = 0)]
        Icon = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"Lihui", Value = 1)]
        Lihui = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Res", Value = 2)]
        Res = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"LevelIcon", Value = 3)]
        LevelIcon = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"ArtText", Value = 4)]
        ArtText = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ShopIcon", Value = 5)]
        ShopIcon = 5
    }

    /// <summary>
    /// The zero default is ALL, not NOBODY = -1, so a target left unassigned reads as ALL.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FeedbackShowTarget")]
    public enum FeedbackShowTarget
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NOBODY", Value = -1)]
        NOBODY = -1,

        [global::ProtoBuf.ProtoEnum(Name = @"ALL", Value = 0)]
        ALL = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"SELF", Value = 1)]
        SELF = 1,
    }

    /// <summary>
    /// This has the same -1 and 0 members as FeedbackShowTarget, but WINNER_ONLY and LOSER_ONLY
    /// take 1 and 2 where that type has SELF.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillFeedbackNotifyTarget")]
    public enum KillFeedbackNotifyTarget
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NOBODY", Value = -1)]
        NOBODY = -1,

        [global::ProtoBuf.ProtoEnum(Name = @"ALL", Value = 0)]
        ALL = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"WINNER_ONLY", Value = 1)]
        WINNER_ONLY = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"LOSER_ONLY", Value = 2)]
        LOSER_ONLY = 2
    }

    /// <summary>
    /// The Feedback_ members have their own numbers, 2 to 4, which do not equal the similarly named
    /// FeedbackType values: Feedback_Revenge is 4, while FeedbackType.REVENGE is 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AutoCaptureTrigger")]
    public enum AutoCaptureTrigger
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Kill", Value = 0)]
        Kill = 0,

        [global::ProtoBuf.ProtoEnum(Name = @"Die", Value = 1)]
        Die = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Feedback_Legendary", Value = 2)]
        Feedback_Legendary = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Feedback_MultiKill", Value = 3)]
        Feedback_MultiKill = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"Feedback_Revenge", Value = 4)]
        Feedback_Revenge = 4
    }

}
