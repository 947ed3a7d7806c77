/*
 * Declares the enum types this protocol exchanges, each marked with protobuf-net attributes so the
 * serializer knows it by its schema name. On the wire an enum field travels as its integer. That
 * makes the Value in each ProtoEnum attribute the real contract, and in every member here it
 * matches the C# constant; identifiers and declaration order are not part of it. Several enums
 * frame their members with begin, end or count markers, and a few hold fixed numeric limits
 * instead of alternatives. The types keep no state and need no order of calls, but renumbering a
 * member breaks any peer built from the old numbers.
 */
using ProtoBuf;

namespace PbProtocol
{
	/// <summary>
	/// Named guide kinds use 0 through 5, but NG_MAX_CNT is 16 rather than the six that are named,
	/// so anything sized by it gets sixteen slots, ten of them (6 to 15) without a named member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"NewerGuideType")]
	public enum NewerGuideType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"NG_ForceGuide", Value=0)]
		NG_ForceGuide = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_NormalChamp", Value=1)]
		NG_NormalChamp = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_LevelUP", Value=2)]
		NG_LevelUP = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_GradeUP", Value=3)]
		NG_GradeUP = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_TeamChamp", Value=4)]
		NG_TeamChamp = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_Gnt", Value=5)]
		NG_Gnt = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"NG_MAX_CNT", Value=16)]
		NG_MAX_CNT = 16
	}
	
	/// <summary>
	/// Four mail operations are numbered 0 to 3 with no gaps. MAIL_OP_ADD is the zero member, so a
	/// field of this type that is never assigned in C# reads as an add.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"OprationType")]
	public enum OprationType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_OP_ADD", Value=0)]
		MAIL_OP_ADD = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_OP_UPDATE", Value=1)]
		MAIL_OP_UPDATE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_OP_GET", Value=2)]
		MAIL_OP_GET = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_OP_DEL", Value=3)]
		MAIL_OP_DEL = 3
	}
	
	/// <summary>
	/// OTT_BEG and OTT_END are bounds rather than tips. The real kinds are the members strictly
	/// between them, here 1 and 2, and that holds only while any new kind is numbered below
	/// OTT_END.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"OvertimeTipsType")]
	public enum OvertimeTipsType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"OTT_BEG", Value=0)]
		OTT_BEG = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"OTT_LoginTime", Value=1)]
		OTT_LoginTime = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"OTT_DailyTime", Value=2)]
		OTT_DailyTime = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"OTT_END", Value=3)]
		OTT_END = 3
	}
	
	/// <summary>
	/// PNS_Default is the zero member, so default(ParentNotifyStatus) in C# is PNS_Default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ParentNotifyStatus")]
	public enum ParentNotifyStatus
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNS_Default", Value=0)]
		PNS_Default = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNS_NoNeed", Value=1)]
		PNS_NoNeed = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNS_Comfirmed", Value=2)]
		PNS_Comfirmed = 2
	}
	
	/// <summary>
	/// PWT_BEG and PWT_END bracket the walls. The members strictly between them are 1 to 3, three
	/// in all, which is PWT_END minus PWT_BEG minus one (4 - 0 - 1).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PictureWallType")]
	public enum PictureWallType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PWT_BEG", Value=0)]
		PWT_BEG = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PWT_SuperStar", Value=1)]
		PWT_SuperStar = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PWT_CityFriends", Value=2)]
		PWT_CityFriends = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PWT_FlowerStar", Value=3)]
		PWT_FlowerStar = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PWT_END", Value=4)]
		PWT_END = 4
	}
	
	/// <summary>
	/// PF_Cnt is 2, the count of the concrete platforms PF_IOS (0) and PF_Android (1), so a range
	/// below PF_Cnt covers exactly those two.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Platform")]
	public enum Platform
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PF_IOS", Value=0)]
		PF_IOS = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PF_Android", Value=1)]
		PF_Android = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PF_Cnt", Value=2)]
		PF_Cnt = 2,
		
		/// <summary>
		/// PF_All sits at 100 rather than right after PF_Cnt, so it stays outside the counted range
		/// while fewer than a hundred platforms are numbered below it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PF_All", Value=100)]
		PF_All = 100
	}
	
	/// <summary>
	/// PGT_AllPlayers, not PGT_NoPlayers, is the zero member, so an unassigned C# field of this
	/// type means all players.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlayerGroupType")]
	public enum PlayerGroupType
	{
		
		/// <summary>
		/// PGT_NoPlayers is -1. Protobuf writes a negative enum as a sign-extended varint of ten
		/// bytes, so this member costs more on the wire than the others, each of which fits in one
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PGT_NoPlayers", Value=-1)]
		PGT_NoPlayers = -1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PGT_AllPlayers", Value=0)]
		PGT_AllPlayers = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PGT_NewRegisters", Value=1)]
		PGT_NewRegisters = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PGT_ActivityRegisters", Value=2)]
		PGT_ActivityRegisters = 2
	}
	
	/// <summary>
	/// PNT_BEG and PNT_END bracket the notice kinds, and the four real ones are 1 to 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlayerNoticeType")]
	public enum PlayerNoticeType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_BEG", Value=0)]
		PNT_BEG = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_AchieveLevel", Value=1)]
		PNT_AchieveLevel = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_AchieveGrade", Value=2)]
		PNT_AchieveGrade = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_GetItemInBox", Value=3)]
		PNT_GetItemInBox = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_GetAchievement", Value=4)]
		PNT_GetAchievement = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PNT_END", Value=5)]
		PNT_END = 5
	}
	
	/// <summary>
	/// Two report kinds are defined, and PRT_ChatContent is the zero member that a default value of
	/// this type names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlayerReportType")]
	public enum PlayerReportType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_ChatContent", Value=0)]
		PRT_ChatContent = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PRT_PlayerImage", Value=1)]
		PRT_PlayerImage = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"PrioryBonusType")]
	public enum PrioryBonusType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PBT_BoxCoinBonus", Value=0)]
		PBT_BoxCoinBonus = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PBT_SignCoinBonus", Value=1)]
		PBT_SignCoinBonus = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PBT_SignDiamondBonus", Value=2)]
		PBT_SignDiamondBonus = 2,
		
		/// <summary>
		/// PBT_Count is 3, equal to the number of named bonus kinds 0 to 2, and is not a bonus kind
		/// itself.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PBT_Count", Value=3)]
		PBT_Count = 3,
		
		/// <summary>
		/// PBT_Max is 8 and is a separate bound from PBT_Count, so storage sized by it has room for
		/// five more kinds than are named (8 - 3).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PBT_Max", Value=8)]
		PBT_Max = 8
	}

	/// <summary>
	/// This enum holds numeric limits as members rather than a set of choices, so they travel with
	/// the schema under these names. ProxyMacroDef_Null only supplies the zero member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ProxyMacroDef")]
	public enum ProxyMacroDef
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"ProxyMacroDef_Null", Value=0)]
		ProxyMacroDef_Null = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"MAX_SERV_CONN_PER_SERV", Value=8192)]
		MAX_SERV_CONN_PER_SERV = 8192,
		
		[global::ProtoBuf.ProtoEnum(Name=@"MAX_SERV_COUNT_PER_GROUP", Value=1024)]
		MAX_SERV_COUNT_PER_GROUP = 1024,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SERV_GROUP_BIT_MAP_SIZE", Value=128)]
		SERV_GROUP_BIT_MAP_SIZE = 128
	}
	
	/// <summary>
	/// Route kinds run from EPRT_BEGIN to EPRT_END (0 to 9), but no member has the value 4. Of the
	/// eight integers strictly between the bounds only seven are named, and Enum.IsDefined returns
	/// false for 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ProxyRouteType")]
	public enum ProxyRouteType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_BEGIN", Value=0)]
		EPRT_BEGIN = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_BROADCAST", Value=1)]
		EPRT_BROADCAST = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_SPEC_SERVER", Value=2)]
		EPRT_SPEC_SERVER = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_CON_HASH", Value=3)]
		EPRT_CON_HASH = 3,
		
		/// <summary>
		/// EPRT_ALIVE_HASH is 5 rather than 4, and the number, not its place after EPRT_CON_HASH,
		/// is what the wire carries.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_ALIVE_HASH", Value=5)]
		EPRT_ALIVE_HASH = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_UID_TRANS", Value=6)]
		EPRT_UID_TRANS = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_FIRST_ALIVE", Value=7)]
		EPRT_FIRST_ALIVE = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_RANDOM", Value=8)]
		EPRT_RANDOM = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"EPRT_END", Value=9)]
		EPRT_END = 9
	}
	
	/// <summary>
	/// PLT_Null is the zero member, so a field of this type that is never assigned in C# reads as
	/// PLT_Null rather than as a day or permanent limit.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PurchaseLimitType")]
	public enum PurchaseLimitType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PLT_Null", Value=0)]
		PLT_Null = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PLT_Day", Value=1)]
		PLT_Day = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PLT_Permanent", Value=2)]
		PLT_Permanent = 2
	}
	
	/// <summary>
	/// The count member at the end is 5, equal to the five named kinds 0 to 4 before it, and is not
	/// a kind itself.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"QQMemberInfo")]
	public enum QQMemberInfo
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"QQ_GENERAL_MEMBER", Value=0)]
		QQ_GENERAL_MEMBER = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"QQ_SUPER_MEMBER", Value=1)]
		QQ_SUPER_MEMBER = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"QQ_GAME_CENTER", Value=2)]
		QQ_GAME_CENTER = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"WX_GAME_CENTER", Value=3)]
		WX_GAME_CENTER = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"IOS_GUEST", Value=4)]
		IOS_GUEST = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TOTAL_QQ_MEMBER_COUNT", Value=5)]
		TOTAL_QQ_MEMBER_COUNT = 5
	}
	
	/// <summary>
	/// Online states are numbered 0 to 11 with no gaps. ROS_OFFLINE is the zero member, so an
	/// unassigned C# value reads as offline.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RankOnlineState")]
	public enum RankOnlineState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_OFFLINE", Value=0)]
		ROS_OFFLINE = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_ONLINE", Value=1)]
		ROS_ONLINE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_INGAME", Value=2)]
		ROS_INGAME = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_TEAMGAME", Value=3)]
		ROS_TEAMGAME = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_INTEAM", Value=4)]
		ROS_INTEAM = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_SOLO", Value=5)]
		ROS_SOLO = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_GHOST", Value=6)]
		ROS_GHOST = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_SHUA", Value=7)]
		ROS_SHUA = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_TEAM2PGAME", Value=8)]
		ROS_TEAM2PGAME = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_Room555", Value=9)]
		ROS_Room555 = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_RewardMode", Value=10)]
		ROS_RewardMode = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROS_Grade555", Value=11)]
		ROS_Grade555 = 11
	}
	
	/// <summary>
	/// Global rank ids lie between RT_ID_BEGIN (0) and RT_ID_END (71), and friend rank ids lie
	/// between RT_ID_FRIEND_BEGIN (200) and RT_ID_FRIEND_END (215), so 72 to 199 are unnamed.
	/// Declaration order does not follow the numbers, so each member's Value, not its place in the
	/// list, decides what is written. Enum.GetValues returns the members sorted by value, not in
	/// this order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RankType")]
	public enum RankType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_BEGIN", Value=0)]
		RT_ID_BEGIN = 0,
		
		/// <summary>
		/// The first twelve ids form four periods of three: day is 1 to 3, week 4 to 6, total 7 to
		/// 9 and month 10 to 12. Each group runs length, kill, champ, so RT_KILL_TOTAL is 7 + 1 =
		/// 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_LENGTH_DAY", Value=1)]
		RT_LENGTH_DAY = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_KILL_DAY", Value=2)]
		RT_KILL_DAY = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_CHAMP_DAY", Value=3)]
		RT_CHAMP_DAY = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_LENGTH_WEEK", Value=4)]
		RT_LENGTH_WEEK = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_KILL_WEEK", Value=5)]
		RT_KILL_WEEK = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_CHAMP_WEEK", Value=6)]
		RT_CHAMP_WEEK = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_LENGTH_TOTAL", Value=7)]
		RT_LENGTH_TOTAL = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_KILL_TOTAL", Value=8)]
		RT_KILL_TOTAL = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_CHAMP_TOTAL", Value=9)]
		RT_CHAMP_TOTAL = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_LENGTH_MON", Value=10)]
		RT_LENGTH_MON = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_KILL_MON", Value=11)]
		RT_KILL_MON = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_CHAMP_MON", Value=12)]
		RT_CHAMP_MON = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FANS_DAY", Value=13)]
		RT_FANS_DAY = 13,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SKIN_DAY", Value=16)]
		RT_SKIN_DAY = 16,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SKIN_WEEK", Value=17)]
		RT_SKIN_WEEK = 17,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SKIN_MON", Value=18)]
		RT_SKIN_MON = 18,
		
		/// <summary>
		/// The solo block repeats the same layout 20 higher, so RT_SOLO_LENGTH_DAY is 1 + 20 = 21
		/// and RT_SOLO_CHAMP_MON is 12 + 20 = 32. The values 19 and 20 have no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_LENGTH_DAY", Value=21)]
		RT_SOLO_LENGTH_DAY = 21,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_KILL_DAY", Value=22)]
		RT_SOLO_KILL_DAY = 22,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_CHAMP_DAY", Value=23)]
		RT_SOLO_CHAMP_DAY = 23,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_LENGTH_WEEK", Value=24)]
		RT_SOLO_LENGTH_WEEK = 24,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_KILL_WEEK", Value=25)]
		RT_SOLO_KILL_WEEK = 25,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_CHAMP_WEEK", Value=26)]
		RT_SOLO_CHAMP_WEEK = 26,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_LENGTH_TOTAL", Value=27)]
		RT_SOLO_LENGTH_TOTAL = 27,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_KILL_TOTAL", Value=28)]
		RT_SOLO_KILL_TOTAL = 28,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_CHAMP_TOTAL", Value=29)]
		RT_SOLO_CHAMP_TOTAL = 29,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_LENGTH_MON", Value=30)]
		RT_SOLO_LENGTH_MON = 30,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_KILL_MON", Value=31)]
		RT_SOLO_KILL_MON = 31,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SOLO_CHAMP_MON", Value=32)]
		RT_SOLO_CHAMP_MON = 32,
		
		/// <summary>
		/// The team block, 33 to 44, keeps the period order day, week, total, month, but each group
		/// of three runs mvp, kill, champ. RT_TEAM_CHAMP_WEEK is therefore 33 + 3 + 2 = 38.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_MVP_DAY", Value=33)]
		RT_TEAM_MVP_DAY = 33,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_KILL_DAY", Value=34)]
		RT_TEAM_KILL_DAY = 34,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_CHAMP_DAY", Value=35)]
		RT_TEAM_CHAMP_DAY = 35,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_MVP_WEEK", Value=36)]
		RT_TEAM_MVP_WEEK = 36,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_KILL_WEEK", Value=37)]
		RT_TEAM_KILL_WEEK = 37,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_CHAMP_WEEK", Value=38)]
		RT_TEAM_CHAMP_WEEK = 38,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_MVP_TOTAL", Value=39)]
		RT_TEAM_MVP_TOTAL = 39,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_KILL_TOTAL", Value=40)]
		RT_TEAM_KILL_TOTAL = 40,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_CHAMP_TOTAL", Value=41)]
		RT_TEAM_CHAMP_TOTAL = 41,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_MVP_MON", Value=42)]
		RT_TEAM_MVP_MON = 42,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_KILL_MON", Value=43)]
		RT_TEAM_KILL_MON = 43,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_TEAM_CHAMP_MON", Value=44)]
		RT_TEAM_CHAMP_MON = 44,
		
		/// <summary>
		/// Grade and mvp ids do not follow the groups of three. Grade uses 47 to 49 for day, week
		/// and month, with its total at 50 declared further down, and mvp uses 51 to 54 for day,
		/// week, month and total.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GRADE_DAY", Value=47)]
		RT_GRADE_DAY = 47,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GRADE_WEEK", Value=48)]
		RT_GRADE_WEEK = 48,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GRADE_MON", Value=49)]
		RT_GRADE_MON = 49,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_MVP_DAY", Value=51)]
		RT_MVP_DAY = 51,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_MVP_WEEK", Value=52)]
		RT_MVP_WEEK = 52,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_MVP_MON", Value=53)]
		RT_MVP_MON = 53,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_MVP_TOTAL", Value=54)]
		RT_MVP_TOTAL = 54,
		
		/// <summary>
		/// RT_SKIN_TOTAL (46), RT_FANS_TOTAL (45), RT_FANS_WEEK (14), RT_FANS_MON (15) and
		/// RT_GRADE_TOTAL (50) are listed after larger values, and each fills a gap left earlier in
		/// the numbering. The values 56 to 60 stay unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_SKIN_TOTAL", Value=46)]
		RT_SKIN_TOTAL = 46,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GRADE_HISTORY", Value=55)]
		RT_GRADE_HISTORY = 55,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FANS_TOTAL", Value=45)]
		RT_FANS_TOTAL = 45,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FANS_WEEK", Value=14)]
		RT_FANS_WEEK = 14,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FANS_MON", Value=15)]
		RT_FANS_MON = 15,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GRADE_TOTAL", Value=50)]
		RT_GRADE_TOTAL = 50,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_CHAMP_WEEK", Value=61)]
		RT_NEW_CHAMP_WEEK = 61,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_CHAMP_MON", Value=62)]
		RT_NEW_CHAMP_MON = 62,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_CHAMP_TOTAL", Value=63)]
		RT_NEW_CHAMP_TOTAL = 63,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_MVP_WEEK", Value=64)]
		RT_NEW_MVP_WEEK = 64,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_MVP_MON", Value=65)]
		RT_NEW_MVP_MON = 65,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_NEW_MVP_TOTAL", Value=66)]
		RT_NEW_MVP_TOTAL = 66,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FLOWER_WEEK", Value=67)]
		RT_FLOWER_WEEK = 67,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FLOWER_MON", Value=68)]
		RT_FLOWER_MON = 68,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_FLOWER_TOTAL", Value=69)]
		RT_FLOWER_TOTAL = 69,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_GUILD_ACT_MON", Value=70)]
		RT_GUILD_ACT_MON = 70,
		
		/// <summary>
		/// RT_ID_END is 71, one past the last global id RT_GUILD_ACT_MON (70). A range up to but
		/// not including it covers every global id, though several integers inside it have no
		/// member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_END", Value=71)]
		RT_ID_END = 71,
		
		/// <summary>
		/// Friend rank ids begin at 200. RT_ID_FRIEND_GRADE_HISTORY (202) is declared before
		/// RT_ID_FRIEND_GRADE_TOTAL (201), yet 201 to 214 are all named without gaps, and
		/// RT_ID_FRIEND_END (215) is one past the last.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_BEGIN", Value=200)]
		RT_ID_FRIEND_BEGIN = 200,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_GRADE_HISTORY", Value=202)]
		RT_ID_FRIEND_GRADE_HISTORY = 202,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_GRADE_TOTAL", Value=201)]
		RT_ID_FRIEND_GRADE_TOTAL = 201,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_CHAMP_MON", Value=203)]
		RT_ID_FRIEND_CHAMP_MON = 203,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_MVP_MON", Value=204)]
		RT_ID_FRIEND_MVP_MON = 204,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FLOWER_MON", Value=205)]
		RT_ID_FRIEND_FLOWER_MON = 205,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_CHAMP_WEEK", Value=206)]
		RT_ID_FRIEND_CHAMP_WEEK = 206,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_MVP_WEEK", Value=207)]
		RT_ID_FRIEND_MVP_WEEK = 207,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FLOWER_WEEK", Value=208)]
		RT_ID_FRIEND_FLOWER_WEEK = 208,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_CHAMP_TOTAL", Value=209)]
		RT_ID_FRIEND_CHAMP_TOTAL = 209,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_MVP_TOTAL", Value=210)]
		RT_ID_FRIEND_MVP_TOTAL = 210,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FLOWER_TOTAL", Value=211)]
		RT_ID_FRIEND_FLOWER_TOTAL = 211,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FANS_WEEK", Value=212)]
		RT_ID_FRIEND_FANS_WEEK = 212,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FANS_TOTAL", Value=213)]
		RT_ID_FRIEND_FANS_TOTAL = 213,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_FANS_MON", Value=214)]
		RT_ID_FRIEND_FANS_MON = 214,
		
		[global::ProtoBuf.ProtoEnum(Name=@"RT_ID_FRIEND_END", Value=215)]
		RT_ID_FRIEND_END = 215
	}
	
	/// <summary>
	/// MAIL_RECV_TYPE_READ is the zero member, so a value of this type never assigned in C# reads
	/// as that mode and not as MAIL_RECV_TYPE_GETANDDEL.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RecvMailType")]
	public enum RecvMailType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_RECV_TYPE_READ", Value=0)]
		MAIL_RECV_TYPE_READ = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"MAIL_RECV_TYPE_GETANDDEL", Value=1)]
		MAIL_RECV_TYPE_GETANDDEL = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"RelBoardType")]
	public enum RelBoardType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"FOLLOW_MEMBER", Value=0)]
		FOLLOW_MEMBER = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FANS_MEMBER", Value=1)]
		FANS_MEMBER = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"RewardModeDefine")]
	public enum RewardModeDefine
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_MODE_COIN", Value=0)]
		REWARD_MODE_COIN = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_MODE_DIAMOND", Value=1)]
		REWARD_MODE_DIAMOND = 1,
		
		/// <summary>
		/// REWARD_MODE_TOTAL is 2, the number of modes before it, and is not a mode itself.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"REWARD_MODE_TOTAL", Value=2)]
		REWARD_MODE_TOTAL = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"ServerName")]
	public enum ServerName
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_DEBUG", Value=0)]
		SN_DEBUG = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_DEV", Value=1)]
		SN_DEV = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_BUSINESS", Value=2)]
		SN_BUSINESS = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_PREBUSINESS", Value=3)]
		SN_PREBUSINESS = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_XP", Value=4)]
		SN_XP = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_IOSREVIEW", Value=5)]
		SN_IOSREVIEW = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_QATEST", Value=6)]
		SN_QATEST = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SN_DESIGN", Value=7)]
		SN_DESIGN = 7,
		
		/// <summary>
		/// SN_ALL is 100, apart from the entries numbered 0 to 7, so members added after SN_DESIGN
		/// can take 8 upward without meeting it until 100.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SN_ALL", Value=100)]
		SN_ALL = 100
	}
	
	/// <summary>
	/// Like ProxyMacroDef, this enum carries a numeric limit, 512, as a member, with
	/// ServerTypeMacroDef_Null supplying zero.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ServerTypeMacroDef")]
	public enum ServerTypeMacroDef
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"ServerTypeMacroDef_Null", Value=0)]
		ServerTypeMacroDef_Null = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"MAX_SERVERNUM_PER_TYPE", Value=512)]
		MAX_SERVERNUM_PER_TYPE = 512
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"ShareAwardType")]
	public enum ShareAwardType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHT_GAMESHARE", Value=0)]
		SHT_GAMESHARE = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHT_NEWBIE", Value=1)]
		SHT_NEWBIE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHT_LV10", Value=2)]
		SHT_LV10 = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHT_FTIME", Value=3)]
		SHT_FTIME = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHT_NEWBIEGIFT", Value=4)]
		SHT_NEWBIEGIFT = 4,
		
		/// <summary>
		/// Shat_Count is 5, the number of share award kinds 0 to 4 above it, and is not a kind
		/// itself.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Shat_Count", Value=5)]
		Shat_Count = 5
	}
}
