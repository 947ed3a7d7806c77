/*
 * Declares the integer enumerations used under the Protocol namespace, from guide steps and mail
 * operations to rankings, shops, skills, sharing, sub-activities, zombie mode and zones. None
 * holds logic. A member without an explicit value takes its predecessor's value plus one, so
 * inserting a member shifts every later implicit value. Many enums bracket their real members with
 * BEG and END or a Cnt/Count member, which gives a loop range and a count. Platform, ServerName
 * and ZoneType also pin an All member at 100, clear of any counted value.
 */
namespace Protocol
{
	public enum NewerGuideType
	{
		/// <summary>
		/// The five guide members take 0 to 4 implicitly, while NG_MAX_CNT is fixed at 16 instead
		/// of following at 5; members inserted before it continue 5, 6 and so on, and a seventeenth
		/// would share the value 16.
		/// </summary>
		NG_ForceGuide,
		NG_NormalChamp,
		NG_LevelUP,
		NG_GradeUP,
		NG_TeamChamp,
		NG_Gnt,
		NG_MAX_CNT = 16
	}

	public enum OprationType
	{
		MAIL_OP_ADD,
		MAIL_OP_UPDATE,
		MAIL_OP_GET,
		MAIL_OP_DEL
	}

	public enum OvertimeTipsType
	{
		/// <summary>
		/// OTT_BEG (0) and OTT_END (3) bracket the real tips, so a range from BEG+1 to END-1 covers
		/// exactly 1 and 2.
		/// </summary>
		OTT_BEG,
		OTT_LoginTime,
		OTT_DailyTime,
		OTT_END
	}

	public enum ParentNotifyStatus
	{
		PNS_Default,
		PNS_NoNeed,
		PNS_Comfirmed
	}

	public enum PictureWallType
	{
		PWT_BEG,
		PWT_SuperStar,
		PWT_CityFriends,
		PWT_FlowerStar,
		PWT_END
	}

	public enum Platform
	{
		PF_IOS,
		PF_Android,
		/// <summary>
		/// PF_Cnt lands on 2, the number of platforms above it; PF_All is pinned at 100 so it stays
		/// apart from that count as platforms are added.
		/// </summary>
		PF_Cnt,
		PF_All = 100
	}

	public enum PlayerGroupType
	{
		/// <summary>
		/// PGT_NoPlayers is pinned at -1, so numbering restarts at 0 for PGT_AllPlayers and the
		/// next two take 1 and 2.
		/// </summary>
		PGT_NoPlayers = -1,
		PGT_AllPlayers,
		PGT_NewRegisters,
		PGT_ActivityRegisters
	}

	public enum PlayerNoticeType
	{
		PNT_BEG,
		PNT_AchieveLevel,
		PNT_AchieveGrade,
		PNT_GetItemInBox,
		PNT_GetAchievement,
		PNT_END
	}

	public enum PlayerReportType
	{
		PRT_ChatContent,
		PRT_PlayerImage
	}

	/// <summary>
	/// Login priority of the sign-in source (GSReqLogin.PriorityType); -1 is the default.
	/// </summary>
	public enum PriorityType
	{
		QQ_FromQQCenter,
		WX_FromWxCenter,
		GuestIsHigherThanCache
	}

	public enum PrioryBonusType
	{
		PBT_BoxCoinBonus,
		PBT_SignCoinBonus,
		PBT_SignDiamondBonus,
		/// <summary>
		/// PBT_Count is 3, the number of bonus kinds above it, while PBT_Max is fixed at 8 whatever
		/// that count becomes.
		/// </summary>
		PBT_Count,
		PBT_Max = 8
	}

	public enum ProxyMacroDef
	{
		/// <summary>
		/// These members hold numeric limits rather than kinds: 0x80 is 128, 0x400 is 1024 and
		/// 0x2000 is 8192, and the Null member gives the enum a zero value.
		/// </summary>
		ProxyMacroDef_Null = 0x0,
		SERV_GROUP_BIT_MAP_SIZE = 0x80,
		MAX_SERV_COUNT_PER_GROUP = 0x400,
		MAX_SERV_CONN_PER_SERV = 0x2000
	}

