/*
 * Declares four protobuf-net enum contracts: a signed result code, a set of game functions
 * bracketed by begin and end markers, the kinds of money exchange, and the kinds of money. Each
 * member's ProtoEnum attribute repeats its C# constant as Value. Protobuf's binary format sends
 * that number, not the name, so both ends of a message must agree on every Value. The enums hold
 * no state and have no methods. They are plain value sets that message types can carry as fields.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
/// <summary>
/// Result code where zero means success and every other member is negative, so a test of less than
/// zero separates failures from GEC_NoError. Zero is also the default of any C# enum, so a freshly
/// created or unset GameErrorCode reads as GEC_NoError. The global:: prefix on the attributes
/// resolves System and ProtoBuf from the root namespace, so a nested namespace or type with either
/// name cannot redirect them.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameErrorCode")]
    public enum GameErrorCode
    {
            /// <summary>
            /// Each ProtoEnum Name mirrors the member name, and each Value mirrors the assigned
            /// constant. Both are written by hand twice, so editing one constant without its
            /// attribute leaves the two disagreeing.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NoError", Value=0)]
            GEC_NoError = 0,
            /// <summary>
            /// Negative numbers are legal protobuf enum values. Encoded as int32 on the wire,
            /// though, a negative value takes the full ten-byte varint, while GEC_NoError at zero
            /// takes a single byte.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_InternalError", Value=-1)]
            GEC_InternalError = -1,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Busy", Value=-2)]
            GEC_Busy = -2,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Timeout", Value=-3)]
            GEC_Timeout = -3,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TcaplusApiSendReqFail", Value=-4)]
            GEC_TcaplusApiSendReqFail = -4,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_WaitLoginReqTimeout", Value=-5)]
            GEC_WaitLoginReqTimeout = -5,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ClientParamError", Value=-6)]
            GEC_ClientParamError = -6,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NickNameInvalid", Value=-7)]
            GEC_NickNameInvalid = -7,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_InbattleNameInvalid", Value=-8)]
            GEC_InbattleNameInvalid = -8,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NameInvalid", Value=-9)]
            GEC_NameInvalid = -9,
            /// <summary>
            /// The forced and unforced update codes are separate values, -10 and -11, and a third
            /// forced code for resources sits far below at -178. A comparison against one of them
            /// matches none of the others.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_VersionNeedUpdateForce", Value=-10)]
            GEC_VersionNeedUpdateForce = -10,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_VersionNeedUpdateUnForce", Value=-11)]
            GEC_VersionNeedUpdateUnForce = -11,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_WhitelistBlockLogin", Value=-12)]
            GEC_WhitelistBlockLogin = -12,
            /// <summary>
            /// Codes whose names mention observing are scattered through the range: -13 to -16,
            /// -19, -66, -83 and -134. Numeric order therefore says nothing about category, and any
            /// grouping has to list members by name rather than by a range test.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObserverTimeout", Value=-13)]
            GEC_ObserverTimeout = -13,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObserversLimitExceeded", Value=-14)]
            GEC_ObserversLimitExceeded = -14,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObservedBattleAtEnding", Value=-15)]
            GEC_ObservedBattleAtEnding = -15,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObservedPlayerNotInBattle", Value=-16)]
            GEC_ObservedPlayerNotInBattle = -16,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BattleRoomLimitExceeded", Value=-17)]
            GEC_BattleRoomLimitExceeded = -17,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PlayerNotInBattle", Value=-18)]
            GEC_PlayerNotInBattle = -18,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObservedPlayerIsDead", Value=-19)]
            GEC_ObservedPlayerIsDead = -19,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TeamModeIsNotOpenNow", Value=-20)]
            GEC_TeamModeIsNotOpenNow = -20,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ClientNeedUpgrade", Value=-21)]
            GEC_ClientNeedUpgrade = -21,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_CannotJoinBattle", Value=-22)]
            GEC_CannotJoinBattle = -22,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ActiveSkinIsLock", Value=-23)]
            GEC_ActiveSkinIsLock = -23,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ActiveSkinIsClose", Value=-24)]
            GEC_ActiveSkinIsClose = -24,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChangeNameTimesLimit", Value=-25)]
            GEC_ChangeNameTimesLimit = -25,
            /// <summary>
            /// The codes from -1 through -34 run without a gap. After -34 the sequence skips -35.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_AccountBaned", Value=-26)]
            GEC_AccountBaned = -26,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SkinSliceNotEnouth", Value=-27)]
            GEC_SkinSliceNotEnouth = -27,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_CoinNotEnouth", Value=-28)]
            GEC_CoinNotEnouth = -28,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_AlreadyHaveSkin", Value=-29)]
            GEC_AlreadyHaveSkin = -29,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SkinLevelLimit", Value=-30)]
            GEC_SkinLevelLimit = -30,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MoneyNotEnough", Value=-31)]
            GEC_MoneyNotEnough = -31,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SkinNotExist", Value=-32)]
            GEC_SkinNotExist = -32,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_HasSignedToday", Value=-33)]
            GEC_HasSignedToday = -33,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SignExpired", Value=-34)]
            GEC_SignExpired = -34,
            /// <summary>
            /// Besides -35, no member has the value -37, -38, -39, -41, -42, -44 or -144. Casting
            /// an int in one of those holes to GameErrorCode still yields a value, but
            /// Enum.IsDefined reports false for it and ToString gives only the digits.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SYSERR", Value=-36)]
            GEC_SYSERR = -36,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TEAMUNEXT", Value=-40)]
            GEC_TEAMUNEXT = -40,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_FULL", Value=-43)]
            GEC_FULL = -43,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NMEM", Value=-45)]
            GEC_NMEM = -45,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_FOLLOWFULL", Value=-46)]
            GEC_FOLLOWFULL = -46,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_FOLLOWSELF", Value=-47)]
            GEC_FOLLOWSELF = -47,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NoSignActivity", Value=-48)]
            GEC_NoSignActivity = -48,
            /// <summary>
            /// Chat-related codes are likewise spread out: -49, -64, -77, -78, -80, -81, -84, -85,
            /// -126, -127, -132, -138 and -139. Each must be matched individually.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatInvalid", Value=-49)]
            GEC_ChatInvalid = -49,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MailNotExist", Value=-50)]
            GEC_MailNotExist = -50,
            /// <summary>
            /// The members from -51 to -53 form one contiguous run of kick reasons. Two more kick
            /// members appear later at -62 and -171, so a range check over -51 to -53 misses them.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_KickNull", Value=-51)]
            GEC_KickNull = -51,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_KickDuplicate", Value=-52)]
            GEC_KickDuplicate = -52,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_KickIdip", Value=-53)]
            GEC_KickIdip = -53,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SkillCD", Value=-54)]
            GEC_SkillCD = -54,
            /// <summary>
            /// These two members use the GET_ prefix rather than GEC_, and their ProtoEnum Name
            /// strings carry the same prefix. Any lookup or filter by the GEC_ prefix skips -55 and
            /// -56.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GET_SkillEnergyLimit", Value=-55)]
            GET_SkillEnergyLimit = -55,
            [global::ProtoBuf.ProtoEnum(Name=@"GET_SkillTurnOff", Value=-56)]
            GET_SkillTurnOff = -56,
            /// <summary>
            /// The purchase limit here (-57) and GEC_PurchaseTimesLimit (-91) are distinct members
            /// with distinct numbers.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PurchaseLimitExceeded", Value=-57)]
            GEC_PurchaseLimitExceeded = -57,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PlayerInTeam", Value=-58)]
            GEC_PlayerInTeam = -58,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TeamGame", Value=-59)]
            GEC_TeamGame = -59,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardAlreadyGot", Value=-60)]
            GEC_RewardAlreadyGot = -60,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardCannotGet", Value=-61)]
            GEC_RewardCannotGet = -61,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_KickSvrUpdate", Value=-62)]
            GEC_KickSvrUpdate = -62,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_AppleViewJump", Value=-63)]
            GEC_AppleViewJump = -63,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatBanned", Value=-64)]
            GEC_ChatBanned = -64,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RankBanned", Value=-65)]
            GEC_RankBanned = -65,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ObservedBattleNotMatch", Value=-66)]
            GEC_ObservedBattleNotMatch = -66,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RevertResource", Value=-67)]
            GEC_RevertResource = -67,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NotAllowPlayWithPlayer", Value=-68)]
            GEC_NotAllowPlayWithPlayer = -68,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ZombieModeIsNotOpenNow", Value=-69)]
            GEC_ZombieModeIsNotOpenNow = -69,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ImageOutofBound", Value=-70)]
            GEC_ImageOutofBound = -70,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardExpired", Value=-71)]
            GEC_RewardExpired = -71,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ImageAlreadyWatch", Value=-72)]
            GEC_ImageAlreadyWatch = -72,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ImageAlreadyThumbsup", Value=-73)]
            GEC_ImageAlreadyThumbsup = -73,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RecordNotExist", Value=-74)]
            GEC_RecordNotExist = -74,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ExpiredVersion", Value=-75)]
            GEC_ExpiredVersion = -75,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_FreqLimit", Value=-76)]
            GEC_FreqLimit = -76,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatNotHuguan", Value=-77)]
            GEC_ChatNotHuguan = -77,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatRoomNull", Value=-78)]
            GEC_ChatRoomNull = -78,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ImageCancelThumbsupFailed", Value=-79)]
            GEC_ImageCancelThumbsupFailed = -79,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatVersion", Value=-80)]
            GEC_ChatVersion = -80,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatMemberLimit", Value=-81)]
            GEC_ChatMemberLimit = -81,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ZombieModeClosedForLowGrade", Value=-82)]
            GEC_ZombieModeClosedForLowGrade = -82,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ZombieModeObserveNotOpen", Value=-83)]
            GEC_ZombieModeObserveNotOpen = -83,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatNotInRoom", Value=-84)]
            GEC_ChatNotInRoom = -84,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatAlreadyInRoom", Value=-85)]
            GEC_ChatAlreadyInRoom = -85,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BattleIsEnded", Value=-86)]
            GEC_BattleIsEnded = -86,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Team2PModeClosedForLowGrade", Value=-87)]
            GEC_Team2PModeClosedForLowGrade = -87,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Team2PModeIsNotOpenNow", Value=-88)]
            GEC_Team2PModeIsNotOpenNow = -88,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Team2PModeNotAllowPlayWith", Value=-89)]
            GEC_Team2PModeNotAllowPlayWith = -89,
            /// <summary>
            /// Guild codes occupy -90, -92 through -99, -102, -104 through -107, -110, -111, -113,
            /// -114, -116, -164 and -167 through -169. Values between them belong to unrelated
            /// members, such as -100 and -101.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildNotFound", Value=-90)]
            GEC_GuildNotFound = -90,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PurchaseTimesLimit", Value=-91)]
            GEC_PurchaseTimesLimit = -91,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildJoined", Value=-92)]
            GEC_GuildJoined = -92,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildRecentlyQuit", Value=-93)]
            GEC_GuildRecentlyQuit = -93,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildTooMuchApply", Value=-94)]
            GEC_GuildTooMuchApply = -94,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildNotOpen", Value=-95)]
            GEC_GuildNotOpen = -95,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildMemberFull", Value=-96)]
            GEC_GuildMemberFull = -96,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildJoinFailed", Value=-97)]
            GEC_GuildJoinFailed = -97,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildNoPermission", Value=-98)]
            GEC_GuildNoPermission = -98,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildDuplicateInvite", Value=-99)]
            GEC_GuildDuplicateInvite = -99,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TimeBoxConflict", Value=-100)]
            GEC_TimeBoxConflict = -100,
            /// <summary>
            /// GEC_DiamondNotEnough here (-101) and GEC_DiamondNotEnouth (-130) are two members
            /// with different numbers. A switch case or comparison on one does not catch the other.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_DiamondNotEnough", Value=-101)]
            GEC_DiamondNotEnough = -101,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PlayerHasNoGuild", Value=-102)]
            GEC_PlayerHasNoGuild = -102,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ItemNotEnough", Value=-103)]
            GEC_ItemNotEnough = -103,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildCreateLevelNotEnough", Value=-104)]
            GEC_GuildCreateLevelNotEnough = -104,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildDuplicateApply", Value=-105)]
            GEC_GuildDuplicateApply = -105,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildQuitError", Value=-106)]
            GEC_GuildQuitError = -106,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildDupName", Value=-107)]
            GEC_GuildDupName = -107,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ProductNotOnSale", Value=-108)]
            GEC_ProductNotOnSale = -108,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ClientHeartbeatTimeout", Value=-109)]
            GEC_ClientHeartbeatTimeout = -109,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildAcceptJoined", Value=-110)]
            GEC_GuildAcceptJoined = -110,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildInvalidWord", Value=-111)]
            GEC_GuildInvalidWord = -111,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ShopBoxIsFull", Value=-112)]
            GEC_ShopBoxIsFull = -112,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildNameLenLimit", Value=-113)]
            GEC_GuildNameLenLimit = -113,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildSloganLenLimit", Value=-114)]
            GEC_GuildSloganLenLimit = -114,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NoBoundTipsCondition", Value=-115)]
            GEC_NoBoundTipsCondition = -115,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GuildBoxOpened", Value=-116)]
            GEC_GuildBoxOpened = -116,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ZombieModeClosedForLowLevel", Value=-117)]
            GEC_ZombieModeClosedForLowLevel = -117,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_Team2PModeClosedForLowLevel", Value=-118)]
            GEC_Team2PModeClosedForLowLevel = -118,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GrowthGuardian", Value=-119)]
            GEC_GrowthGuardian = -119,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_TeamCntInvalid", Value=-120)]
            GEC_TeamCntInvalid = -120,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_CanNotPlayWith1", Value=-121)]
            GEC_CanNotPlayWith1 = -121,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PosIsSet", Value=-122)]
            GEC_PosIsSet = -122,
            /// <summary>
            /// The egg codes from -123 to -125 are contiguous, but two more follow at -140 and -141
            /// after unrelated members.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EggClickLimit", Value=-123)]
            GEC_EggClickLimit = -123,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EggAlreadyClicked", Value=-124)]
            GEC_EggAlreadyClicked = -124,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EggAlreadyOpened", Value=-125)]
            GEC_EggAlreadyOpened = -125,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatChannelIsFull", Value=-126)]
            GEC_ChatChannelIsFull = -126,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChatChannelFreqLimit", Value=-127)]
            GEC_ChatChannelFreqLimit = -127,
            /// <summary>
            /// GEC_RewardmodeNotOpen (-129) and GEC_RewardModeNotOpen (-136) differ only in the
            /// case of one letter. C# names are case sensitive, so both exist side by side with
            /// separate values.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardmodeLimit", Value=-128)]
            GEC_RewardmodeLimit = -128,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardmodeNotOpen", Value=-129)]
            GEC_RewardmodeNotOpen = -129,
            /// <summary>
            /// This member (-130) is separate from GEC_DiamondNotEnough (-101) above. Shortage
            /// codes also exist for coins (-28), money (-31), points (-155) and speakers (-163).
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_DiamondNotEnouth", Value=-130)]
            GEC_DiamondNotEnouth = -130,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardmodeNoPlayer", Value=-131)]
            GEC_RewardmodeNoPlayer = -131,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_LevelTooLowToChatInChannel", Value=-132)]
            GEC_LevelTooLowToChatInChannel = -132,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ProxyForwardMessageFailed", Value=-133)]
            GEC_ProxyForwardMessageFailed = -133,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_GameModeNotAllowedToWatch", Value=-134)]
            GEC_GameModeNotAllowedToWatch = -134,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_LevelTooLowToRewardMatch", Value=-135)]
            GEC_LevelTooLowToRewardMatch = -135,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RewardModeNotOpen", Value=-136)]
            GEC_RewardModeNotOpen = -136,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_CannotFollowIntoRewardMatch", Value=-137)]
            GEC_CannotFollowIntoRewardMatch = -137,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_DisconnectedWithChatServer", Value=-138)]
            GEC_DisconnectedWithChatServer = -138,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_InvalidChatChannelId", Value=-139)]
            GEC_InvalidChatChannelId = -139,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EggClickYourself", Value=-140)]
            GEC_EggClickYourself = -140,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EggOutOfDate", Value=-141)]
            GEC_EggOutOfDate = -141,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_LevelTooLowToRoomMatch", Value=-142)]
            GEC_LevelTooLowToRoomMatch = -142,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BadRankType", Value=-143)]
            GEC_BadRankType = -143,
            /// <summary>
            /// The value -144 is skipped between GEC_BadRankType and this member, so -143 and -145
            /// are adjacent names with no member between them.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SignitureInvalid", Value=-145)]
            GEC_SignitureInvalid = -145,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ServerUpdating", Value=-146)]
            GEC_ServerUpdating = -146,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MatchsvrStopByConfig", Value=-147)]
            GEC_MatchsvrStopByConfig = -147,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SecretShopNotAvailable", Value=-148)]
            GEC_SecretShopNotAvailable = -148,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ExceedSecretShopRefreshLimit", Value=-149)]
            GEC_ExceedSecretShopRefreshLimit = -149,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_USliceLimit", Value=-150)]
            GEC_USliceLimit = -150,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MCDAFail", Value=-151)]
            GEC_MCDAFail = -151,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MCPAFail", Value=-152)]
            GEC_MCPAFail = -152,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MCDAExpired", Value=-153)]
            GEC_MCDAExpired = -153,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_MCPAExpired", Value=-154)]
            GEC_MCPAExpired = -154,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_PointNotEnouth", Value=-155)]
            GEC_PointNotEnouth = -155,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RegisterControl", Value=-156)]
            GEC_RegisterControl = -156,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_RegisterVersionControl", Value=-157)]
            GEC_RegisterVersionControl = -157,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_EmptyShopBox", Value=-158)]
            GEC_EmptyShopBox = -158,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_HotItemBoxNotOpen", Value=-159)]
            GEC_HotItemBoxNotOpen = -159,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_HotItemBoxAwardNotAvailable", Value=-160)]
            GEC_HotItemBoxAwardNotAvailable = -160,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChannelRegBanned", Value=-161)]
            GEC_ChannelRegBanned = -161,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ActivityNotOpen", Value=-162)]
            GEC_ActivityNotOpen = -162,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_SpeakerNotEnough", Value=-163)]
            GEC_SpeakerNotEnough = -163,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChgGLeaderFail", Value=-164)]
            GEC_ChgGLeaderFail = -164,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChgNameInterval", Value=-165)]
            GEC_ChgNameInterval = -165,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ChgIconInterval", Value=-166)]
            GEC_ChgIconInterval = -166,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ModGuildItemNotEnh", Value=-167)]
            GEC_ModGuildItemNotEnh = -167,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_CreateGuildItemNotEnh", Value=-168)]
            GEC_CreateGuildItemNotEnh = -168,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_NoGuildMem", Value=-169)]
            GEC_NoGuildMem = -169,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_VLLimit", Value=-170)]
            GEC_VLLimit = -170,
            /// <summary>
            /// Four spare values once meant -172 through -178. Now -170 onward continues without a
            /// gap to the last member.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_KickPlayerForMidasError", Value=-171)]
            GEC_KickPlayerForMidasError = -171,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ENGNENOUGH", Value=-172)]
            GEC_ENGNENOUGH = -172,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ItemsPackageNotEnough", Value=-173)]
            GEC_ItemsPackageNotEnough = -173,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ClientVersionNotMatch", Value=-174)]
            GEC_ClientVersionNotMatch = -174,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BattleItemLimitExceeded", Value=-175)]
            GEC_BattleItemLimitExceeded = -175,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BattleItemUnavailable", Value=-176)]
            GEC_BattleItemUnavailable = -176,
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_BattleItemNotEnough", Value=-177)]
            GEC_BattleItemNotEnough = -177,
            /// <summary>
            /// This is the lowest value, -178, and it has no trailing comma. Appending a member
            /// therefore means adding a comma here and choosing a Value not already used above.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GEC_ResourceVersionNeedUpdateForce", Value=-178)]
            GEC_ResourceVersionNeedUpdateForce = -178
    }
  
    /// <summary>
    /// Function types bracketed by GFT_BEG at 0 and GFT_END at 7, leaving six real entries numbered
    /// 1 to 6. A loop from GFT_BEG + 1 while below GFT_END visits exactly 1, 2, 3, 4, 5 and 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameFunctionType")]
    public enum GameFunctionType
    {
            
            /// <summary>
            /// GFT_BEG sits at zero, the C# enum default, so an unset value of this type reads as
            /// GFT_BEG rather than as any real function.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_BEG", Value=0)]
            GFT_BEG = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_PlayZombieMode", Value=1)]
            GFT_PlayZombieMode = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_Play2PTeamMode", Value=2)]
            GFT_Play2PTeamMode = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_CreateNewGuild", Value=3)]
            GFT_CreateNewGuild = 3,
            /// <summary>
            /// The 555 in this member's name is part of the name as written and is not a value used
            /// by the enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_PlayRoom555Mode", Value=4)]
            GFT_PlayRoom555Mode = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_PlayCoinMode", Value=5)]
            GFT_PlayCoinMode = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_ChatInChannel", Value=6)]
            GFT_ChatInChannel = 6,
            /// <summary>
            /// GFT_END is one past the last real entry. Inserting a new function before it means
            /// renumbering GFT_END, which changes the number peers see for the end marker.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GFT_END", Value=7)]
            GFT_END = 7
    }
  
    /// <summary>
    /// Exchange types with no zero sentinel. The first real member, GMET_WardrobeCompose, is zero,
    /// so a default or unset value of this type cannot be told apart from a wardrobe compose.
    /// Values run from 0 through 6 without a gap.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameMoneyExchangeType")]
    public enum GameMoneyExchangeType
    {
            
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_WardrobeCompose", Value=0)]
            GMET_WardrobeCompose = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_ShopPurchase", Value=1)]
            GMET_ShopPurchase = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_ChangeNickName", Value=2)]
            GMET_ChangeNickName = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_GreateGuild", Value=3)]
            GMET_GreateGuild = 3,
            /// <summary>
            /// Name and icon changes share this single exchange type, so a value of 4 does not say
            /// which of the two was changed.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_ChangeGuildNameIcon", Value=4)]
            GMET_ChangeGuildNameIcon = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_WardrobeUpgrade", Value=5)]
            GMET_WardrobeUpgrade = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"GMET_MinigameBox", Value=6)]
            GMET_MinigameBox = 6
    }
  
    /// <summary>
    /// Money types bracketed like GameFunctionType, with GMT_BEG at 0 and GMT_END at 10 enclosing
    /// nine kinds numbered 1 to 9. An array sized by GMT_END has ten slots indexed 0 to 9, and slot
    /// 0 falls on GMT_BEG rather than on a real money type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameMoneyType")]
    public enum GameMoneyType
    {
            
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_BEG", Value=0)]
            GMT_BEG = 0,
            /// <summary>
            /// Points, coins and diamonds each have shortage codes in GameErrorCode (-155, -28, and
            /// -101 or -130). Nothing in these enums links a money type to its error, so that
            /// pairing is not enforced here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_Point", Value=1)]
            GMT_Point = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_Coin", Value=2)]
            GMT_Coin = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_Diamond", Value=3)]
            GMT_Diamond = 3,
            /// <summary>
            /// The two box ticket kinds are separate values, 4 and 5. Code that treats tickets as
            /// one group has to name both.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_BoxTicketHotBox", Value=4)]
            GMT_BoxTicketHotBox = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_BoxTicketDiamond", Value=5)]
            GMT_BoxTicketDiamond = 5,
            /// <summary>
            /// The reward mode tickets likewise come in two values, 6 and 7, one per name, next to
            /// the box tickets.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_RewardModeTicketCoin", Value=6)]
            GMT_RewardModeTicketCoin = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_RewardModeTicketDiamond", Value=7)]
            GMT_RewardModeTicketDiamond = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_FLOWER", Value=8)]
            GMT_FLOWER = 8,
            /// <summary>
            /// GMT_Speaker is the last real money type at 9. Its shortage code in GameErrorCode is
            /// GEC_SpeakerNotEnough at -163.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_Speaker", Value=9)]
            GMT_Speaker = 9,
            /// <summary>
            /// GMT_END stays one past the last real type. Adding a money kind before it means
            /// moving GMT_END to 11, which also changes any array sized or loop bounded by it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GMT_END", Value=10)]
            GMT_END = 10
    }
}
