/*
 * Three protobuf-net enum contracts that fix the integer each named value carries when a message
 * field of that enum type is serialized. Each member pairs a ProtoEnum Name with a Value, and in
 * every member shown the Name string is the member's own identifier and the Value is its C#
 * constant. On the wire only the number travels, encoded as a protobuf varint. Renaming a C#
 * member leaves existing encoded data readable, but changing a Value changes what peers decode.
 * None of the types holds state or depends on call order.
 */
namespace PbProtocol {
  /// <summary>
  /// The ProtoContract Name gives the schema-level name. Members run contiguously from 0 to 19, so
  /// any value in that range maps to exactly one member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GachaType")]
  public enum GachaType {
    /// <summary>
    /// Value 0 is also default(GachaType) in C#, so an unset field or a freshly constructed holder
    /// reads as this member.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_NOUSE", Value=0)]
    GACHA_NOUSE = 0,
    /// <summary>
    /// From here, members mostly come in pairs: an odd CUR_ value followed by the matching even
    /// _ICON value, for example 3 and 4 or 9 and 10. Code that relies on that step of one should
    /// check each pair, because the 11–14 block breaks the pattern.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_SKIN", Value=1)]
    GACHA_CUR_SKIN = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_EQUIP_SKIN", Value=2)]
    GACHA_EQUIP_SKIN = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_ACCE", Value=3)]
    GACHA_CUR_ACCE = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_ACCE_ICON", Value=4)]
    GACHA_ACCE_ICON = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_SWING", Value=5)]
    GACHA_CUR_SWING = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_SWING_ICON", Value=6)]
    GACHA_SWING_ICON = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_TAIL", Value=7)]
    GACHA_CUR_TAIL = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_TAIL_ICON", Value=8)]
    GACHA_TAIL_ICON = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_NECK", Value=9)]
    GACHA_CUR_NECK = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_NECK_ICON", Value=10)]
    GACHA_NECK_ICON = 10,
    /// <summary>
    /// Values 11 through 14 are four BUY_TIMES members covering 1 or 5 with COIN or DIAMOND. They
    /// sit between the paired members and follow no odd/even pairing.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_1_DRAW_COIN_BOX_BUY_TIMES", Value=11)]
    GACHA_1_DRAW_COIN_BOX_BUY_TIMES = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_5_DRAW_COIN_BOX_BUY_TIMES", Value=12)]
    GACHA_5_DRAW_COIN_BOX_BUY_TIMES = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_1_DRAW_DIAMOND_BOX_BUY_TIMES", Value=13)]
    GACHA_1_DRAW_DIAMOND_BOX_BUY_TIMES = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_5_DRAW_DIAMOND_BOX_BUY_TIMES", Value=14)]
    GACHA_5_DRAW_DIAMOND_BOX_BUY_TIMES = 14,
    /// <summary>
    /// The CUR_/_ICON pairing resumes here with 15/16 and continues with 17/18.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_DEAD", Value=15)]
    GACHA_CUR_DEAD = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_DEAD_ICON", Value=16)]
    GACHA_DEAD_ICON = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_CUR_AVATAR_FRAME", Value=17)]
    GACHA_CUR_AVATAR_FRAME = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_AVATAR_FRAME_ICON", Value=18)]
    GACHA_AVATAR_FRAME_ICON = 18,
    /// <summary>
    /// 19 is one past the highest other value and equals the number of members above it (0 through
    /// 18). Anything that sizes an array by this value therefore gets one slot per preceding
    /// member, indexes 0 to 18.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GACHA_COUNT", Value=19)]
    GACHA_COUNT = 19
  }
  