	public enum ProxyRouteType
	{
		EPRT_BEGIN,
		EPRT_BROADCAST,
		EPRT_SPEC_SERVER,
		EPRT_CON_HASH,
		/// <summary>
		/// Value 4 is skipped: EPRT_CON_HASH is 3 and EPRT_ALIVE_HASH is pinned at 5, so the
		/// members after it run 6, 7 and 8 and EPRT_END lands on 9.
		/// </summary>
		EPRT_ALIVE_HASH = 5,
		EPRT_UID_TRANS,
		EPRT_FIRST_ALIVE,
		EPRT_RANDOM,
		EPRT_END
	}

	public enum PurchaseLimitType
	{
		PLT_Null,
		PLT_Day,
		PLT_Permanent
	}

	public enum QQMemberInfo
	{
		QQ_GENERAL_MEMBER,
		QQ_SUPER_MEMBER,
		QQ_GAME_CENTER,
		WX_GAME_CENTER,
		IOS_GUEST,
		/// <summary>
		/// TOTAL_QQ_MEMBER_COUNT is 5, counting every member above it, including the game-center
		/// and guest entries.
		/// </summary>
		TOTAL_QQ_MEMBER_COUNT
	}

	public enum RankOnlineState
	{
		ROS_OFFLINE,
		ROS_ONLINE,
		ROS_INGAME,
		ROS_TEAMGAME,
		ROS_INTEAM,
		ROS_SOLO,
		ROS_GHOST,
		ROS_SHUA,
		ROS_TEAM2PGAME,
		ROS_Room555,
		ROS_RewardMode,
		ROS_Grade555
	}

	public enum RankType
	{
		RT_ID_BEGIN,
		RT_LENGTH_DAY,
		RT_KILL_DAY,
		RT_CHAMP_DAY,
		RT_LENGTH_WEEK,
		RT_KILL_WEEK,
		RT_CHAMP_WEEK,
		RT_LENGTH_TOTAL,
		RT_KILL_TOTAL,
		RT_CHAMP_TOTAL,
		RT_LENGTH_MON,
		RT_KILL_MON,
		RT_CHAMP_MON,
		RT_FANS_DAY,
		RT_FANS_WEEK,
		RT_FANS_MON,
		RT_SKIN_DAY,
		RT_SKIN_WEEK,
		RT_SKIN_MON,
		/// <summary>
		/// RT_SKIN_MON is 18, so 19 and 20 are unused; this block restarts at 21 and runs
		/// implicitly through RT_GRADE_HISTORY at 55.
		/// </summary>
		RT_SOLO_LENGTH_DAY=21,
		RT_SOLO_KILL_DAY,
		RT_SOLO_CHAMP_DAY,
		RT_SOLO_LENGTH_WEEK,
		RT_SOLO_KILL_WEEK,
		RT_SOLO_CHAMP_WEEK,
		RT_SOLO_LENGTH_TOTAL,
		RT_SOLO_KILL_TOTAL,
		RT_SOLO_CHAMP_TOTAL,
		RT_SOLO_LENGTH_MON,
		RT_SOLO_KILL_MON,
		RT_SOLO_CHAMP_MON,
		RT_TEAM_MVP_DAY,
		RT_TEAM_KILL_DAY,
		RT_TEAM_CHAMP_DAY,
		RT_TEAM_MVP_WEEK,
		RT_TEAM_KILL_WEEK,
		RT_TEAM_CHAMP_WEEK,
		RT_TEAM_MVP_TOTAL,
		RT_TEAM_KILL_TOTAL,
		RT_TEAM_CHAMP_TOTAL,
		RT_TEAM_MVP_MON,
		RT_TEAM_KILL_MON,
		RT_TEAM_CHAMP_MON,
		RT_FANS_TOTAL,
		RT_SKIN_TOTAL,
		RT_GRADE_DAY,
		RT_GRADE_WEEK,
		RT_GRADE_MON,
		RT_GRADE_TOTAL,
		RT_MVP_DAY,
		RT_MVP_WEEK,
		RT_MVP_MON,
		RT_MVP_TOTAL,
		RT_GRADE_HISTORY,
		/// <summary>
		/// Values 56 to 60 are skipped after RT_GRADE_HISTORY; from here each member is pinned,
		/// ending with RT_ID_END at 71 as the bound of the global ids.
		/// </summary>
		RT_NEW_CHAMP_WEEK=61,
		RT_NEW_CHAMP_MON=62,
		RT_NEW_CHAMP_TOTAL=63,
		RT_NEW_MVP_WEEK=64,
		RT_NEW_MVP_MON=65,
		RT_NEW_MVP_TOTAL=66,
		RT_FLOWER_WEEK=67,
		RT_FLOWER_MON=68,
		RT_FLOWER_TOTAL=69,
		RT_GUILD_ACT_MON=70,
		RT_ID_END=71,
		/// <summary>
		/// Friend rank ids start a separate range at 200, apart from the 0 to 71 global ids; the
		/// members run implicitly from 201 to RT_ID_FRIEND_END at 215.
		/// </summary>
		RT_ID_FRIEND_BEGIN=200,
		RT_ID_FRIEND_GRADE_TOTAL,
		RT_ID_FRIEND_GRADE_HISTORY,
		RT_ID_FRIEND_CHAMP_MON,
		RT_ID_FRIEND_MVP_MON,
		RT_ID_FRIEND_FLOWER_MON,
		RT_ID_FRIEND_CHAMP_WEEK,
		RT_ID_FRIEND_MVP_WEEK,
		RT_ID_FRIEND_FLOWER_WEEK,
		RT_ID_FRIEND_CHAMP_TOTAL,
		RT_ID_FRIEND_MVP_TOTAL,
		RT_ID_FRIEND_FLOWER_TOTAL,
		RT_ID_FRIEND_FANS_WEEK,
		RT_ID_FRIEND_FANS_TOTAL,
		RT_ID_FRIEND_FANS_MON,
		RT_ID_FRIEND_END
	}

