#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace PbProtocol
{

    /// <summary>
    /// Values run without gaps from 0 to 31, so a received integer names a reason only in that
    /// range; any other int still casts to GameReason without error, because a C# enum accepts
    /// every value of its underlying int type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GameReason")]
    public enum GameReason
    {
            
        /// <summary>
        /// Zero is the C# default for an enum, so a reason field that nobody assigns holds GR_Null.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GR_Null", Value = 0)]
        GR_Null = 0,
            
        /// <summary>
        /// Renaming the C# identifier alone leaves the ProtoEnum Name string unchanged, and the
        /// wire carries only the value 1 either way.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GR_Login", Value = 1)]
        GR_Login = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_Idip_Operate", Value = 2)]
        GR_Idip_Operate = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_TimeExpire", Value = 3)]
        GR_TimeExpire = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_PrivateChat", Value = 4)]
        GR_PrivateChat = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_PayInBattle", Value = 5)]
        GR_PayInBattle = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_GetAndDel", Value = 6)]
        GR_GetAndDel = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_OperateAndDel", Value = 7)]
        GR_OperateAndDel = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_GetShareAward", Value = 8)]
        GR_GetShareAward = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_SubGradeScore", Value = 9)]
        GR_SubGradeScore = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_SessionEndReward", Value = 10)]
        GR_SessionEndReward = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_DailyFirstShareAward", Value = 11)]
        GR_DailyFirstShareAward = 11,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_BattleCalcInfo", Value = 12)]
        GR_BattleCalcInfo = 12,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_BattleEndNtf", Value = 13)]
        GR_BattleEndNtf = 13,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_DeleteChatMember", Value = 14)]
        GR_DeleteChatMember = 14,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_ItemReplace", Value = 15)]
        GR_ItemReplace = 15,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_RecommendAwards", Value = 16)]
        GR_RecommendAwards = 16,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_GuildMsg", Value = 17)]
        GR_GuildMsg = 17,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_ProductTimeExpire", Value = 18)]
        GR_ProductTimeExpire = 18,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_QQMemberReward", Value = 19)]
        GR_QQMemberReward = 19,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_QQSuperMemberReward", Value = 20)]
        GR_QQSuperMemberReward = 20,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_EggCheck", Value = 21)]
        GR_EggCheck = 21,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_RewardModeBattleResult", Value = 22)]
        GR_RewardModeBattleResult = 22,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_ShopRedPointNtf", Value = 23)]
        GR_ShopRedPointNtf = 23,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_SendFlowerMailNtf", Value = 24)]
        GR_SendFlowerMailNtf = 24,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_SendMatchRecord", Value = 25)]
        GR_SendMatchRecord = 25,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_AvatarFrameExpire", Value = 26)]
        GR_AvatarFrameExpire = 26,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_GuildSettMsg", Value = 27)]
        GR_GuildSettMsg = 27,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_PayMC", Value = 28)]
        GR_PayMC = 28,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_GameShare", Value = 29)]
        GR_GameShare = 29,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_NewbieGift", Value = 30)]
        GR_NewbieGift = 30,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GR_ReportFeedback", Value = 31)]
        GR_ReportFeedback = 31,
    }

    /// <summary>
    /// Has one member at zero, so GSD_Null is both the default and the only named value; any
    /// nonzero integer read into this type has no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GetSourceDepend")]
    public enum GetSourceDepend
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GSD_Null", Value = 0)]
        GSD_Null = 0,
    }

    /// <summary>
    /// Members act as numeric limits rather than choices, and they are not in numeric order, since
    /// 512 comes before 256. Using one as a bound needs a cast, such as
    /// (int)GlobalKeywordsDef1.MAX_OPENID_LEN, which gives 64.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GlobalKeywordsDef1")]
    public enum GlobalKeywordsDef1
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GlobalKeywordsDef_Null", Value = 0)]
        GlobalKeywordsDef_Null = 0,
            
        /// <summary>
        /// Nothing in this enum checks or truncates any value against the limit; it only supplies
        /// the number 32.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_BUSADDR_LEN", Value = 32)]
        MAX_BUSADDR_LEN = 32,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_OPENID_LEN", Value = 64)]
        MAX_OPENID_LEN = 64,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_TOKEN_LEN", Value = 512)]
        MAX_TOKEN_LEN = 512,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_PF_SIZE", Value = 256)]
        MAX_PF_SIZE = 256,
            
        /// <summary>
        /// (int)MAX_RANK_PAGE_NUM is 100, the largest value in this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MAX_RANK_PAGE_NUM", Value = 100)]
        MAX_RANK_PAGE_NUM = 100,
    }

    /// <summary>
    /// Its only member is 5, so default(GlobalMacro) is 0, which names no member, and its
    /// ToString() gives "0".
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GlobalMacro")]
    public enum GlobalMacro
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"RECENT_SEASON_CNT", Value = 5)]
        RECENT_SEASON_CNT = 5,
    }

    /// <summary>
    /// Values run without gaps from 0 to 11. Members that share a name with a GuildModifyType
    /// member have different numbers, so converting by cast picks the wrong member:
    /// (GuildLogType)(int)GuildModifyType.EGMT_ICON is 1, which is GLT_JOIN.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildLogType")]
    public enum GuildLogType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_CREATE", Value = 0)]
        GLT_CREATE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_JOIN", Value = 1)]
        GLT_JOIN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_LEAVE", Value = 2)]
        GLT_LEAVE = 2,
            
        /// <summary>
        /// From GLT_ICON (3) to GLT_MEMBER (9), the members are in the same order as EGMT_ICON (1)
        /// to EGMT_MEMBER (7), offset by two. This holds only while neither enum is reordered or
        /// gains a member in that stretch.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_ICON", Value = 3)]
        GLT_ICON = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_SLOGAN", Value = 4)]
        GLT_SLOGAN = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_OPEN", Value = 5)]
        GLT_OPEN = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_NAME", Value = 6)]
        GLT_NAME = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_LEADER", Value = 7)]
        GLT_LEADER = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_COLEADER", Value = 8)]
        GLT_COLEADER = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_MEMBER", Value = 9)]
        GLT_MEMBER = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_KICK", Value = 10)]
        GLT_KICK = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GLT_CHGLD", Value = 11)]
        GLT_CHGLD = 11,
    }

    /// <summary>
    /// Zero is GMAIL_KICK, so a field left at its default reads as a kick mail rather than as a
    /// neutral value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildMailType")]
    public enum GuildMailType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMAIL_KICK", Value = 0)]
        GMAIL_KICK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMAIL_SETTLE", Value = 1)]
        GMAIL_SETTLE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMAIL_DISBAND", Value = 2)]
        GMAIL_DISBAND = 2,
    }

    /// <summary>
    /// GMT_MEMBER is zero and so is the default. Numeric order does not follow the seniority the
    /// names suggest: GMT_LEADER is 1 while GMT_VICE_LEADER is 2, so comparisons like greater-than
    /// do not rank members.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildMemberType")]
    public enum GuildMemberType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMT_MEMBER", Value = 0)]
        GMT_MEMBER = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMT_LEADER", Value = 1)]
        GMT_LEADER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMT_VICE_LEADER", Value = 2)]
        GMT_VICE_LEADER = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GMT_SUB", Value = 3)]
        GMT_SUB = 3,
    }

    /// <summary>
    /// EGMT_BEGIN and EGMT_END bracket the real kinds 1 to 7, so a test such as value &gt;
    /// EGMT_BEGIN &amp;&amp; value &lt; EGMT_END accepts exactly seven values. A new kind keeps
    /// that test right only if it sits before EGMT_END and EGMT_END moves up by one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildModifyType")]
    public enum GuildModifyType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_BEGIN", Value = 0)]
        EGMT_BEGIN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_ICON", Value = 1)]
        EGMT_ICON = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_SLOGAN", Value = 2)]
        EGMT_SLOGAN = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_OPEN", Value = 3)]
        EGMT_OPEN = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_NAME", Value = 4)]
        EGMT_NAME = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_LEADER", Value = 5)]
        EGMT_LEADER = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_COLEADER", Value = 6)]
        EGMT_COLEADER = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_MEMBER", Value = 7)]
        EGMT_MEMBER = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"EGMT_END", Value = 8)]
        EGMT_END = 8,
    }

    /// <summary>
    /// Zero is GNT_ACCEPT, so a notification type left at its default reads as an acceptance.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildNtfType")]
    public enum GuildNtfType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_ACCEPT", Value = 0)]
        GNT_ACCEPT = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_REJECT", Value = 1)]
        GNT_REJECT = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_INVITE", Value = 2)]
        GNT_INVITE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_KICK", Value = 3)]
        GNT_KICK = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_LOGIN", Value = 4)]
        GNT_LOGIN = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GNT_INFOCHANGE", Value = 5)]
        GNT_INFOCHANGE = 5,
    }

    /// <summary>
    /// The nine members use 0, 1 and 3 to 9. An array indexed by these values needs length 10, and
    /// slot 2 has no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildPermissionType")]
    public enum GuildPermissionType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_MODIFY_SLOGAN", Value = 0)]
        GPT_MODIFY_SLOGAN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_INVATE", Value = 1)]
        GPT_INVATE = 1,
            
        /// <summary>
        /// The numbering jumps from 1 to 3 here, so Enum.IsDefined(typeof(GuildPermissionType), 2)
        /// returns false while a cast of 2 still succeeds.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_APPLY_LIST_OPEN", Value = 3)]
        GPT_APPLY_LIST_OPEN = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_RECRUIT", Value = 4)]
        GPT_RECRUIT = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_KICK", Value = 5)]
        GPT_KICK = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_CHANGE_LEADER", Value = 6)]
        GPT_CHANGE_LEADER = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_APPOINT_VICE_LEADER", Value = 7)]
        GPT_APPOINT_VICE_LEADER = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_CHANGE_NAME", Value = 8)]
        GPT_CHANGE_NAME = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPT_CHANGE_ICON", Value = 9)]
        GPT_CHANGE_ICON = 9,
    }

    /// <summary>
    /// Zero is the first concrete reason, so a field left at its default reads as that reason. The
    /// "no reason" member is 4, not 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ImageReportReason")]
    public enum ImageReportReason
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGEREPORT_REASON_PORN", Value = 0)]
        IMAGEREPORT_REASON_PORN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGEREPORT_REASON_CHEAT", Value = 1)]
        IMAGEREPORT_REASON_CHEAT = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGEREPORT_REASON_REVOLUTION", Value = 2)]
        IMAGEREPORT_REASON_REVOLUTION = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGEREPORT_REASON_DISTURB", Value = 3)]
        IMAGEREPORT_REASON_DISTURB = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGEREPORT_REASON_NOREASON", Value = 4)]
        IMAGEREPORT_REASON_NOREASON = 4,
    }

    /// <summary>
    /// Zero is IMAGE_UNCHECK, so a status that is never assigned counts as unchecked. Only
    /// IMAGE_VALID is 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ImageStatus")]
    public enum ImageStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGE_UNCHECK", Value = 0)]
        IMAGE_UNCHECK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGE_INVALID", Value = 1)]
        IMAGE_INVALID = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IMAGE_VALID", Value = 2)]
        IMAGE_VALID = 2,
    }

    /// <summary>
    /// Zero is IRT_Refuse, so an unassigned operation reads as a refusal rather than as IRT_Ignore.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"IosReviewOpType")]
    public enum IosReviewOpType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"IRT_Refuse", Value = 0)]
        IRT_Refuse = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IRT_Accept", Value = 1)]
        IRT_Accept = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IRT_Ignore", Value = 2)]
        IRT_Ignore = 2,
    }

    /// <summary>
    /// Has no [Flags] attribute and uses sequential values, so members cannot be combined with OR:
    /// KRNF_Winner | KRNF_Loser is 1 | 2 = 3, which is KRNF_WinnerTeam.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillReflectNotifyFlag")]
    public enum KillReflectNotifyFlag
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_All", Value = 0)]
        KRNF_All = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_Winner", Value = 1)]
        KRNF_Winner = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_Loser", Value = 2)]
        KRNF_Loser = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_WinnerTeam", Value = 3)]
        KRNF_WinnerTeam = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_LoserTeam", Value = 4)]
        KRNF_LoserTeam = 4,
            
        /// <summary>
        /// Equals the number of members before it (0 to 4), so it can size an array indexed by this
        /// enum or bound a loop over it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KRNF_Count", Value = 5)]
        KRNF_Count = 5,
    }

    /// <summary>
    /// Shares several names with KillReflectType but not their numbers, so an int cast between the
    /// two changes the meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillReflectStatsType")]
    public enum KillReflectStatsType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_Legendary", Value = 0)]
        KRFS_Legendary = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_TripleKill", Value = 1)]
        KRFS_TripleKill = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_QuadraKill", Value = 2)]
        KRFS_QuadraKill = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_PentaKill", Value = 3)]
        KRFS_PentaKill = 3,
            
        /// <summary>
        /// KRFS_RankEnd is 4 while KRF_RankEnd is 0; (KillReflectType)(int)KRFS_RankEnd gives
        /// KRF_KillBigSnake.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_RankEnd", Value = 4)]
        KRFS_RankEnd = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_FirstBlood", Value = 5)]
        KRFS_FirstBlood = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_Revenge", Value = 6)]
        KRFS_Revenge = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_KillBigSnake", Value = 7)]
        KRFS_KillBigSnake = 7,
            
        /// <summary>
        /// Equals the eight members before it (0 to 7), so it works as an array length or loop
        /// bound for this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KRFS_Count", Value = 8)]
        KRFS_Count = 8,
    }

    /// <summary>
    /// Has single members for continuous and multi kills, where KillReflectStatsType splits kills
    /// into triple, quadra and penta members, so the two enums cannot be mapped one-to-one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"KillReflectType")]
    public enum KillReflectType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_RankEnd", Value = 0)]
        KRF_RankEnd = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_FirstBlood", Value = 1)]
        KRF_FirstBlood = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_ContinousKill", Value = 2)]
        KRF_ContinousKill = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_Revenge", Value = 3)]
        KRF_Revenge = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_KillBigSnake", Value = 4)]
        KRF_KillBigSnake = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_MultiKill", Value = 5)]
        KRF_MultiKill = 5,
            
        /// <summary>
        /// Equals the six members before it (0 to 5), so it works as an array length or loop bound
        /// for this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KRF_Count", Value = 6)]
        KRF_Count = 6,
    }

    /// <summary>
    /// The ten kinds run without gaps from 0 to 9, and LT_ALL sits apart at 20. A loop bounded by
    /// LT_ALL instead of LT_JS_POINTS would also pass through the ten unnamed values 10 to 19.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LivenessType")]
    public enum LivenessType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_FREE_RANK", Value = 0)]
        LT_FREE_RANK = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_KILL", Value = 1)]
        LT_KILL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_TIME", Value = 2)]
        LT_TIME = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_TEAM_RANK", Value = 3)]
        LT_TEAM_RANK = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_LENGTH_RATIO", Value = 4)]
        LT_LENGTH_RATIO = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_CONTRIBUTE", Value = 5)]
        LT_CONTRIBUTE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_KILL_VAMPIRE", Value = 6)]
        LT_KILL_VAMPIRE = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_TRANSFER", Value = 7)]
        LT_TRANSFER = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_SURVIVE_TIME", Value = 8)]
        LT_SURVIVE_TIME = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LT_JS_POINTS", Value = 9)]
        LT_JS_POINTS = 9,
            
        /// <summary>
        /// Casting 20 back gives LT_ALL, but 10 to 19 have no name, so Enum.IsDefined rejects them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LT_ALL", Value = 20)]
        LT_ALL = 20,
    }

    /// <summary>
    /// Has no zero member, so default(LockStepDataDesc) is 0, which names none of the three.
    /// LSDD_UseSkill (260) does not fit in a byte: (byte)LSDD_UseSkill is 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LockStepDataDesc")]
    public enum LockStepDataDesc
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSDD_Direction", Value = 7)]
        LSDD_Direction = 7,
            
        /// <summary>
        /// Same name stem as MoveDataType.MDT_Accelerate but a different number, 113 against 369,
        /// so the two cannot be swapped by cast.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LSDD_Accelerate", Value = 113)]
        LSDD_Accelerate = 113,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSDD_UseSkill", Value = 260)]
        LSDD_UseSkill = 260,
    }

    /// <summary>
    /// Values run without gaps from 0 to 5, and zero, LS_RoomReq, is also the default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LockStepEnterBattleAction")]
    public enum LockStepEnterBattleAction
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_RoomReq", Value = 0)]
        LS_RoomReq = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_Confirm", Value = 1)]
        LS_Confirm = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_Enter", Value = 2)]
        LS_Enter = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_Die", Value = 3)]
        LS_Die = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_Leave", Value = 4)]
        LS_Leave = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LS_BattleEnd", Value = 5)]
        LS_BattleEnd = 5,
    }

    /// <summary>
    /// The five members take 242 to 246 without gaps and all fit in a byte. A test such as value
    /// &gt;= LSSV_Empty &amp;&amp; value &lt;= LSSV_LeaveAI matches exactly these five. There is no
    /// zero member, so the default value 0 is unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LockStepSpecialValue")]
    public enum LockStepSpecialValue
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSSV_Empty", Value = 242)]
        LSSV_Empty = 242,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSSV_Revive", Value = 243)]
        LSSV_Revive = 243,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSSV_AI", Value = 244)]
        LSSV_AI = 244,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSSV_Null", Value = 245)]
        LSSV_Null = 245,
            
        [global::ProtoBuf.ProtoEnum(Name = @"LSSV_LeaveAI", Value = 246)]
        LSSV_LeaveAI = 246,
    }

    /// <summary>
    /// Starts at 1 with no zero member, so default(MCAward) is 0, which names no member, and its
    /// ToString() gives "0".
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MCAward")]
    public enum MCAward
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAC_DAY", Value = 1)]
        MAC_DAY = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAC_PAY", Value = 2)]
        MAC_PAY = 2,
    }

    /// <summary>
    /// Declaration order is not numeric order. Enum.GetValues returns members sorted by value,
    /// which gives 0, 1, 3 through 12, then 20 through 23, then 99. The values 2, 13 to 19 and 24
    /// to 98 have no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MacroServerTypes")]
    public enum MacroServerTypes
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_BEGIN", Value = 0)]
        SERVER_TYPE_BEGIN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_PROXYSVR", Value = 1)]
        SERVER_TYPE_PROXYSVR = 1,
            
        /// <summary>
        /// The four members that begin SERVER_TYPE_GAMESVR take 20 to 23 instead of continuing from
        /// 1. A range test for them is value &gt;= 20 &amp;&amp; value &lt;= 23, and value 2 stays
        /// unnamed.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_GAMESVR_QQ", Value = 20)]
        SERVER_TYPE_GAMESVR_QQ = 20,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_GAMESVR_WX", Value = 21)]
        SERVER_TYPE_GAMESVR_WX = 21,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_GAMESVR_GUEST", Value = 22)]
        SERVER_TYPE_GAMESVR_GUEST = 22,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_GAMESVR_ANDROIDGUEST", Value = 23)]
        SERVER_TYPE_GAMESVR_ANDROIDGUEST = 23,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_BATTLESVR", Value = 3)]
        SERVER_TYPE_BATTLESVR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_MATCHSVR", Value = 4)]
        SERVER_TYPE_MATCHSVR = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_VERIFYSVR", Value = 5)]
        SERVER_TYPE_VERIFYSVR = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_IDIPSVR", Value = 6)]
        SERVER_TYPE_IDIPSVR = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_FOLLOWSVR", Value = 7)]
        SERVER_TYPE_FOLLOWSVR = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_CHATSVR", Value = 8)]
        SERVER_TYPE_CHATSVR = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_MONITORAGENTSVR", Value = 9)]
        SERVER_TYPE_MONITORAGENTSVR = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_GUILDSVR", Value = 10)]
        SERVER_TYPE_GUILDSVR = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_XGSVR", Value = 11)]
        SERVER_TYPE_XGSVR = 11,
            
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_HTTPSVR", Value = 12)]
        SERVER_TYPE_HTTPSVR = 12,
            
        /// <summary>
        /// Bounds the named values from above: every other member is below 99, though the values
        /// under it are not all named.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SERVER_TYPE_MAX", Value = 99)]
        SERVER_TYPE_MAX = 99,
    }

    /// <summary>
    /// MAIL_EXTINFO_TYPE_COUNT is 3 because it counts MAIL_EXTINFO_INVALID_TYPE too, so only 1 and
    /// 2 name real kinds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MailExtInfoType")]
    public enum MailExtInfoType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_EXTINFO_INVALID_TYPE", Value = 0)]
        MAIL_EXTINFO_INVALID_TYPE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_EXTINFO_MSGBUFFER", Value = 1)]
        MAIL_EXTINFO_MSGBUFFER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_EXTINFO_ATTACHMENT", Value = 2)]
        MAIL_EXTINFO_ATTACHMENT = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_EXTINFO_TYPE_COUNT", Value = 3)]
        MAIL_EXTINFO_TYPE_COUNT = 3,
    }

    /// <summary>
    /// Members are size limits used as numbers through a cast, such as (int)MAIL_CONTENT_MAX_SIZE,
    /// which gives 2048. MailMaxDef_Null supplies the zero default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MailMaxDef")]
    public enum MailMaxDef
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailMaxDef_Null", Value = 0)]
        MailMaxDef_Null = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_TITLE_MAX_SIZE", Value = 128)]
        MAIL_TITLE_MAX_SIZE = 128,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_CONTENT_MAX_SIZE", Value = 2048)]
        MAIL_CONTENT_MAX_SIZE = 2048,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_MSGBUFFER_MAX_SIZE", Value = 8192)]
        MAIL_MSGBUFFER_MAX_SIZE = 8192,
    }

    /// <summary>
    /// Zero is MAIL_STATUS_NONE and also the default. A test such as status &gt;=
    /// MAIL_STATUS_READED also matches MAIL_STATUS_NOPRIVILEGE (4), because that member comes after
    /// READED and PROCESSED.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MailStatus")]
    public enum MailStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_STATUS_NONE", Value = 0)]
        MAIL_STATUS_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_STATUS_UNREAD", Value = 1)]
        MAIL_STATUS_UNREAD = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_STATUS_READED", Value = 2)]
        MAIL_STATUS_READED = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_STATUS_PROCESSED", Value = 3)]
        MAIL_STATUS_PROCESSED = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MAIL_STATUS_NOPRIVILEGE", Value = 4)]
        MAIL_STATUS_NOPRIVILEGE = 4,
    }

    /// <summary>
    /// Values run without gaps from 0 to 11, and zero, MailType_Player, is the default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MailType")]
    public enum MailType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_Player", Value = 0)]
        MailType_Player = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_System", Value = 1)]
        MailType_System = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_Operation", Value = 2)]
        MailType_Operation = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_Chat", Value = 3)]
        MailType_Chat = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ShareAward", Value = 4)]
        MailType_ShareAward = 4,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ChatDelete", Value = 5)]
        MailType_ChatDelete = 5,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_RecommendAward", Value = 6)]
        MailType_RecommendAward = 6,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_RedPoint", Value = 7)]
        MailType_RedPoint = 7,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ShareAwardNewbie", Value = 8)]
        MailType_ShareAwardNewbie = 8,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ShareAwardFirst", Value = 9)]
        MailType_ShareAwardFirst = 9,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ShareAwardLv10", Value = 10)]
        MailType_ShareAwardLv10 = 10,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_ShareAwardGift", Value = 11)]
        MailType_ShareAwardGift = 11,
            
        /// <summary>
        /// Equals the twelve members before it, so it works as an array length or loop bound for
        /// MailType.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MailType_Count", Value = 12)]
        MailType_Count = 12,
    }

    /// <summary>
    /// Only MDT_SnakeIndex is zero; every other member is a larger, non-contiguous value. Because
    /// protobuf-net writes each value as given, changing any of these numbers breaks agreement with
    /// the other end.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MoveDataType")]
    public enum MoveDataType
    {
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_SnakeIndex", Value = 0)]
        MDT_SnakeIndex = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_MoveAngle", Value = 263)]
        MDT_MoveAngle = 263,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_Accelerate", Value = 369)]
        MDT_Accelerate = 369,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_Pause", Value = 385)]
        MDT_Pause = 385,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_PauseAcc", Value = 401)]
        MDT_PauseAcc = 401,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_Invisible", Value = 417)]
        MDT_Invisible = 417,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_HasStatusNtf", Value = 433)]
        MDT_HasStatusNtf = 433,
            
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_TurnDirection", Value = 449)]
        MDT_TurnDirection = 449,
            
        /// <summary>
        /// MDT_Null is 467, not zero, so a field left at its default reads as MDT_SnakeIndex rather
        /// than MDT_Null.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_Null", Value = 467)]
        MDT_Null = 467,
            
        /// <summary>
        /// 512 is the largest value here and does not fit in a byte or in nine bits, so any
        /// narrower storage of these values loses it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MDT_SnakeLevel", Value = 512)]
        MDT_SnakeLevel = 512,
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