  /// <summary>
  /// No member has value 0, so default(GameCenterId) in C# is 0, which names no member here. Code
  /// that reads this type from a zero-initialized variable gets an undefined value rather than
  /// GC_Grade.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameCenterId")]
  public enum GameCenterId {
    [global::ProtoBuf.ProtoEnum(Name=@"GC_Grade", Value=1)]
    GC_Grade = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_Money", Value=2)]
    GC_Money = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_Score", Value=3)]
    GC_Score = 3,
    /// <summary>
    /// Numbering is sparse: after 3 it jumps to 8, 12, 13, 25–29 and 40. The numbers in between are
    /// not defined by this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GC_Latest_LoginTime", Value=8)]
    GC_Latest_LoginTime = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_PlatForm", Value=12)]
    GC_PlatForm = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_GameMode", Value=13)]
    GC_GameMode = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_RegTime", Value=25)]
    GC_RegTime = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_WorldID", Value=26)]
    GC_WorldID = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_SvrID", Value=27)]
    GC_SvrID = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_RoleID", Value=28)]
    GC_RoleID = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_RoleName", Value=29)]
    GC_RoleName = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_BattleId", Value=40)]
    GC_BattleId = 40,
    /// <summary>
    /// 6000 is declared before the 1001–1009 block, but declaration order has no effect on
    /// encoding, which uses only the value. Enum.GetValues returns members in numeric order, so
    /// this member comes last there. In protobuf's varint form, 6000 and every value from 1001 up
    /// take two bytes, while values through 127 such as 40 take one.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GC_OnlineTime", Value=6000)]
    GC_OnlineTime = 6000,
    /// <summary>
    /// 1001 through 1009 form an unbroken run of nine consecutive values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GC_SnakeLength", Value=1001)]
    GC_SnakeLength = 1001,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_KillCnt", Value=1002)]
    GC_KillCnt = 1002,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_Ranking", Value=1003)]
    GC_Ranking = 1003,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_MaxLenCurRound", Value=1004)]
    GC_MaxLenCurRound = 1004,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_ResultCurRound", Value=1005)]
    GC_ResultCurRound = 1005,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_GradeName", Value=1006)]
    GC_GradeName = 1006,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_TopUpAmount", Value=1007)]
    GC_TopUpAmount = 1007,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_JoinBattleMode", Value=1008)]
    GC_JoinBattleMode = 1008,
    [global::ProtoBuf.ProtoEnum(Name=@"GC_DeadCnt", Value=1009)]
    GC_DeadCnt = 1009
  }
  