	public enum RecvMailType
	{
		MAIL_RECV_TYPE_READ,
		MAIL_RECV_TYPE_GETANDDEL
	}

	public enum RelBoardType
	{
		FOLLOW_MEMBER,
		FANS_MEMBER
	}

	public enum RewardModeDefine
	{
		REWARD_MODE_COIN,
		REWARD_MODE_DIAMOND,
		REWARD_MODE_TOTAL
	}

	public enum ServerName
	{
		SN_DEBUG,
		SN_DEV,
		SN_BUSINESS,
		SN_PREBUSINESS,
		SN_XP,
		SN_IOSREVIEW,
		SN_QATEST,
		SN_DESIGN,
		/// <summary>
		/// SN_ALL is pinned at 100, apart from the eight server kinds at 0 to 7.
		/// </summary>
		SN_ALL = 100
	}

	public enum ServerTypeMacroDef
	{
		ServerTypeMacroDef_Null = 0x0,
		/// <summary>
		/// 0x200 is 512; like ProxyMacroDef, this enum carries a limit beside a zero Null member.
		/// </summary>
		MAX_SERVERNUM_PER_TYPE = 0x200
	}

	public enum ShareAwardType
	{
		SHT_GAMESHARE,
		SHT_NEWBIE,
		SHT_LV10,
		SHT_FTIME,
		SHT_NEWBIEGIFT,
		Shat_Count
	}

	public enum ShareCase
	{
		/// <summary>
		/// SC_AllCase is -1, so SC_Lobby starts at 0; SC_All at the end is a different member that
		/// takes the next implicit value, 35.
		/// </summary>
		SC_AllCase = -1,
		SC_Lobby,
		SC_Gameend,
		SC_PVEGameend,
		SC_NormalGameend,
		SC_TeamRank,
		SC_ShareActivity,
		SC_TeamWin,
		SC_GradeUp,
		SC_TeamMVP,
		SC_ZombieHumanElite,
		SC_Zombie,
		SC_ZombieHuman,
		SC_Shop,
		SC_Welfare,
		SC_Patface,
		SC_Tutorial,
		SC_NormalMVP,
		SC_PandoraRedPacket,
		SC_Team2PRank,
		SC_Team2PWin,
		SC_Team2PMVP,
		SC_Team2PInvite,
		SC_TeamInvite,
		SC_GuildMemberInvite,
		SC_FriendHelp,
		SC_AsyncPVP,
		SC_LSkin,
		SC_LAcc,
		SC_CSkin,
		SC_CAcc,
		SC_BSkin,
		SC_BAcc,
		SC_USkin,
		SC_USkinT,
		SC_NiceMoment,
		SC_All
	}

