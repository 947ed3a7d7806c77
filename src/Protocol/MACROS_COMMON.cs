/*
 * Gathers the shared protocol constants into one class as plain ints. They cover list and length
 * caps, proxy route types, error codes, reasons for currency and grade changes, online states,
 * debug command IDs, ranking types, and enumerations for mail, share, activation and guild events.
 * From EPRT_BEGIN onward, a TdrMacro attribute marks the first constant of each run, and its Value
 * repeats that constant's own value. These are ints rather than enums, so nothing stops a value
 * from one group being used where another is expected, and several groups leave holes in their
 * numbering. The class holds no instance state; at runtime it only reports CLASS_ID through
 * getClassId.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
	/// <summary>
	/// An instance carries no data: every member except CLASS_ID is const, and CLASS_ID is static,
	/// so a serialized object holds nothing. ClassMemberCount in the TdrType attribute is 690, the
	/// same number CLASS_ID holds. The attribute's Id is -1, which getClassId does not use.
	/// </summary>
	[System.Serializable]
	[TdrType(Type=TDR_TYPE.STRUCT, Id=-1, Name="MACROS_COMMON", ClassMemberCount=690, DescLinkName="", DescLinkId=-1, Version=3)]
	public class MACROS_COMMON : WTdrObject {
		/// <summary>
		/// These capacity and length limits carry no TdrMacro attribute, unlike the groups from
		/// EPRT_BEGIN down. Several share the value 128 (shop goods, skins, gifts, history records)
		/// but are separate constants, so changing one leaves the others alone.
		/// </summary>
		public const int MAX_REWARDMODE_REWARD_COUNT = 10;
		public const int CLIENT_UPDATEURL_LENGTH = 512;
		public const int CLIENT_VERSION_LENGTH = 64;
		public const int MAX_FOLLOWPAGE_LEN = 500;
		public const int MAX_HISTORY_PLAYER_GRADE_INFO_COUNT = 128;
		public const int MAX_HISTORY_MATCH_RECORD_INFO_COUNT = 128;
		public const int MAX_RECENT_ROUND_CNT = 10;
		public const int MAX_SHOP_GOODS_COUNT = 128;
		public const int MAX_SKIN_COUNT = 128;
		public const int MAX_GIFT_COUNT = 128;
		public const int MAX_ACTITEM_COUNT = 128;
		public const int MAX_ADORN_COUNT = 512;
		public const int MAX_AVATAR_FRAME_COUNT = 128;
		public const int MAX_ITEMS_PACKAGE_COUNT = 64;
		public const int MAX_CHAT_CONTENT_LENGTH = 128;
		public const int MAX_BANREASON_LEN = 512;
		public const int MAX_FLOWERRANK_COUNT_PERPACKET = 64;
		public const int MAX_BOX_FLAG_COUNT = 30;
		public const int MAX_REWARDMODE_RECENT_ROUND_CNT = 20;
		/// <summary>
		/// MAIL_MAX_MAIL_COUNT and MAIL_MAX_MAIL_BATCH_COUNT are both 100 but independent.
		/// MAIL_MAX_TYPE_COUNT is 20, above the 12 mail types counted by MailType_Count, so a table
		/// sized by it has eight unnamed slots.
		/// </summary>
		public const int MAIL_MAX_MAIL_COUNT = 100;
		public const int MAIL_MAX_ATTACH_COUNT = 6;
		public const int MAIL_MAX_SHOW_SIZE = 30;
		public const int PERSONAL_MAIL_MAX_SAVE_DAY = 7;
		public const int SYSTEM_MAIL_MAX_SAVE_DAY = 30;
		public const int MAIL_CUSTOM_DATA_MAX_SIZE = 1024;
		public const int MAIL_MAX_MAIL_BATCH_COUNT = 100;
		public const int MAIL_MAX_TYPE_COUNT = 20;
		public const int MAX_IMAGE_COUNT = 30;
		public const int MAX_FLOWER_FREE_SEND_COUNT = 10;
		public const int MAX_FLOWER_LOG_COUNT = 30;
		public const int MAX_FLOWER_LATEST_RECV = 5;
		public const int MAX_FLOWER_CONF_COUNT = 30;
		public const int MAX_FLOWER_TYPE_COUNT = 30;
		public const int RECENT_SEASON_CNT = 5;
		/// <summary>
		/// Route types are bracketed by EPRT_BEGIN (0) and EPRT_END (9), and 4 has no constant. A
		/// check such as value &gt; EPRT_BEGIN &amp;&amp; value &lt; EPRT_END therefore accepts 4
		/// even though no route type uses it.
		/// </summary>
		[TdrMacro(Id=0, Name="EPRT_BEGIN", Value=0, Value2=0, TypeDesc="EProxyRouteType_Def", DescIndex=91, Desc="Route type")]
		public const int EPRT_BEGIN = 0;
		public const int EPRT_BROADCAST = 1;
		public const int EPRT_SPEC_SERVER = 2;
		public const int EPRT_CON_HASH = 3;
		public const int EPRT_ALIVE_HASH = 5;
		public const int EPRT_UID_TRANS = 6;
		public const int EPRT_FIRST_ALIVE = 7;
		public const int EPRT_RANDOM = 8;
		public const int EPRT_END = 9;
		/// <summary>
		/// This and MAX_SERVERNUM_PER_TYPE are single-constant runs, each with its own TdrMacro and
		/// an empty TypeDesc.
		/// </summary>
		[TdrMacro(Id=0, Name="ServerTypeMacroDef_Null", Value=0, Value2=0, TypeDesc="", DescIndex=102, Desc="")]
		public const int ServerTypeMacroDef_Null = 0;
		[TdrMacro(Id=0, Name="MAX_SERVERNUM_PER_TYPE", Value=512, Value2=0, TypeDesc="", DescIndex=103, Desc="")]
		public const int MAX_SERVERNUM_PER_TYPE = 512;
		/// <summary>
		/// Four values from 0 to 3, with FoSNone as the zero, so an unset field reads as FoSNone.
		/// </summary>
		[TdrMacro(Id=0, Name="FoSNone", Value=0, Value2=0, TypeDesc="", DescIndex=122, Desc="")]
		public const int FoSNone = 0;
		public const int FoSYou = 1;
		public const int FoSMe = 2;
		public const int FoSEaOth = 3;
		/// <summary>
		/// GEC_NoError is 0 and every failure is negative, from -1 down to -178, so testing code
		/// &lt; 0 detects any failure. The run has holes at -35, -37 to -39, -41, -42, -44 and
		/// -144. An array indexed by the negated code would leave those slots without a name.
		/// </summary>
		[TdrMacro(Id=0, Name="GEC_ResourceVersionNeedUpdateForce", Value=-178, Value2=0, TypeDesc="", DescIndex=133, Desc="")]
		public const int GEC_ResourceVersionNeedUpdateForce = -178;
		public const int GEC_BattleItemNotEnough = -177;
		public const int GEC_BattleItemUnavailable = -176;
		public const int GEC_BattleItemLimitExceeded = -175;
		public const int GEC_ClientVersionNotMatch = -174;
		public const int GEC_ItemsPackageNotEnough = -173;
		public const int GEC_ENGNENOUGH = -172;
		public const int GEC_KickPlayerForMidasError = -171;
		public const int GEC_VLLimit = -170;
		public const int GEC_NoGuildMem = -169;
		public const int GEC_CreateGuildItemNotEnh = -168;
		public const int GEC_ModGuildItemNotEnh = -167;
		public const int GEC_ChgIconInterval = -166;
		public const int GEC_ChgNameInterval = -165;
		public const int GEC_ChgGLeaderFail = -164;
		public const int GEC_SpeakerNotEnough = -163;
		public const int GEC_ActivityNotOpen = -162;
		public const int GEC_ChannelRegBanned = -161;
		public const int GEC_HotItemBoxAwardNotAvailable = -160;
		public const int GEC_HotItemBoxNotOpen = -159;
		public const int GEC_EmptyShopBox = -158;
		public const int GEC_RegisterVersionControl = -157;
		public const int GEC_RegisterControl = -156;
		public const int GEC_PointNotEnouth = -155;
		public const int GEC_MCPAExpired = -154;
		public const int GEC_MCDAExpired = -153;
		public const int GEC_MCPAFail = -152;
		public const int GEC_MCDAFail = -151;
		public const int GEC_USliceLimit = -150;
		public const int GEC_ExceedSecretShopRefreshLimit = -149;
		public const int GEC_SecretShopNotAvailable = -148;
		public const int GEC_MatchsvrStopByConfig = -147;
		public const int GEC_ServerUpdating = -146;
		public const int GEC_SignitureInvalid = -145;
		/// <summary>
		/// -144 has no constant; the run jumps from GEC_SignitureInvalid (-145) to here.
		/// </summary>
		public const int GEC_BadRankType = -143;
		public const int GEC_LevelTooLowToRoomMatch = -142;
		public const int GEC_EggOutOfDate = -141;
		public const int GEC_EggClickYourself = -140;
		public const int GEC_InvalidChatChannelId = -139;
		public const int GEC_DisconnectedWithChatServer = -138;
		public const int GEC_CannotFollowIntoRewardMatch = -137;
		public const int GEC_RewardModeNotOpen = -136;
		public const int GEC_LevelTooLowToRewardMatch = -135;
		public const int GEC_GameModeNotAllowedToWatch = -134;
		public const int GEC_ProxyForwardMessageFailed = -133;
		public const int GEC_LevelTooLowToChatInChannel = -132;
		public const int GEC_RewardmodeNoPlayer = -131;
		/// <summary>
		/// GEC_DiamondNotEnouth (-130) and GEC_DiamondNotEnough (-101) differ by one letter but are
		/// distinct codes. The same holds for GEC_RewardmodeNotOpen (-129) and
		/// GEC_RewardModeNotOpen (-136), so match them by value.
		/// </summary>
		public const int GEC_DiamondNotEnouth = -130;
		public const int GEC_RewardmodeNotOpen = -129;
		public const int GEC_RewardmodeLimit = -128;
		public const int GEC_ChatChannelFreqLimit = -127;
		public const int GEC_ChatChannelIsFull = -126;
		public const int GEC_EggAlreadyOpened = -125;
		public const int GEC_EggAlreadyClicked = -124;
		public const int GEC_EggClickLimit = -123;
		public const int GEC_PosIsSet = -122;
		public const int GEC_CanNotPlayWith1 = -121;
		public const int GEC_TeamCntInvalid = -120;
		public const int GEC_GrowthGuardian = -119;
		public const int GEC_Team2PModeClosedForLowLevel = -118;
		public const int GEC_ZombieModeClosedForLowLevel = -117;
		public const int GEC_GuildBoxOpened = -116;
		public const int GEC_NoBoundTipsCondition = -115;
		public const int GEC_GuildSloganLenLimit = -114;
		public const int GEC_GuildNameLenLimit = -113;
		public const int GEC_ShopBoxIsFull = -112;
		public const int GEC_GuildInvalidWord = -111;
		public const int GEC_GuildAcceptJoined = -110;
		public const int GEC_ClientHeartbeatTimeout = -109;
		public const int GEC_ProductNotOnSale = -108;
		public const int GEC_GuildDupName = -107;
		public const int GEC_GuildQuitError = -106;
		public const int GEC_GuildDuplicateApply = -105;
		public const int GEC_GuildCreateLevelNotEnough = -104;
		public const int GEC_ItemNotEnough = -103;
		public const int GEC_PlayerHasNoGuild = -102;
		public const int GEC_DiamondNotEnough = -101;
		public const int GEC_TimeBoxConflict = -100;
		public const int GEC_GuildDuplicateInvite = -99;
		public const int GEC_GuildNoPermission = -98;
		public const int GEC_GuildJoinFailed = -97;
		public const int GEC_GuildMemberFull = -96;
		public const int GEC_GuildNotOpen = -95;
		public const int GEC_GuildTooMuchApply = -94;
		public const int GEC_GuildRecentlyQuit = -93;
		public const int GEC_GuildJoined = -92;
		public const int GEC_PurchaseTimesLimit = -91;
		public const int GEC_GuildNotFound = -90;
		public const int GEC_Team2PModeNotAllowPlayWith = -89;
		public const int GEC_Team2PModeIsNotOpenNow = -88;
		public const int GEC_Team2PModeClosedForLowGrade = -87;
		public const int GEC_BattleIsEnded = -86;
		public const int GEC_ChatAlreadyInRoom = -85;
		public const int GEC_ChatNotInRoom = -84;
		public const int GEC_ZombieModeObserveNotOpen = -83;
		public const int GEC_ZombieModeClosedForLowGrade = -82;
		public const int GEC_ChatMemberLimit = -81;
		public const int GEC_ChatVersion = -80;
		public const int GEC_ImageCancelThumbsupFailed = -79;
		public const int GEC_ChatRoomNull = -78;
		public const int GEC_ChatNotHuguan = -77;
		public const int GEC_FreqLimit = -76;
		public const int GEC_ExpiredVersion = -75;
		public const int GEC_RecordNotExist = -74;
		public const int GEC_ImageAlreadyThumbsup = -73;
		public const int GEC_ImageAlreadyWatch = -72;
		public const int GEC_RewardExpired = -71;
		public const int GEC_ImageOutofBound = -70;
		public const int GEC_ZombieModeIsNotOpenNow = -69;
		public const int GEC_NotAllowPlayWithPlayer = -68;
		public const int GEC_RevertResource = -67;
		public const int GEC_ObservedBattleNotMatch = -66;
		public const int GEC_RankBanned = -65;
		public const int GEC_ChatBanned = -64;
		public const int GEC_AppleViewJump = -63;
		public const int GEC_KickSvrUpdate = -62;
		public const int GEC_RewardCannotGet = -61;
		public const int GEC_RewardAlreadyGot = -60;
		public const int GEC_TeamGame = -59;
		public const int GEC_PlayerInTeam = -58;
		public const int GEC_PurchaseLimitExceeded = -57;
		/// <summary>
		/// These two use the GET_ prefix but sit inside the GEC_ sequence at -56 and -55. Code that
		/// selects error constants by the GEC_ prefix would skip them.
		/// </summary>
		public const int GET_SkillTurnOff = -56;
		public const int GET_SkillEnergyLimit = -55;
		public const int GEC_SkillCD = -54;
		public const int GEC_KickIdip = -53;
		public const int GEC_KickDuplicate = -52;
		public const int GEC_KickNull = -51;
		public const int GEC_MailNotExist = -50;
		public const int GEC_ChatInvalid = -49;
		public const int GEC_NoSignActivity = -48;
		public const int GEC_FOLLOWSELF = -47;
		public const int GEC_FOLLOWFULL = -46;
		/// <summary>
		/// From here to GEC_SYSERR (-36) the values skip -44, -42, -41, -39 to -37, and then -35
		/// below.
		/// </summary>
		public const int GEC_NMEM = -45;
		public const int GEC_FULL = -43;
		public const int GEC_TEAMUNEXT = -40;
		public const int GEC_SYSERR = -36;
		public const int GEC_SignExpired = -34;
		public const int GEC_HasSignedToday = -33;
		public const int GEC_SkinNotExist = -32;
		public const int GEC_MoneyNotEnough = -31;
		public const int GEC_SkinLevelLimit = -30;
		public const int GEC_AlreadyHaveSkin = -29;
		public const int GEC_CoinNotEnouth = -28;
		public const int GEC_SkinSliceNotEnouth = -27;
		public const int GEC_AccountBaned = -26;
		public const int GEC_ChangeNameTimesLimit = -25;
		public const int GEC_ActiveSkinIsClose = -24;
		public const int GEC_ActiveSkinIsLock = -23;
		public const int GEC_CannotJoinBattle = -22;
		public const int GEC_ClientNeedUpgrade = -21;
		public const int GEC_TeamModeIsNotOpenNow = -20;
		public const int GEC_ObservedPlayerIsDead = -19;
		public const int GEC_PlayerNotInBattle = -18;
		public const int GEC_BattleRoomLimitExceeded = -17;
		public const int GEC_ObservedPlayerNotInBattle = -16;
		public const int GEC_ObservedBattleAtEnding = -15;
		public const int GEC_ObserversLimitExceeded = -14;
		public const int GEC_ObserverTimeout = -13;
		public const int GEC_WhitelistBlockLogin = -12;
		public const int GEC_VersionNeedUpdateUnForce = -11;
		public const int GEC_VersionNeedUpdateForce = -10;
		public const int GEC_NameInvalid = -9;
		public const int GEC_InbattleNameInvalid = -8;
		public const int GEC_NickNameInvalid = -7;
		public const int GEC_ClientParamError = -6;
		public const int GEC_WaitLoginReqTimeout = -5;
		public const int GEC_TcaplusApiSendReqFail = -4;
		public const int GEC_Timeout = -3;
		public const int GEC_Busy = -2;
		public const int GEC_InternalError = -1;
		/// <summary>
		/// The only error code that is not negative.
		/// </summary>
		public const int GEC_NoError = 0;
		/// <summary>
		/// Team teardown reasons start at 1, and no reason in this group has the value 0. A zeroed
		/// field therefore names no defined reason.
		/// </summary>
		[TdrMacro(Id=0, Name="TTR_DISBAND", Value=1, Value2=0, TypeDesc="ETeamTeardownReason_Def", DescIndex=190, Desc="Reason of team teardons")]
		public const int TTR_DISBAND = 1;
		public const int TTR_BYCREATOR = 2;
		public const int TTR_TIMEOUT = 3;
		public const int TTR_LEAVE = 4;
		/// <summary>
		/// ARC_REFUSE is 0, so a zero-initialized respond code reads as a refusal, not an
		/// acceptance.
		/// </summary>
		[TdrMacro(Id=0, Name="ARC_REFUSE", Value=0, Value2=0, TypeDesc="EActionRespondCode_Def", DescIndex=208, Desc="Respond code")]
		public const int ARC_REFUSE = 0;
		public const int ARC_ACCEPT = 1;
		public const int ARC_ALREADY = 2;
		public const int ARC_ALINANOTEAM = 3;
		public const int ARC_TEAMGAME = 4;
		public const int ARC_VERUNMATCH = 5;
		/// <summary>
		/// Currency change reasons run from GCR_Unknown (0) to GCR_ProgressiveVedioReward (90),
		/// with 15 and 73 to 77 unassigned. A table indexed from 0 up to the highest reason needs
		/// 91 slots, six of them unnamed.
		/// </summary>
		[TdrMacro(Id=0, Name="GCR_Unknown", Value=0, Value2=0, TypeDesc="EGoldChangeReason_Def", DescIndex=232, Desc="金币改变原因")]
		public const int GCR_Unknown = 0;
		public const int GCR_UseGMCommand = 1;
		public const int GCR_UserRegister = 2;
		public const int GCR_SignActivity = 3;
		public const int GCR_ChangeSkin = 4;
		public const int GCR_CoinPurchase = 5;
		public const int GCR_ComposeSkin = 6;
		public const int GCR_SkinLevelUp = 7;
		public const int GCR_SkinPuchase = 8;
		public const int GCR_SpeakInBattle = 9;
		public const int GCR_SkinExpire = 10;
		public const int GCR_MailAttachment = 11;
		public const int GCR_BoxAward = 12;
		public const int GCR_ReceiveMail = 13;
		public const int GCR_ShareAward = 14;
		/// <summary>
		/// The sequence skips 15 between GCR_ShareAward (14) and this constant.
		/// </summary>
		public const int GCR_BattleEnd = 16;
		public const int GCR_SessionEnd = 17;
		public const int GCR_BattleTerm = 18;
		public const int GCR_Activity = 19;
		public const int GCR_IdipAddItem = 20;
		public const int GCR_IdipDelItem = 21;
		public const int GCR_ItemReplace = 22;
		public const int GCR_ShopPurchase = 23;
		public const int GCR_RecommendAwards = 24;
		public const int GCR_OpenGift = 25;
		public const int GCR_ItemExchange = 26;
		public const int GCR_GiftItemLimit = 27;
		public const int GCR_GiftCritOpen = 28;
		public const int GCR_GiftPurchase = 29;
		public const int GCR_AchivementAwards = 30;
		public const int GCR_TimeExpire = 31;
		public const int GCR_ChangeAdorn = 32;
		public const int GCR_AdornExpired = 33;
		public const int GCR_SpeedUpBox = 34;
		public const int GCR_BuyShopBox = 35;
		public const int GCR_CoinRewards = 36;
		public const int GCR_ShopOPSwingCompond = 37;
		public const int GCR_ShopOPSwingPurchase = 38;
		public const int GCR_ShopOPNeckCompond = 39;
		public const int GCR_ShopOPNeckPurchase = 40;
		public const int GCR_ShopOPTailCompond = 41;
		public const int GCR_ShopOPTailPurchase = 42;
		public const int GCR_ShopOPAcceCompond = 43;
		public const int GCR_ShopOPAccePurchase = 44;
		public const int GCR_ChangeNickName = 45;
		public const int GCR_BoxBuyTimesDailyReset = 46;
		public const int GCR_IncreaseBoxBuyTimes = 47;
		public const int GCR_GuildAct = 48;
		public const int GCR_LevelBonus = 49;
		public const int GCR_MultiBuyShopBox = 50;
		public const int GCR_ForceGuideAwards = 51;
		public const int GCR_FollowFriends = 52;
		public const int GCR_EggClick = 53;
		public const int GCR_RewardModeConsumption = 54;
		public const int GCR_RewardModeReward = 55;
		public const int GCR_NewGradeReward = 56;
		public const int GCR_FlowerSendConsumption = 57;
		public const int GCR_ShopOpDeadCompond = 58;
		public const int GCR_ShopOpDeadPurchase = 59;
		public const int GCR_ChangeAvatarFrame = 60;
		public const int GCR_AvatarFrameExpire = 61;
		public const int GCR_AvatarFrameUnlock = 62;
		public const int GCR_SecretShopPurchase = 63;
		public const int GCR_SecretShopRefresh = 64;
		public const int GCR_SignupPriorityBonus = 65;
		public const int GCR_UpdatePoints = 66;
		public const int GCR_MonthlyCardDA = 67;
		public const int GCR_MonthlyCardPA = 68;
		public const int GCR_ExchangeDiamondForDrawBox = 69;
		public const int GCR_BuyHotItemBox = 70;
		public const int GCR_MultiBuyHotItemBox = 71;
		public const int GCR_HotItemBoxExtraAward = 72;
		/// <summary>
		/// 73 to 77 are unused; this group resumes at 78.
		/// </summary>
		public const int GCR_SpeakInChatChannel = 78;
		public const int GCR_ModGuildInfo = 79;
		public const int GCR_CreateGuild = 80;
		public const int GCR_OpenDiamondBox = 81;
		public const int GCR_OpenHotItemBox = 82;
		public const int GCR_GuildWishDonate = 83;
		public const int GCR_GuildWishReceive = 84;
		public const int GCR_GuildWishDonateAward = 85;
		public const int GCR_OpenItemsPackage = 86;
		public const int GCR_UseBattleItem = 87;
		public const int GCR_ExchangeSlice = 88;
		public const int GCR_PveReborn = 89;
		public const int GCR_ProgressiveVedioReward = 90;
		/// <summary>
		/// Online states run from 0 to 11 with no gaps. ROS_OFFLINE is the zero value, so an unset
		/// field reads as offline.
		/// </summary>
		[TdrMacro(Id=0, Name="ROS_OFFLINE", Value=0, Value2=0, TypeDesc="", DescIndex=330, Desc="在线状态")]
		public const int ROS_OFFLINE = 0;
		public const int ROS_ONLINE = 1;
		public const int ROS_INGAME = 2;
		public const int ROS_TEAMGAME = 3;
		public const int ROS_INTEAM = 4;
		public const int ROS_SOLO = 5;
		public const int ROS_GHOST = 6;
		public const int ROS_SHUA = 7;
		public const int ROS_TEAM2PGAME = 8;
		public const int ROS_Room555 = 9;
		public const int ROS_RewardMode = 10;
		public const int ROS_Grade555 = 11;
		/// <summary>
		/// Debug command IDs fall into three bands: 1 to 22, 101 to 109, and GM_OTHER alone at 700.
		/// A range check of 1 to 22 alone would reject every command in the upper bands.
		/// </summary>
		[TdrMacro(Id=0, Name="GM_CLEARRANK", Value=1, Value2=0, TypeDesc="", DescIndex=348, Desc="")]
		public const int GM_CLEARRANK = 1;
		public const int GM_SETTIMEOFFSET = 2;
		public const int GM_DELETEPLAYER = 3;
		public const int GM_ADDGAMEMONEY = 4;
		public const int GM_ADDSKIN = 5;
		public const int GM_ADDSKINSLICE = 6;
		public const int GM_BATTLE = 7;
		public const int GM_SETSIGNDAY = 8;
		public const int GM_ADDGRADE = 9;
		public const int GM_RESETRECCODE = 10;
		public const int GM_ADDADORN = 11;
		public const int GM_ADDSLICE = 12;
		public const int GM_SENDITEM = 13;
		public const int GM_HELP = 14;
		public const int GM_ADDEXP = 15;
		public const int GM_GETALL = 16;
		public const int GM_ACHIEVEMENT = 17;
		public const int GM_SENDFLOWER = 18;
		public const int GM_SENDFLOWER_GENERATE = 19;
		public const int GM_ALL_IMAG_VALID = 20;
		public const int GM_FLOWER_DATA = 21;
		public const int GM_TPAYTEST = 22;
		/// <summary>
		/// The second band starts at 101; 23 to 100 are unassigned.
		/// </summary>
		public const int GM_TESTBOXDROP = 101;
		public const int GM_ADDMC = 102;
		public const int GM_ADDMGA = 103;
		public const int GM_ADDGA = 104;
		public const int GM_SETACTIVITYSTATUS = 105;
		public const int GM_CLEARPURCHASELIMIT = 106;
		public const int GM_CLEARALLGUILDWISH = 107;
		public const int GM_CLEARALLRANK = 108;
		public const int GM_GETGSTR = 109;
		/// <summary>
		/// GM_OTHER stands apart at 700, far above the 101 to 109 band.
		/// </summary>
		public const int GM_OTHER = 700;
		/// <summary>
		/// A single-constant run whose only value is 0.
		/// </summary>
		[TdrMacro(Id=0, Name="CUDT_GUILD", Value=0, Value2=0, TypeDesc="", DescIndex=368, Desc="")]
		public const int CUDT_GUILD = 0;
		/// <summary>
		/// Grade change reasons run from 0 to 31 with no gaps. GR_Null is the zero, so an unset
		/// field matches it.
		/// </summary>
		[TdrMacro(Id=0, Name="GR_Null", Value=0, Value2=0, TypeDesc="EGradeReason_Def", DescIndex=374, Desc="段位分变化原因")]
		public const int GR_Null = 0;
		public const int GR_Login = 1;
		public const int GR_Idip_Operate = 2;
		public const int GR_TimeExpire = 3;
		public const int GR_PrivateChat = 4;
		public const int GR_PayInBattle = 5;
		public const int GR_GetAndDel = 6;
		public const int GR_OperateAndDel = 7;
		public const int GR_GetShareAward = 8;
		public const int GR_SubGradeScore = 9;
		public const int GR_SessionEndReward = 10;
		public const int GR_DailyFirstShareAward = 11;
		public const int GR_BattleCalcInfo = 12;
		public const int GR_BattleEndNtf = 13;
		public const int GR_DeleteChatMember = 14;
		public const int GR_ItemReplace = 15;
		public const int GR_RecommendAwards = 16;
		public const int GR_GuildMsg = 17;
		public const int GR_ProductTimeExpire = 18;
		public const int GR_QQMemberReward = 19;
		public const int GR_QQSuperMemberReward = 20;
		public const int GR_EggCheck = 21;
		public const int GR_RewardModeBattleResult = 22;
		public const int GR_ShopRedPointNtf = 23;
		public const int GR_SendFlowerMailNtf = 24;
		public const int GR_SendMatchRecord = 25;
		public const int GR_AvatarFrameExpire = 26;
		public const int GR_GuildSettMsg = 27;
		public const int GR_PayMC = 28;
		public const int GR_GameShare = 29;
		public const int GR_NewbieGift = 30;
		public const int GR_ReportFeedback = 31;
		/// <summary>
		/// Four values from 0 to 3, with ForceGuideNull as the zero value.
		/// </summary>
		[TdrMacro(Id=0, Name="ForceGuideNull", Value=0, Value2=0, TypeDesc="", DescIndex=404, Desc="没有强制引导")]
		public const int ForceGuideNull = 0;
		public const int ForceGuideNormal = 1;
		public const int ForceGuideTeam = 2;
		public const int ForceGuideEnd = 3;
		/// <summary>
		/// Two values: FOLLOW_MEMBER is 0 and FANS_MEMBER is 1.
		/// </summary>
		[TdrMacro(Id=0, Name="FOLLOW_MEMBER", Value=0, Value2=0, TypeDesc="", DescIndex=409, Desc="关注")]
		public const int FOLLOW_MEMBER = 0;
		public const int FANS_MEMBER = 1;
		/// <summary>
		/// Ranking types sit in two bracketed ranges. Global types lie strictly between RT_ID_BEGIN
		/// (0) and RT_ID_END (71); friend types lie strictly between RT_ID_FRIEND_BEGIN (200) and
		/// RT_ID_FRIEND_END (215). The global range is sparse: 19, 20 and 56 to 60 are unassigned,
		/// so looping from 1 to 70 visits 7 values that name no ranking.
		/// </summary>
		[TdrMacro(Id=0, Name="RT_ID_BEGIN", Value=0, Value2=0, TypeDesc="ERankType_Def", DescIndex=412, Desc="排行榜类型")]
		public const int RT_ID_BEGIN = 0;
		public const int RT_LENGTH_DAY = 1;
		public const int RT_KILL_DAY = 2;
		public const int RT_CHAMP_DAY = 3;
		public const int RT_LENGTH_WEEK = 4;
		public const int RT_KILL_WEEK = 5;
		public const int RT_CHAMP_WEEK = 6;
		public const int RT_LENGTH_TOTAL = 7;
		public const int RT_KILL_TOTAL = 8;
		public const int RT_CHAMP_TOTAL = 9;
		public const int RT_LENGTH_MON = 10;
		public const int RT_KILL_MON = 11;
		public const int RT_CHAMP_MON = 12;
		public const int RT_FANS_DAY = 13;
		public const int RT_FANS_WEEK = 14;
		public const int RT_FANS_MON = 15;
		public const int RT_SKIN_DAY = 16;
		public const int RT_SKIN_WEEK = 17;
		public const int RT_SKIN_MON = 18;
		/// <summary>
		/// Solo rankings start at 21; 19 and 20 are unused.
		/// </summary>
		public const int RT_SOLO_LENGTH_DAY = 21;
		public const int RT_SOLO_KILL_DAY = 22;
		public const int RT_SOLO_CHAMP_DAY = 23;
		public const int RT_SOLO_LENGTH_WEEK = 24;
		public const int RT_SOLO_KILL_WEEK = 25;
		public const int RT_SOLO_CHAMP_WEEK = 26;
		public const int RT_SOLO_LENGTH_TOTAL = 27;
		public const int RT_SOLO_KILL_TOTAL = 28;
		public const int RT_SOLO_CHAMP_TOTAL = 29;
		public const int RT_SOLO_LENGTH_MON = 30;
		public const int RT_SOLO_KILL_MON = 31;
		public const int RT_SOLO_CHAMP_MON = 32;
		public const int RT_TEAM_MVP_DAY = 33;
		public const int RT_TEAM_KILL_DAY = 34;
		public const int RT_TEAM_CHAMP_DAY = 35;
		public const int RT_TEAM_MVP_WEEK = 36;
		public const int RT_TEAM_KILL_WEEK = 37;
		public const int RT_TEAM_CHAMP_WEEK = 38;
		public const int RT_TEAM_MVP_TOTAL = 39;
		public const int RT_TEAM_KILL_TOTAL = 40;
		public const int RT_TEAM_CHAMP_TOTAL = 41;
		public const int RT_TEAM_MVP_MON = 42;
		public const int RT_TEAM_KILL_MON = 43;
		public const int RT_TEAM_CHAMP_MON = 44;
		public const int RT_FANS_TOTAL = 45;
		public const int RT_SKIN_TOTAL = 46;
		public const int RT_GRADE_DAY = 47;
		public const int RT_GRADE_WEEK = 48;
		public const int RT_GRADE_MON = 49;
		public const int RT_GRADE_TOTAL = 50;
		public const int RT_MVP_DAY = 51;
		public const int RT_MVP_WEEK = 52;
		public const int RT_MVP_MON = 53;
		public const int RT_MVP_TOTAL = 54;
		public const int RT_GRADE_HISTORY = 55;
		/// <summary>
		/// Numbering resumes at 61 after RT_GRADE_HISTORY (55); 56 to 60 are skipped.
		/// </summary>
		public const int RT_NEW_CHAMP_WEEK = 61;
		public const int RT_NEW_CHAMP_MON = 62;
		public const int RT_NEW_CHAMP_TOTAL = 63;
		public const int RT_NEW_MVP_WEEK = 64;
		public const int RT_NEW_MVP_MON = 65;
		public const int RT_NEW_MVP_TOTAL = 66;
		public const int RT_FLOWER_WEEK = 67;
		public const int RT_FLOWER_MON = 68;
		public const int RT_FLOWER_TOTAL = 69;
		public const int RT_GUILD_ACT_MON = 70;
		/// <summary>
		/// One past the last global type, RT_GUILD_ACT_MON (70), so it works as an exclusive upper
		/// bound.
		/// </summary>
		public const int RT_ID_END = 71;
		/// <summary>
		/// The friend range has no holes: every value from 201 to 214 is defined between the two
		/// markers.
		/// </summary>
		public const int RT_ID_FRIEND_BEGIN = 200;
		public const int RT_ID_FRIEND_GRADE_TOTAL = 201;
		public const int RT_ID_FRIEND_GRADE_HISTORY = 202;
		public const int RT_ID_FRIEND_CHAMP_MON = 203;
		public const int RT_ID_FRIEND_MVP_MON = 204;
		public const int RT_ID_FRIEND_FLOWER_MON = 205;
		public const int RT_ID_FRIEND_CHAMP_WEEK = 206;
		public const int RT_ID_FRIEND_MVP_WEEK = 207;
		public const int RT_ID_FRIEND_FLOWER_WEEK = 208;
		public const int RT_ID_FRIEND_CHAMP_TOTAL = 209;
		public const int RT_ID_FRIEND_MVP_TOTAL = 210;
		public const int RT_ID_FRIEND_FLOWER_TOTAL = 211;
		public const int RT_ID_FRIEND_FANS_WEEK = 212;
		public const int RT_ID_FRIEND_FANS_TOTAL = 213;
		public const int RT_ID_FRIEND_FANS_MON = 214;
		public const int RT_ID_FRIEND_END = 215;
		/// <summary>
		/// Stop reasons start at 1, and no stop reason has the value 0.
		/// </summary>
		[TdrMacro(Id=0, Name="VSSR_STOPREQ", Value=1, Value2=0, TypeDesc="EVersionSvrStopReason_Def", DescIndex=479, Desc="匹配服务器停止原因")]
		public const int VSSR_STOPREQ = 1;
		public const int VSSR_RESTART = 2;
		public const int VSSR_GAMEOVER = 3;
		public const int VSSR_CHANGE = 4;
		/// <summary>
		/// Activity status runs from 0 to 3. SAS_NotOpen is the zero, so an unset status reads as
		/// not open.
		/// </summary>
		[TdrMacro(Id=0, Name="SAS_NotOpen", Value=0, Value2=0, TypeDesc="ESerialActivityStatus_Def", DescIndex=484, Desc="Activity status")]
		public const int SAS_NotOpen = 0;
		public const int SAS_InProgress = 1;
		public const int SAS_Reward = 2;
		public const int SAS_Finish = 3;
		/// <summary>
		/// A zeroed counter type selects CT_DEL, not CT_ADD.
		/// </summary>
		[TdrMacro(Id=0, Name="CT_DEL", Value=0, Value2=0, TypeDesc="ECounterType_Def", DescIndex=489, Desc="CounterType")]
		public const int CT_DEL = 0;
		public const int CT_ADD = 1;
		public const int CT_SET = 2;
		/// <summary>
		/// Only six gift IDs are named (0 to 5), while NG_MAX_CNT is 16. A structure sized by
		/// NG_MAX_CNT therefore has slots 6 to 15 with no named ID.
		/// </summary>
		[TdrMacro(Id=0, Name="NG_ForceGuide", Value=0, Value2=0, TypeDesc="ENewbieGiftID_Def", DescIndex=497, Desc="新手礼包ID")]
		public const int NG_ForceGuide = 0;
		public const int NG_NormalChamp = 1;
		public const int NG_LevelUP = 2;
		public const int NG_GradeUP = 3;
		public const int NG_TeamChamp = 4;
		public const int NG_Gnt = 5;
		public const int NG_MAX_CNT = 16;
		/// <summary>
		/// BRT_COUNT (6) is one past BRT_GRADE (5). BRT_BEGIN (0) is itself a marker, so the record
		/// types between the markers are 1 to 5, five in all.
		/// </summary>
		[TdrMacro(Id=0, Name="BRT_BEGIN", Value=0, Value2=0, TypeDesc="EBestRecordType_Def", DescIndex=505, Desc="Best record type")]
		public const int BRT_BEGIN = 0;
		public const int BRT_LENGTH = 1;
		public const int BRT_KILL = 2;
		public const int BRT_CHAMP = 3;
		public const int BRT_MVP = 4;
		public const int BRT_GRADE = 5;
		public const int BRT_COUNT = 6;
		/// <summary>
		/// BRT_ALL is 99, far outside 0 to BRT_COUNT, so a bounds check against BRT_COUNT rejects
		/// it unless it is handled first.
		/// </summary>
		[TdrMacro(Id=0, Name="BRT_ALL", Value=99, Value2=0, TypeDesc="", DescIndex=512, Desc="")]
		public const int BRT_ALL = 99;
		/// <summary>
		/// Mail operations run from 0 to 3, so a zeroed field selects MAIL_OP_ADD.
		/// </summary>
		[TdrMacro(Id=0, Name="MAIL_OP_ADD", Value=0, Value2=0, TypeDesc="EMailOpType_Def", DescIndex=528, Desc="")]
		public const int MAIL_OP_ADD = 0;
		public const int MAIL_OP_UPDATE = 1;
		public const int MAIL_OP_GET = 2;
		public const int MAIL_OP_DEL = 3;
		/// <summary>
		/// MAIL_STATUS_NONE (0) comes before unread (1), so a zeroed status is neither unread nor
		/// read.
		/// </summary>
		[TdrMacro(Id=0, Name="MAIL_STATUS_NONE", Value=0, Value2=0, TypeDesc="EMail_Status_Def", DescIndex=534, Desc="Mail Status")]
		public const int MAIL_STATUS_NONE = 0;
		public const int MAIL_STATUS_UNREAD = 1;
		public const int MAIL_STATUS_READED = 2;
		public const int MAIL_STATUS_PROCESSED = 3;
		public const int MAIL_STATUS_NOPRIVILEGE = 4;
		/// <summary>
		/// IMAGE_UNCHECK is 0, so an unset status means unchecked rather than valid or invalid.
		/// </summary>
		[TdrMacro(Id=0, Name="IMAGE_UNCHECK", Value=0, Value2=0, TypeDesc="EImageValidStatus_Def", DescIndex=541, Desc="")]
		public const int IMAGE_UNCHECK = 0;
		public const int IMAGE_INVALID = 1;
		public const int IMAGE_VALID = 2;
		/// <summary>
		/// Report reasons run from 0 to 4. IMAGEREPORT_REASON_NOREASON is 4, not 0, so a zeroed
		/// field selects IMAGEREPORT_REASON_PORN, not the no-reason value.
		/// </summary>
		[TdrMacro(Id=0, Name="IMAGEREPORT_REASON_PORN", Value=0, Value2=0, TypeDesc="EImageReportReason_Def", DescIndex=546, Desc="")]
		public const int IMAGEREPORT_REASON_PORN = 0;
		public const int IMAGEREPORT_REASON_CHEAT = 1;
		public const int IMAGEREPORT_REASON_REVOLUTION = 2;
		public const int IMAGEREPORT_REASON_DISTURB = 3;
		public const int IMAGEREPORT_REASON_NOREASON = 4;
		/// <summary>
		/// Two receive types, and a zeroed field selects MAIL_RECV_TYPE_READ.
		/// </summary>
		[TdrMacro(Id=0, Name="MAIL_RECV_TYPE_READ", Value=0, Value2=0, TypeDesc="EMail_RecvType_Def", DescIndex=552, Desc="Mail Receive Type")]
		public const int MAIL_RECV_TYPE_READ = 0;
		public const int MAIL_RECV_TYPE_GETANDDEL = 1;
		/// <summary>
		/// Mail types run from 0 to 11. MailType_Count (12) equals that number, so it can size an
		/// array indexed by type with no empty slot.
		/// </summary>
		[TdrMacro(Id=0, Name="MailType_Player", Value=0, Value2=0, TypeDesc="EMailType_Def", DescIndex=560, Desc="")]
		public const int MailType_Player = 0;
		public const int MailType_System = 1;
		public const int MailType_Operation = 2;
		public const int MailType_Chat = 3;
		public const int MailType_ShareAward = 4;
		public const int MailType_ChatDelete = 5;
		public const int MailType_RecommendAward = 6;
		public const int MailType_RedPoint = 7;
		public const int MailType_ShareAwardNewbie = 8;
		public const int MailType_ShareAwardFirst = 9;
		public const int MailType_ShareAwardLv10 = 10;
		public const int MailType_ShareAwardGift = 11;
		public const int MailType_Count = 12;
		/// <summary>
		/// Only the zero marker carries the attribute. The three size caps after it are 128, 2048
		/// and 8192; MAIL_CUSTOM_DATA_MAX_SIZE (1024) in the first block is a separate cap.
		/// </summary>
		[TdrMacro(Id=0, Name="MailMaxDef_Null", Value=0, Value2=0, TypeDesc="", DescIndex=574, Desc="")]
		public const int MailMaxDef_Null = 0;
		public const int MAIL_TITLE_MAX_SIZE = 128;
		public const int MAIL_CONTENT_MAX_SIZE = 2048;
		public const int MAIL_MSGBUFFER_MAX_SIZE = 8192;
		/// <summary>
		/// MAIL_EXTINFO_INVALID_TYPE takes 0, so the two real kinds are 1 and 2.
		/// MAIL_EXTINFO_TYPE_COUNT (3) counts the invalid slot as well.
		/// </summary>
		[TdrMacro(Id=0, Name="MAIL_EXTINFO_INVALID_TYPE", Value=0, Value2=0, TypeDesc="EMail_ExtInfo_Type_Def", DescIndex=578, Desc="")]
		public const int MAIL_EXTINFO_INVALID_TYPE = 0;
		public const int MAIL_EXTINFO_MSGBUFFER = 1;
		public const int MAIL_EXTINFO_ATTACHMENT = 2;
		public const int MAIL_EXTINFO_TYPE_COUNT = 3;
		/// <summary>
		/// Share types run from 0 to 4, and Shat_Count (5) is their count, so it can bound an array
		/// indexed by share type.
		/// </summary>
		[TdrMacro(Id=0, Name="SHT_GAMESHARE", Value=0, Value2=0, TypeDesc="EShareType_Def", DescIndex=585, Desc="")]
		public const int SHT_GAMESHARE = 0;
		public const int SHT_NEWBIE = 1;
		public const int SHT_LV10 = 2;
		public const int SHT_FTIME = 3;
		public const int SHT_NEWBIEGIFT = 4;
		public const int Shat_Count = 5;
		/// <summary>
		/// ActiveSucc is 0 and every failure is positive, from 1 to 6. This is the opposite sign
		/// convention to the GEC_ codes, where failures are negative.
		/// </summary>
		[TdrMacro(Id=0, Name="ActiveSucc", Value=0, Value2=0, TypeDesc="EActiveResultType_Def", DescIndex=592, Desc="")]
		public const int ActiveSucc = 0;
		public const int ActiveFailInvalidCode = 1;
		public const int ActiveFailHasBeenUsed = 2;
		public const int ActiveFailConditionNotMeet = 3;
		public const int ActiveFailReachMaxCnt = 4;
		public const int ActiveFailBackEndError = 5;
		public const int ActiveFailCantActiveSelf = 6;
		/// <summary>
		/// Three values from 0 to 2, with EGG_HELP_PLATFORM as the zero.
		/// </summary>
		[TdrMacro(Id=0, Name="EGG_HELP_PLATFORM", Value=0, Value2=0, TypeDesc="EEggHelpWorldType_Def", DescIndex=600, Desc="")]
		public const int EGG_HELP_PLATFORM = 0;
		public const int EGG_HELP_GUILD = 1;
		public const int EGG_HELP_GAMEFRIEND = 2;
		/// <summary>
		/// Seven values from 0 to 6, with no gaps.
		/// </summary>
		[TdrMacro(Id=0, Name="GMET_WardrobeCompose", Value=0, Value2=0, TypeDesc="EGuildModifyTalkDelType_Def", DescIndex=604, Desc="帮会修改工会会话时删除的类型")]
		public const int GMET_WardrobeCompose = 0;
		public const int GMET_ShopPurchase = 1;
		public const int GMET_ChangeNickName = 2;
		public const int GMET_GreateGuild = 3;
		public const int GMET_ChangeGuildNameIcon = 4;
		public const int GMET_WardrobeUpgrade = 5;
		public const int GMET_MinigameBox = 6;
		/// <summary>
		/// Declared static readonly rather than const, so unlike every other value here it cannot
		/// appear in a switch case label or an attribute argument.
		/// </summary>
		public static readonly int CLASS_ID = 690;

		/// <summary>
		/// Takes no arguments and adds nothing to the base constructor, since the class has no
		/// instance fields to set.
		/// </summary>
		public MACROS_COMMON():base() {
		}


		/// <summary>
		/// Returns CLASS_ID (690), not the Id of -1 given in the TdrType attribute.
		/// </summary>
		public override int getClassId() {
			return MACROS_COMMON.CLASS_ID;
		}

		/// <summary>
		/// Empty because the class has no instance fields for this hook to clear.
		/// </summary>
		protected override void onRelease() {
		}

		/// <summary>
		/// Empty for the same reason as onRelease: there are no fields to prepare.
		/// </summary>
		protected override void onUse() {
		}
	}
}