  /// <summary>
  /// Unlike GameCenterId, this enum defines 0 as GCR_Unknown, so default(GameChangeReason) and an
  /// unset field both map to a named member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameChangeReason")]
  public enum GameChangeReason {
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_Unknown", Value=0)]
    GCR_Unknown = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_UseGMCommand", Value=1)]
    GCR_UseGMCommand = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_UserRegister", Value=2)]
    GCR_UserRegister = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SignActivity", Value=3)]
    GCR_SignActivity = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ChangeSkin", Value=4)]
    GCR_ChangeSkin = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_CoinPurchase", Value=5)]
    GCR_CoinPurchase = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ComposeSkin", Value=6)]
    GCR_ComposeSkin = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SkinLevelUp", Value=7)]
    GCR_SkinLevelUp = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SkinPuchase", Value=8)]
    GCR_SkinPuchase = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SpeakInBattle", Value=9)]
    GCR_SpeakInBattle = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SkinExpire", Value=10)]
    GCR_SkinExpire = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_MailAttachment", Value=11)]
    GCR_MailAttachment = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BoxAward", Value=12)]
    GCR_BoxAward = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ReceiveMail", Value=13)]
    GCR_ReceiveMail = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShareAward", Value=14)]
    GCR_ShareAward = 14,
    /// <summary>
    /// Value 15 is skipped, so the sequence goes 14 then 16. A cast of 15 to this type yields a
    /// value that Enum.IsDefined reports as not defined.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BattleEnd", Value=16)]
    GCR_BattleEnd = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SessionEnd", Value=17)]
    GCR_SessionEnd = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BattleTerm", Value=18)]
    GCR_BattleTerm = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_Activity", Value=19)]
    GCR_Activity = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_IdipAddItem", Value=20)]
    GCR_IdipAddItem = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_IdipDelItem", Value=21)]
    GCR_IdipDelItem = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ItemReplace", Value=22)]
    GCR_ItemReplace = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopPurchase", Value=23)]
    GCR_ShopPurchase = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_RecommendAwards", Value=24)]
    GCR_RecommendAwards = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_OpenGift", Value=25)]
    GCR_OpenGift = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ItemExchange", Value=26)]
    GCR_ItemExchange = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GiftItemLimit", Value=27)]
    GCR_GiftItemLimit = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GiftCritOpen", Value=28)]
    GCR_GiftCritOpen = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GiftPurchase", Value=29)]
    GCR_GiftPurchase = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_AchivementAwards", Value=30)]
    GCR_AchivementAwards = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_TimeExpire", Value=31)]
    GCR_TimeExpire = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ChangeAdorn", Value=32)]
    GCR_ChangeAdorn = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_AdornExpired", Value=33)]
    GCR_AdornExpired = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SpeedUpBox", Value=34)]
    GCR_SpeedUpBox = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BuyShopBox", Value=35)]
    GCR_BuyShopBox = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_CoinRewards", Value=36)]
    GCR_CoinRewards = 36,
    /// <summary>
    /// From 37 to 44, members alternate between a Compond name and a Purchase name, with an odd
    /// value for Compond and the following even value for Purchase. The same pairing appears later
    /// at 58/59.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPSwingCompond", Value=37)]
    GCR_ShopOPSwingCompond = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPSwingPurchase", Value=38)]
    GCR_ShopOPSwingPurchase = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPNeckCompond", Value=39)]
    GCR_ShopOPNeckCompond = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPNeckPurchase", Value=40)]
    GCR_ShopOPNeckPurchase = 40,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPTailCompond", Value=41)]
    GCR_ShopOPTailCompond = 41,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPTailPurchase", Value=42)]
    GCR_ShopOPTailPurchase = 42,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPAcceCompond", Value=43)]
    GCR_ShopOPAcceCompond = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOPAccePurchase", Value=44)]
    GCR_ShopOPAccePurchase = 44,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ChangeNickName", Value=45)]
    GCR_ChangeNickName = 45,
    /// <summary>
    /// Values 46 and 47 are the only members whose names mention box buy times. Their values sit
    /// well apart from the GachaType BUY_TIMES members at 11–14, and the two enums share no
    /// numbering.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BoxBuyTimesDailyReset", Value=46)]
    GCR_BoxBuyTimesDailyReset = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_IncreaseBoxBuyTimes", Value=47)]
    GCR_IncreaseBoxBuyTimes = 47,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GuildAct", Value=48)]
    GCR_GuildAct = 48,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_LevelBonus", Value=49)]
    GCR_LevelBonus = 49,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_MultiBuyShopBox", Value=50)]
    GCR_MultiBuyShopBox = 50,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ForceGuideAwards", Value=51)]
    GCR_ForceGuideAwards = 51,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_FollowFriends", Value=52)]
    GCR_FollowFriends = 52,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_EggClick", Value=53)]
    GCR_EggClick = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_RewardModeConsumption", Value=54)]
    GCR_RewardModeConsumption = 54,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_RewardModeReward", Value=55)]
    GCR_RewardModeReward = 55,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_NewGradeReward", Value=56)]
    GCR_NewGradeReward = 56,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_FlowerSendConsumption", Value=57)]
    GCR_FlowerSendConsumption = 57,
    /// <summary>
    /// These two members repeat the Compond/Purchase pairing at 58/59, continuing the contiguous
    /// run that started at 16.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOpDeadCompond", Value=58)]
    GCR_ShopOpDeadCompond = 58,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ShopOpDeadPurchase", Value=59)]
    GCR_ShopOpDeadPurchase = 59,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ChangeAvatarFrame", Value=60)]
    GCR_ChangeAvatarFrame = 60,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_AvatarFrameExpire", Value=61)]
    GCR_AvatarFrameExpire = 61,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_AvatarFrameUnlock", Value=62)]
    GCR_AvatarFrameUnlock = 62,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SecretShopPurchase", Value=63)]
    GCR_SecretShopPurchase = 63,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SecretShopRefresh", Value=64)]
    GCR_SecretShopRefresh = 64,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SignupPriorityBonus", Value=65)]
    GCR_SignupPriorityBonus = 65,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_UpdatePoints", Value=66)]
    GCR_UpdatePoints = 66,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_MonthlyCardDA", Value=67)]
    GCR_MonthlyCardDA = 67,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_MonthlyCardPA", Value=68)]
    GCR_MonthlyCardPA = 68,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ExchangeDiamondForDrawBox", Value=69)]
    GCR_ExchangeDiamondForDrawBox = 69,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_BuyHotItemBox", Value=70)]
    GCR_BuyHotItemBox = 70,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_MultiBuyHotItemBox", Value=71)]
    GCR_MultiBuyHotItemBox = 71,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_HotItemBoxExtraAward", Value=72)]
    GCR_HotItemBoxExtraAward = 72,
    /// <summary>
    /// The sequence jumps from 72 to 78, so 73 through 77 are not defined. Contiguous numbering
    /// resumes from 78 to the end.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_SpeakInChatChannel", Value=78)]
    GCR_SpeakInChatChannel = 78,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ModGuildInfo", Value=79)]
    GCR_ModGuildInfo = 79,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_CreateGuild", Value=80)]
    GCR_CreateGuild = 80,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_OpenDiamondBox", Value=81)]
    GCR_OpenDiamondBox = 81,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_OpenHotItemBox", Value=82)]
    GCR_OpenHotItemBox = 82,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GuildWishDonate", Value=83)]
    GCR_GuildWishDonate = 83,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GuildWishReceive", Value=84)]
    GCR_GuildWishReceive = 84,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_GuildWishDonateAward", Value=85)]
    GCR_GuildWishDonateAward = 85,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_OpenItemsPackage", Value=86)]
    GCR_OpenItemsPackage = 86,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_UseBattleItem", Value=87)]
    GCR_UseBattleItem = 87,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ExchangeSlice", Value=88)]
    GCR_ExchangeSlice = 88,
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_PveReborn", Value=89)]
    GCR_PveReborn = 89,
    /// <summary>
    /// 90 is the highest value in this enum. Because it is below 128, every GameChangeReason value
    /// encodes as a single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GCR_ProgressiveVedioReward", Value=90)]
    GCR_ProgressiveVedioReward = 90
  }
  

}