	public enum SharePlat
	{
		SP_QQ,
		SP_QZone,
		SP_WeChat,
		SP_WeChatMoments,
		SP_Facebook,
		/// <summary>
		/// SP_All is pinned at 10, leaving 5 to 9 free after SP_Facebook at 4.
		/// </summary>
		SP_All = 10
	}

	public enum ShareType
	{
		ST_Url,
		ST_Image,
		ST_Invite,
		ST_FriendHelp
	}

	public enum ShopBoxCostType
	{
		ShopBoxCostMoney,
		ShopBoxCostTicket
	}

	public enum ShopBoxDrawType
	{
		ShopBox1Draw,
		ShopBox5Draw
	}

	public enum ShopBoxPayType
	{
		SBPT_SingleDraw,
		SBPT_MultiDraw,
		SBPT_END
	}

	public enum ShopBoxType
	{
		SBT_BEG,
		SBT_DiamondBox,
		SBT_ActiveBox,
		SBT_HotItemBox,
		SBT_CoinBox,
		SBT_FavorableDiamondBox,
		SBT_FavorableCoinBox,
		SBT_END
	}

	public enum ShopGoodShowPlace
	{
		SGSP_BEG,
		SGSP_Wardrobe,
		SGSP_Shop,
		SGSP_Hide,
		SGSP_DiamondToTicket,
		SGSP_PointToPoint,
		SGSP_DiamondToSpeaker,
		SGSP_END
	}

	public enum ShopGoodTag
	{
		SGT_BEG,
		SGT_LimitTime,
		SGT_Discount,
		SGT_New,
		SGT_Hot,
		SGT_END
	}

	public enum ShopLabelType
	{
		SLT_None,
		SLT_New
	}

	public enum ShopMoneyConsumptionInfo
	{
		SMC_NONE,
		/// <summary>
		/// Only SMC_NONE is implicit (0); every other member is pinned, so the values are sparse,
		/// and a member added without a number gets its predecessor's value plus one, for example
		/// 60 after SMC_PURCHASEDEAD.
		/// </summary>
		SMC_COMPONDSKIN = 6,
		SMC_PURCHASESKIN = 8,
		SMC_COMPONDSWING = 37,
		SMC_PURCHASESWING = 38,
		SMC_COMPONDNECK = 39,
		SMC_PURCHASENECK = 40,
		SMC_COMPONDTAIL = 41,
		SMC_PURCHASETAIL = 42,
		SMC_COMPONDACCE = 43,
		SMC_PURCHASEACCE = 44,
		SMC_COMPONDDEAD = 58,
		SMC_PURCHASEDEAD = 59
	}

	public enum ShopProductQuality
	{
		/// <summary>
		/// Numbering starts at 1, so the five qualities run 1 to 5 and the default value 0 matches
		/// no member.
		/// </summary>
		ProductQuality_GREEN = 1,
		ProductQuality_STAR,
		ProductQuality_MOON,
		ProductQuality_SUN,
		ProductQuality_RAINBOW
	}

	public enum ShopProductUnlockType
	{
		SHOP_PRODUCT_UNLOCK_TYPE_NONE,
		SHOP_PRODUCT_UNLOCK_TYPE_GRADE,
		SHOP_PRODUCT_UNLOCK_TYPE_LEVEL
	}

	public enum ShopTab
	{
		ST_Default,
		ST_HotProduct,
		ST_SkinAdorn,
		ST_DiamondToTicket,
		ST_PointToPoint,
		ST_DiamondToSpeaker,
		ST_BattleItem
	}

	public enum SignAwardType
	{
		SignAward_Signle,
		SignAward_GifgBag1,
		SignAward_GifgBag2,
		SignAward_GifgBag3,
		SignAward_GifgBag4,
		SignAward_GifgBag5
	}

	public enum SkillEffectType
	{
		SET_BEG,
		SET_KeepEnergy,
		SET_RushConsume,
		SET_GrowRate,
		SET_GhostCD,
		SET_GrowBodyRate,
		SET_BronEnergy,
		SET_KillEnnergy,
		SET_MoveSpeed,
		SET_AccelerateSpeed,
		SET_SnakeSkillCD,
		SET_MagnetScope,
		SET_SightScope,
		SET_Sneak,
		SET_END,
		/// <summary>
		/// SET_END is 14, one past SET_Sneak at 13, while SET_MAXCOUNT is fixed at 20 on its own.
		/// </summary>
		SET_MAXCOUNT = 20
	}

	public enum SkinGetType
	{
		SG_None = -1,
		SG_Slice,
		SG_CoinPurchase,
		SG_Activity,
		SG_DiamondPurchase,
		SG_PointPurchase
	}

	public enum SnakeDeadType
	{
		SDT_Normal,
		SDT_KillByAI,
		SDT_KillByMapEdge,
		SDT_Count
	}

	public enum SnakeSkillState
	{
		SSS_Unavailable,
		SSS_Available
	}

	public enum SnakeSkillType
	{
		SST_Accelerate,
		SST_Pause,
		SST_Invisiable,
		SST_Tracing,
		SST_Scout,
		SST_Bomb,
		SST_Count
	}

	public enum SubActivityClass
	{
		SAC_Class_Null,
		SAC_Class_NewPlayer,
		SAC_Class_LongTerm,
		SAC_Class_ShortTerm,
		SAC_Class_Daily,
		SAC_Class_Weekly,
		SAC_Class_Weekend,
		SAC_Class_Egg
	}

	public enum SubActivityDataType
	{
		SADT_BEG,
		SADT_Counter,
		SADT_END
	}

	public enum SubActivityStatus
	{
		SAS_NotOpen,
		SAS_InProgress,
		SAS_Reward,
		SAS_Finish
	}

	public enum SubActivityType
	{
		SACT_Null,
		SACT_FollowNum,
		SACT_NewFollowNum,
		SACT_FansNum,
		SACT_NewFansNum,
		SACT_FollowEachNum,
		SACT_FollowEachLoginNum,
		SACT_InviteFriendBattleNum,
		SACT_FriendTeamBattleNum,
		SACT_AllFriendTeamBattleNum,
		SACT_ShareNum,
		SACT_NewShareNum,
		SACT_AchieveGrade,
		SACT_AchieveRank,
		SACT_LikeNum,
		SACT_ItemConsume,
		SACT_TimePeriodLogin,
		SACT_BattleNum,
		SACT_LoginDayNum,
		SACT_AllMaxEnergyWithSkin,
		SACT_AllKillNum,
		SACT_BattleKillNum,
		/// <summary>
		/// Implicit numbering runs 0 to 21 up to SACT_BattleKillNum; from here every member is
		/// pinned, skipping 22 to 24, 27 and 28, 30 to 32 and 36 and 37, then running unbroken from
		/// 38 to 95.
		/// </summary>
		SACT_GetInBattleRankNum=25,
		SACT_AllVoiceNum=26,
		SACT_InBattleRankAndContributeNum=29,
		SACT_BattleMaxEnergy=33,
		SACT_AllMaxEnergy=34,
		SACT_BattleMaxAliveTime=35,
		SACT_BattleMaxEnergyWithSkin=38,
		SACT_AllUseSkillTimes=39,
		SACT_BattleUseSkillTimes=40,
		SACT_AllEatFoodNum=41,
		SACT_BattleEatFoodNum=42,
		SACT_TeamWinNum=43,
		SACT_GetMVPNum=44,
		SACT_UseGhostAndSpeedupTimesNum=45,
		SACT_InBattleAchieveNum=46,
		SACT_AllKillReflectNum=47,
		SACT_BattleKillReflectNum=48,
		SACT_BoxNum=49,
		SACT_NewGradeScore=50,
		SACT_NewSkinNum=51,
		SACT_ComposeSkinNum=52,
		SACT_BattleNumWithSkin=53,
		SACT_CollectItems=54,
		SACT_AchieveCurrentActivity=55,
		SACT_NextDayLogin=56,
		SACT_AllKillNumAsHumanOrZombie=57,
		SACT_BattleKillNumAsHumanOrZombie=58,
		SACT_AllLiveTimeAsHumanOrZombie=59,
		SACT_BattleLiveTimeAsHumanOrZombie=60,
		SACT_WinNumAsHumanOrZombie=61,
		SACT_Gift=62,
		SACT_LoginInDate=63,
		SACT_SubActivityFinishTimes=64,
		SACT_OpenTimeBoxNum=65,
		SACT_EggHelpee=66,
		SACT_EggClick=67,
		SACT_LevelUp=68,
		SACT_WithFriendGameCnt=69,
		SACT_WithFriendTotalKillCnt=70,
		SACT_WithFriendKillCnt=71,
		SACT_WithFriendGameChamp=72,
		SACT_WithFriendGameContributeRate=73,
		SACT_WithGuilderGameCnt=74,
		SACT_WithGuilderGameTotalKillCnt=75,
		SACT_WithGuilderGameKillCnt=76,
		SACT_WithGuilderGameChampCnt=77,
		SACT_WithGuilderGameContributeRate=78,
		SACT_SetVoiceSignature=79,
		SACT_SliceCnt=80,
		SACT_ShareCnt=81,
		SACT_VisitInterfaceCnt=82,
		SACT_UploadPhotoCnt=83,
		SACT_BattleCntWithItem=84,
		SACT_UpgradeItem=85,
		SACT_JoinGuild=86,
		SACT_SendFlowerFriendCnt=87,
		SACT_ChatMsgCnt=88,
		SACT_ReceiveFlowerCnt=89,
		SACT_NewPlayerCarnivalFinishedSubCnt=90,
		SACT_SendFlowerCnt=91,
		SACT_OpenLivenessBox=92,
		SACT_FirstTopUpAmount=93,
		SACT_TopUpAmount=94,
		SACT_ExchangeItem=95
	}

	public enum TeamTickReason
	{
		/// <summary>
		/// Numbering starts at 1, so 0 names no reason and the rest follow as 2, 3 and 4.
		/// </summary>
		TTR_DISBAND = 1,
		TTR_BYCREATOR,
		TTR_TIMEOUT,
		TTR_LEAVE
	}

	public enum TermObserveReason
	{
		/// <summary>
		/// These two take 0 and 1; TOR_None is declared last but pinned at -1, so its place in the
		/// list does not change their values.
		/// </summary>
		TOR_LeaveBattle,
		TOR_SnakeDead,
		// no notice read (the handler's starting value)
		TOR_None = -1
	}

	public enum TextTmplType
	{
		TTT_BEG,
		TTT_PlayerName,
		TTT_END
	}

	public enum TopNRankType
	{
		TOPN_TYPE_BEG,
		TOPN_TYPE_Grade,
		TOPN_TYPE_Fans,
		TOPN_TYPE_END
	}

	public enum TopNRankZone
	{
		TOPN_ZONE_BEG,
		TOPN_ZONE_AllZone,
		TOPN_ZONE_END
	}

	public enum VisioSharedStopReson
	{
		VSSR_STOPREQ = 1,
		VSSR_RESTART,
		VSSR_GAMEOVER,
		VSSR_CHANGE
	}

	public enum XGPushType
	{
		XGPT_Box,
		XGPT_TeamBattleInvite,
		XGPT_PlatFriends,
		XGPT_Count
	}

	public enum ZombieModeRole
	{
		ZMR_BEG,
		ZMR_Human,
		ZMR_HumanElite,
		ZMR_Zombie,
		ZMR_ZombieElite,
		/// <summary>
		/// ZMR_END is 5, one past ZMR_ZombieElite, yet ZMR_Boss follows it at 6, so a BEG-to-END
		/// range leaves the boss role out.
		/// </summary>
		ZMR_END,
		ZMR_Boss
	}

	public enum ZombieModeTeam
	{
		ZMT_BEG,
		ZMT_Human,
		ZMT_Zombie,
		ZMT_END
	}

	public enum ZoneType
	{
		ZT_WX,
		ZT_QQ,
		ZT_Guest,
		ZT_Android_Guest,
		ZT_Facebook,
		ZT_Count,
		/// <summary>
		/// ZT_Count is 5, counting the zone kinds above it, and ZT_All is pinned at 100.
		/// </summary>
		ZT_All = 100
	}
}
