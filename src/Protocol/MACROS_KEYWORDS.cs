using tsf4g_tdr_csharp;
namespace Protocol {
// MACROS_KEYWORDS
// 常量定义
public class MACROS_KEYWORDS : tsf4g_tdr_csharp.WTdrObject {
	// 客户端(渠道包)
	public const int CLT_Default = 1;
	// 微信长连接CGI鉴权密钥长度
	public const int WX_KEY_LEN = 64;
	// 一键转发按钮跳转地址长度
	public const int BUTTON_URL_LENGTH = 128;
	// 昵称最大长度
	public const int MAX_NICKNAME_LEN = 64;
	// 头像地址最大长度
	public const int MAX_PICTUREURL_LEN = 256;
	// 字符串最大长度
	public const int MAX_NUMSTRING_LEN = 128;
	// 玩家定位信息长度
	public const int MAX_LOCATION_DESC_LEN = 128;
	// 强军计划引导提示
	public const int MAX_FORCEGUIDEINFO_LEN = 32;
	// PveMsg最大长度
	public const int PVE_SHOW_MSG_LEN = 256;
	// 分享配置标题长度
	public const int MAX_SHARECONF_TITLE_LEN = 256;
	// 分享配置文字内容长度
	public const int MAX_SHARECONF_CONTENT_LEN = 4096;
	// 活动任务组标题长度
	public const int MAX_SIGN_TITLE_LEN = 128;
	// 活动任务组描述长度
	public const int MAX_SIGN_DESC_LEN = 512;
	// 签到循环天数
	public const int SIGN_LOOP_DAYS = 7;
	// 活动标题长度
	public const int MAX_ACTIVITY_TITLE_LEN = 128;
	// 活动描述长度
	public const int MAX_ACTIVITY_DESC_LEN = 1024;
	// 子活动描述长度
	public const int MAX_SUBACTIVITY_DESC_LEN = 256;
	// 活动图标名称长度
	public const int MAX_ACTIVITY_ICON_LEN = 32;
	// 子活动最大数量
	public const int MAX_SUBACTIVITY_COUNT = 16;
	// 子活动奖励最大数量
	public const int MAX_SUBACTIVITY_REWARD_COUNT = 5;
	// 最大活动数量
	public const int MAX_ACTIVITY_COUNT = 32;
	// 缓存配置名称长度
	public const int ADONR_NAME_LENGTH = 128;
	// 缓存配置变量
	public const int ADONR_TABLE_CONTENT_LENGTH = 256;
	// 狂欢夜奖励模式内容配置
	public const int REWARDMODE_TABLE_CONTENT_LENGTH = 256;
	// 头像框类型长度
	public const int AVATARFRAME_TYPE_LENGTH = 128;
	// 头像框名称长度
	public const int AVATARFRAME_NAME_LENGTH = 128;
	// 头像框描述长度
	public const int AVATARFRAME_DESC_LENGTH = 256;
	// 头像框时长长度
	public const int AVATARFRAME_DURATION_LENGTH = 256;
	// 牛币场标题长度
	public const int NG_TITLE_LEN = 64;
	// 牛币场描述长度
	public const int NG_DESC_LEN = 256;
	// 赛季名称长度
	public const int MATCH_NAME_LENGTH = 512;
	// 赛季描述长度
	public const int MATCH_DESC_LENGTH = 512;
	// 赛季海报地址长度
	public const int MATCH_ICON_PATH_LENGTH = 512;
	// 对局道具字典最大长度
	public const int MAX_BATTLE_ITEM_COUNT = 64;
	// QQ超级会员最大数量
	public const int MAX_QQ_MEMBER_COUNT = 10;
	// 商品名称长度
	public const int SHOP_PRODUCT_NAME_LENGTH = 256;
	// 商品跳转数据长度
	public const int SHOP_PRODUCT_JUMPINFO_LENGTH = 128;
	// 皮肤名称长度
	public const int SKIN_NAME_LENGTH = 128;
	// 皮肤配置内容长度
	public const int SKIN_TABLE_CONTENT_LENGTH = 256;
	// 最大成就数量
	public const int MaxAchiveCnt = 64;
	// 最大成就名称字符串长度
	public const int MaxAchiveNameLen = 32;
	// 成就达成显示星级上限
	public const int MaxStarCnt = 5;
	// 最大成就阶段数
	public const int MaxAchiveLevelCnt = 128;
	// 最大成就描述字符串长度
	public const int MaxAchiveDescLen = 256;
	// 最大成就奖励数量
	public const int MaxAchiveAwardsCnt = 3;
	// 最大成就奖励字符串长度
	public const int MaxAchiveAwardsLen = 32;
	// 最大成就图标名称长度
	public const int MaxAchiveIconNameLen = 128;
	// 最大强军计划奖励数量
	public const int MaxForceGuideAwardsCnt = 5;
	// 提示框内容最大值
	public const int MAX_BUFF_NOTICE_LEN = 256;
	// 提示框图标名称最大值
	public const int MAX_BUFF_ICON_LEN = 64;
	// 公会名称长度
	public const int MAX_GUILD_NAME_LEN = 64;
	// 公会宣言长度
	public const int MAX_GUILD_SLOGAN_LEN = 256;
	// 公会图标名称最大长度
	public const int MAX_ICON_NAME_LEN = 256;
	// 礼包限量数量
	public const int MAX_GIFT_ITEMLIMITS_COUNT = 3;
	// 限时道具的有效天数
	public const int MAX_ITEM_EXPIRE_DAYS = 8;
	// 厂商回馈数量
	public const int MAX_PLATFORM_REWARD_COUNT = 10;
	// 语言类型-不使用
	public const int CLT_None = 0;
	// 语言类型-简体中文
	public const int CLT_zh_CN = 1;
	// 语言类型-英语
	public const int CLT_en_US = 2;
	// 语言类型-总数
	public const int CLT_COUNT = 9;
	// 结算类型 正常结算
	public const int SDT_Normal = 0;
	// 结算类型 被AI杀死
	public const int SDT_KillByAI = 1;
	// 结算类型 被地图边缘杀死
	public const int SDT_KillByMapEdge = 2;
	// 结算类型 Count
	public const int SDT_Count = 3;
	// IOS
	public const int PF_IOS = 0;
	// 安卓
	public const int PF_Android = 1;
	// 平台类型次序数量
	public const int PF_Cnt = 2;
	// 所有平台
	public const int PF_All = 100;
	// 微信
	public const int ZT_WX = 0;
	// 手机QQ
	public const int ZT_QQ = 1;
	// 游客
	public const int ZT_Guest = 2;
	// Android 游客
	public const int ZT_Android_Guest = 3;
	// Facebook
	public const int ZT_Facebook = 4;
	// 总数
	public const int ZT_Count = 5;
	// 所有渠道
	public const int ZT_All = 100;
	// 总分
	public const int GC_Grade = 1;
	// 财富
	public const int GC_Money = 2;
	// 积分
	public const int GC_Score = 3;
	// 最近登陆时间
	public const int GC_Latest_LoginTime = 8;
	// 平台
	public const int GC_PlatForm = 12;
	// 游戏模式
	public const int GC_GameMode = 13;
	// 注册时间
	public const int GC_RegTime = 25;
	// 大区ID
	public const int GC_WorldID = 26;
	// 服务器ID
	public const int GC_SvrID = 27;
	// 角色ID
	public const int GC_RoleID = 28;
	// 角色名
	public const int GC_RoleName = 29;
	// 对局ID
	public const int GC_BattleId = 40;
	// 蛇长
	public const int GC_SnakeLength = 1001;
	// 击杀数
	public const int GC_KillCnt = 1002;
	// 排名
	public const int GC_Ranking = 1003;
	// 本局最高蛇长
	public const int GC_MaxLenCurRound = 1004;
	// 本局开局到结局涨长度
	public const int GC_ResultCurRound = 1005;
	// 段位名称
	public const int GC_GradeName = 1006;
	// 累计充值金额
	public const int GC_TopUpAmount = 1007;
	// 参与小队对局模式
	public const int GC_JoinBattleMode = 1008;
	// 死亡数
	public const int GC_DeadCnt = 1009;
	// 在线时间
	public const int GC_OnlineTime = 6000;
	// 改名最大次数
	public const int Gacha_MaxChangeNameTimes = 0;
	// 公会押镖时间
	public const int Gacha_GuildLockTime = 1;
	// 公会禁用皮肤
	public const int Gacha_GuildSkin = 2;
	// 改名冷却时间
	public const int Gacha_ChangeNameInterval = 3;
	// 改名价格
	public const int Gacha_ChangeNameBasePrice = 4;
	// 改名附加价格
	public const int Gacha_ChangeNameAddPrice = 5;
	// 每日重试奖励减少的时间
	public const int Gacha_CDReduceTimePerDay = 6;
	// 限时对局模式时间
	public const int Gacha_RewardModeBattleTime = 7;
	// 限时对局模式延长时间
	public const int Gacha_RewardModeBattleExtTime = 8;
	// 行为类型-空
	public const int BEHAVE_NULL = 0;
	// 行为类型-重连
	public const int BEHAVE_RECONNECT = 1;
	// 行为类型-重新登录
	public const int BEHAVE_RELOGIN = 2;
	// 行为类型-重新鉴权
	public const int BEHAVE_REAUTH = 3;
	// 行为类型-返回主界面
	public const int BEHAVE_RETUENMAINFRAME = 4;
	// 行为类型-返回登录界面
	public const int BEHAVE_RETUENLOGINFRAME = 5;
	// 行为类型-退出游戏
	public const int BEHAVE_QUITGAME = 6;
	// 行为类型-缺省行为,完全由客户端自行处理
	public const int BEHAVE_DEFAULT = 7;
	// 行为类型-直接退出游戏
	public const int BEHAVE_EXIT = 8;
	// 成就类型-无敌大神
	public const int AC_SUPER_GOD = 0;
	// 成就类型-三杀
	public const int AC_MK_THREE_KILL = 1;
	// 成就类型-四杀
	public const int AC_MK_FOUR_KILL = 2;
	// 成就类型-五杀
	public const int AC_MK_FIVE_KILL = 3;
	// 成就类型-本局MVP
	public const int AC_MVP = 4;
	// 成就类型-导弹
	public const int AC_SCUD = 5;
	// 成就类型-大胃王
	public const int AC_STOMACH_KING = 6;
	// 成就类型-屠杀一方
	public const int AC_KILL_KING = 7;
	// 成就类型-最大成就类型数量
	public const int Max_AchivementType_CNT = 8;
	// 成就类型-定义的成就类型上限
	public const int MAX_ACHINEMENTTYPE_CNT_DEFINED = 32;
	// 商品类型-无解锁
	public const int SHOP_PRODUCT_UNLOCK_TYPE_NONE = 0;
	// 商品类型-段位解锁
	public const int SHOP_PRODUCT_UNLOCK_TYPE_GRADE = 1;
	// 商品类型-等级解锁
	public const int SHOP_PRODUCT_UNLOCK_TYPE_LEVEL = 2;
	// IOS强制更新
	public const int CLIENT_CONF_IOS_FORCE_UPDATE = 0;
	// Android强制更新
	public const int CLIENT_CONF_ANDROID_FORCE_UPDATE = 1;
	// IOS非强制更新
	public const int CLIENT_CONF_IOS_UNFORCE_UPDATE = 2;
	// Android非强制更新
	public const int CLIENT_CONF_ANDROID_UNFORCE_UPDATE = 3;
	// IOS强制还原资源
	public const int CLIENT_CONF_IOS_FORCE_REVERT_RESOURCE = 4;
	// Android强制还原资源
	public const int CLIENT_CONF_ANDROID_FORCE_REVERT_RESOURCE = 5;
	// 全局关键字常量-空
	public const int GlobalKeywordsDef_Null = 0;
	// 业务ip字符串最大长度
	public const int MAX_BUSADDR_LEN = 32;
	// openid 字符串最大长度
	public const int MAX_OPENID_LEN = 64;
	// 排行榜单页最多记录数
	public const int MAX_RANK_PAGE_NUM = 100;
	// pf字符串最大长度
	public const int MAX_PF_SIZE = 256;
	// tconnapi分配的透传上来的token串
	public const int MAX_TOKEN_LEN = 512;
	// 签到奖励-粮票奖励
	public const int SignAward_Signle = 0;
	// 签到奖励-1号礼包
	public const int SignAward_GifgBag1 = 1;
	// 签到奖励-2号礼包
	public const int SignAward_GifgBag2 = 2;
	// 签到奖励-3号礼包
	public const int SignAward_GifgBag3 = 3;
	// 签到奖励-4号礼包
	public const int SignAward_GifgBag4 = 4;
	// 签到奖励-5号礼包
	public const int SignAward_GifgBag5 = 5;
	// 活动类型-空
	public const int Activity_Null = 0;
	// 活动类型-消耗道具
	public const int Activity_ItemConsume = 1;
	// 活动类型-获取道具
	public const int Activity_ItemGet = 2;
	// 活动类型-时间段活动
	public const int Activity_TimePeriod = 3;
	// 活动类型-达成成就
	public const int Activity_Achieve = 4;
	// 活动类型-累积签到
	public const int Activity_AddupSign = 5;
	// 活动类型-次日登录
	public const int Activity_NextDayLogin = 6;
	// 活动类型-礼包兑换
	public const int Activity_GiftExchange = 7;
	// 活动类型-日期活动
	public const int Activity_InDate = 8;
	// 活动类型-每日成就
	public const int Activity_Daily = 9;
	// 活动类型-扭蛋
	public const int Activity_Egg = 10;
	// 活动类型-新用户成长周期活动
	public const int Activity_NewPlayerCarnival = 11;
	// 活动类型-新人累计签到
	public const int Activity_NewPlayerSignUp = 12;
	// 活动类型-充值累计
	public const int Activity_FirstTopUp = 13;
	// 活动类型-道具兑换
	public const int Activity_ExchangeItem = 14;
	// 活动项目重置类型-空
	public const int ActivityReset_Null = 0;
	// 活动项目重置类型-按天
	public const int ActivityReset_Day = 1;
	// 活动项目重置类型-按周
	public const int ActivityReset_Week = 2;
	// 活动项目重置类型-按月
	public const int ActivityReset_Month = 3;
	// 活动项目重置类型-活动结束
	public const int ActivityReset_Reason = 4;
	// 子活动类型-空
	public const int SACT_Null = 0;
	// 分享活动-关注公众号
	public const int SACT_FollowNum = 1;
	// 分享活动-新关注朋友
	public const int SACT_NewFollowNum = 2;
	// 分享活动-公众号分享的新朋友
	public const int SACT_FansNum = 3;
	// 分享活动-公众号分享注册数
	public const int SACT_NewFansNum = 4;
	// 分享活动-互相关注人数
	public const int SACT_FollowEachNum = 5;
	// 分享活动-互相关注玩家登陆次数
	public const int SACT_FollowEachLoginNum = 6;
	// 分享活动-邀请朋友进入对局次数
	public const int SACT_InviteFriendBattleNum = 7;
	// 分享活动-朋友战队战斗次数
	public const int SACT_FriendTeamBattleNum = 8;
	// 分享活动-朋友在战队中的战斗次数
	public const int SACT_AllFriendTeamBattleNum = 9;
	// 分享活动-分享次数(朋友群)
	public const int SACT_ShareNum = 10;
	// 分享活动-分享次数(其他群)
	public const int SACT_NewShareNum = 11;
	// 活动条件类型-分享段位
	public const int SACT_AchieveGrade = 12;
	// 活动条件类型-好友对战排名
	public const int SACT_AchieveRank = 13;
	// 活动条件类型-点赞次数
	public const int SACT_LikeNum = 14;
	// 活动条件类型-消耗道具:消耗一定数量道具
	public const int SACT_ItemConsume = 15;
	// 活动条件类型-时间段登录:活动发起者在一定时间段内登录
	public const int SACT_TimePeriodLogin = 16;
	// 活动条件类型-对局次数:当前活动累计的所有的对局次数
	public const int SACT_BattleNum = 17;
	// 活动条件类型-累计登录天数:当前累计登录天数达到n天
	public const int SACT_LoginDayNum = 18;
	// 活动条件类型-最大容量（皮肤装扮）
	public const int SACT_AllMaxEnergyWithSkin = 19;
	// 活动条件类型-最大击杀（累计）
	public const int SACT_AllKillNum = 20;
	// 活动条件类型-最大击杀（单局）
	public const int SACT_BattleKillNum = 21;
	// 活动条件类型-入榜次数
	public const int SACT_GetInBattleRankNum = 25;
	// 活动条件类型-群消息次数
	public const int SACT_AllVoiceNum = 26;
	// 活动条件类型-入榜和贡献次数
	public const int SACT_InBattleRankAndContributeNum = 29;
	// 活动条件类型-最大容量（单局）
	public const int SACT_BattleMaxEnergy = 33;
	// 活动条件类型-最大容量（累计）
	public const int SACT_AllMaxEnergy = 34;
	// 活动条件类型-存活时长（单局）
	public const int SACT_BattleMaxAliveTime = 35;
	// 活动条件类型-最大容量（单局对局，皮肤装扮），gray:本命皮肤和装扮最大容量
	public const int SACT_BattleMaxEnergyWithSkin = 38;
	// 活动条件类型-技能使用次数(累计)
	public const int SACT_AllUseSkillTimes = 39;
	// 活动条件类型-技能使用次数(单局)
	public const int SACT_BattleUseSkillTimes = 40;
	// 活动条件类型-全量吃食物次数
	public const int SACT_AllEatFoodNum = 41;
	// 活动条件类型-单局吃食物次数
	public const int SACT_BattleEatFoodNum = 42;
	// 活动条件类型-战队获胜次数
	public const int SACT_TeamWinNum = 43;
	// 活动条件类型-MVP次数
	public const int SACT_GetMVPNum = 44;
	// 活动条件类型-鬼魂或者加速次数
	public const int SACT_UseGhostAndSpeedupTimesNum = 45;
	// 活动条件类型-成就数量
	public const int SACT_InBattleAchieveNum = 46;
	// 活动条件类型-击杀拒防数（全量）
	public const int SACT_AllKillReflectNum = 47;
	// 活动条件类型-击杀拒防数（单局）
	public const int SACT_BattleKillReflectNum = 48;
	// 活动条件类型-宝箱数量
	public const int SACT_BoxNum = 49;
	// 活动条件类型-新获得段位分
	public const int SACT_NewGradeScore = 50;
	// 活动条件类型-新获得皮肤数量
	public const int SACT_NewSkinNum = 51;
	// 活动条件类型-合成皮肤数量
	public const int SACT_ComposeSkinNum = 52;
	// 活动条件类型-装扮皮肤对局次数
	public const int SACT_BattleNumWithSkin = 53;
	// 活动条件类型-收集物品
	public const int SACT_CollectItems = 54;
	// 活动条件类型-背景图活动是否点击
	public const int SACT_AchieveCurrentActivity = 55;
	// 活动条件类型-次日登录
	public const int SACT_NextDayLogin = 56;
	// 活动条件类型-人/僵尸阵营击杀数（全）
	public const int SACT_AllKillNumAsHumanOrZombie = 57;
	// 活动条件类型-人/僵尸阵营击杀数（单局）
	public const int SACT_BattleKillNumAsHumanOrZombie = 58;
	// 活动条件类型-人/僵尸阵营存活时间（全）
	public const int SACT_AllLiveTimeAsHumanOrZombie = 59;
	// 活动条件类型-人/僵尸阵营存活时间（单局）
	public const int SACT_BattleLiveTimeAsHumanOrZombie = 60;
	// 活动条件类型-人对战中胜利次数
	public const int SACT_WinNumAsHumanOrZombie = 61;
	// 活动条件类型-礼包数量
	public const int SACT_Gift = 62;
	// 活动条件类型-带有实效性的登陆活动
	public const int SACT_LoginInDate = 63;
	// 活动条件类型-累计完成子活动数
	public const int SACT_SubActivityFinishTimes = 64;
	// 活动条件类型-打开TimeBox宝箱个数
	public const int SACT_OpenTimeBoxNum = 65;
	// 活动条件类型-助力成功数（扭蛋）
	public const int SACT_EggHelpee = 66;
	// 活动条件类型-点击数（扭蛋）
	public const int SACT_EggClick = 67;
	// 活动条件类型-升级到某星级段位
	public const int SACT_LevelUp = 68;
	// 活动条件类型-新手(30局以下)和好友对战次数
	public const int SACT_WithFriendGameCnt = 69;
	// 活动条件类型-新手(30局以下)和好友对战的总击杀数
	public const int SACT_WithFriendTotalKillCnt = 70;
	// 活动条件类型-新手(30局以下)和好友对战的最大击杀数
	public const int SACT_WithFriendKillCnt = 71;
	// 活动条件类型-新手(30局以下)和好友对战的胜利次数
	public const int SACT_WithFriendGameChamp = 72;
	// 活动条件类型-新手(30局以下)和好友对战的贡献率
	public const int SACT_WithFriendGameContributeRate = 73;
	// 活动条件类型-新手(30局以下)和安全区玩家对战次数
	public const int SACT_WithGuilderGameCnt = 74;
	// 活动条件类型-新手(30局以下)和安全区玩家对战的总击杀数
	public const int SACT_WithGuilderGameTotalKillCnt = 75;
	// 活动条件类型-新手(30局以下)和安全区玩家对战的最大击杀数
	public const int SACT_WithGuilderGameKillCnt = 76;
	// 活动条件类型-新手(30局以下)和安全区玩家对战的胜利次数
	public const int SACT_WithGuilderGameChampCnt = 77;
	// 活动条件类型-新手(30局以下)和安全区玩家对战的贡献率
	public const int SACT_WithGuilderGameContributeRate = 78;
	// 活动条件类型-设置语音签名次数
	public const int SACT_SetVoiceSignature = 79;
	// 活动条件类型-图库-挑战(start)
	public const int SACT_SliceCnt = 80;
	// 活动条件类型-图库-挑战(share)
	public const int SACT_ShareCnt = 81;
	// 活动条件类型-图库-挑战(interface)
	public const int SACT_VisitInterfaceCnt = 82;
	// 活动条件类型-图库-挑战(upload)
	public const int SACT_UploadPhotoCnt = 83;
	// 活动条件类型-图库-挑战(battle)
	public const int SACT_BattleCntWithItem = 84;
	// 活动条件类型-装备升级
	public const int SACT_UpgradeItem = 85;
	// 活动条件类型-公会里的玩家时间内游戏
	public const int SACT_JoinGuild = 86;
	// 活动条件类型-送花给好友
	public const int SACT_SendFlowerFriendCnt = 87;
	// 活动条件类型-聊天内容
	public const int SACT_ChatMsgCnt = 88;
	// 活动条件类型-收到礼物
	public const int SACT_ReceiveFlowerCnt = 89;
	// 活动条件类型-新用户成长周期活动完成的任务数(暂用于最开始引导的任务)
	public const int SACT_NewPlayerCarnivalFinishedSubCnt = 90;
	// 活动条件类型-送礼物次数
	public const int SACT_SendFlowerCnt = 91;
	// 活动条件类型-开礼包次数
	public const int SACT_OpenLivenessBox = 92;
	// 活动条件类型-首充金额
	public const int SACT_FirstTopUpAmount = 93;
	// 活动条件类型-充值金额
	public const int SACT_TopUpAmount = 94;
	// 活动条件类型-兑换道具
	public const int SACT_ExchangeItem = 95;
	// 子活动分类-空
	public const int SAC_Class_Null = 0;
	// 子活动分类-新手
	public const int SAC_Class_NewPlayer = 1;
	// 子活动分类-长期
	public const int SAC_Class_LongTerm = 2;
	// 子活动分类-短期
	public const int SAC_Class_ShortTerm = 3;
	// 子活动分类-天任务
	public const int SAC_Class_Daily = 4;
	// 子活动分类-周任务
	public const int SAC_Class_Weekly = 5;
	// 子活动分类-周回馈
	public const int SAC_Class_Weekend = 6;
	// 子活动分类-扭蛋
	public const int SAC_Class_Egg = 7;
	// 子活动统计方式-头
	public const int SADT_BEG = 0;
	// 子活动统计方式-计数器
	public const int SADT_Counter = 1;
	// 子活动统计方式-尾
	public const int SADT_END = 2;
	// 玩家组-无玩家
	public const int PGT_NoPlayers = -1;
	// 玩家组-所有玩家
	public const int PGT_AllPlayers = 0;
	// 玩家组-新增玩家
	public const int PGT_NewRegisters = 1;
	// 玩家组-参与活动玩家
	public const int PGT_ActivityRegisters = 2;
	// 服务器分组-Debug
	public const int SN_DEBUG = 0;
	// 服务器分组-开发
	public const int SN_DEV = 1;
	// 服务器分组-业务
	public const int SN_BUSINESS = 2;
	// 服务器分组-预商用
	public const int SN_PREBUSINESS = 3;
	// 服务器分组-XP
	public const int SN_XP = 4;
	// 服务器分组-IOS审核
	public const int SN_IOSREVIEW = 5;
	// 服务器分组-测试
	public const int SN_QATEST = 6;
	// 服务器分组--策划
	public const int SN_DESIGN = 7;
	// 服务器分组-所有分组
	public const int SN_ALL = 100;
	// 食物类型-基础食物，小圆点
	public const int FT_Basic = 0;
	// 食物类型-生长食物，长大几率食物
	public const int FT_Growing = 1;
	// 食物类型-可移动食物
	public const int FT_Movable = 2;
	// 食物类型-死亡加速食物
	public const int FT_AfterAcc = 3;
	// 食物类型-死亡食物
	public const int FT_AfterDead = 4;
	// 食物类型-追踪食物
	public const int FT_TracingSkill = 5;
	// 食物类型-炸弹食物
	public const int FT_Bomb = 6;
	// 食物类型-镰刀食物
	public const int FT_Sickle = 7;
	// 食物类型-Count
	public const int FT_Count = 8;
	// 击杀特效类型-排名第一
	public const int KRF_RankEnd = 0;
	// 击杀特效类型-第一杀(本局第一杀，而非新手第一杀)
	public const int KRF_FirstBlood = 1;
	// 击杀特效类型-连续击杀1
	public const int KRF_ContinousKill = 2;
	// 击杀特效类型-复仇者
	public const int KRF_Revenge = 3;
	// 击杀特效类型-翻身(击杀长度第一的玩家)
	public const int KRF_KillBigSnake = 4;
	// 击杀特效类型-连续击杀2
	public const int KRF_MultiKill = 5;
	// 击杀特效类型-Count 无效类型
	public const int KRF_Count = 6;
	// 击杀特效语音类型-惊世霸王
	public const int KRFS_Legendary = 0;
	// 击杀特效语音类型-三杀
	public const int KRFS_TripleKill = 1;
	// 击杀特效语音类型-四杀
	public const int KRFS_QuadraKill = 2;
	// 击杀特效语音类型-五杀
	public const int KRFS_PentaKill = 3;
	// 击杀特效语音类型-排名第一
	public const int KRFS_RankEnd = 4;
	// 击杀特效语音类型-第一滴血
	public const int KRFS_FirstBlood = 5;
	// 击杀特效语音类型-复仇者
	public const int KRFS_Revenge = 6;
	// 击杀特效语音类型-翻身
	public const int KRFS_KillBigSnake = 7;
	// 击杀特效语音类型-Count 无效类型
	public const int KRFS_Count = 8;
	// 对局类型-普通模式(经典场)
	public const int BM_Normal = 0;
	// 对局类型-组队模式(经典场)
	public const int BM_Team = 1;
	// 对局类型-PVE模式
	public const int BM_PVE = 2;
	// 对局类型-5v5(狂欢夜)
	public const int BM_Room555 = 3;
	// 对局类型-极限模式
	public const int BM_Zombie = 4;
	// 对局类型-两代表组队对局模式
	public const int BM_Team2P = 5;
	// 对局类型-限时模式(狂欢夜)
	public const int BM_RewardMode = 6;
	// 对局类型-牛币场
	public const int BM_Grade555 = 7;
	// 对局类型-异步PVP组队
	public const int BM_LockStepTeam = 8;
	// 对局类型-异步PVP
	public const int BM_LockStepNormal = 9;
	// 对局类型-count
	public const int BM_Count = 10;
	// 对局类型-最大对局模式数量
	public const int BM_MaxCnt = 16;
	// 对局归一化结果类型-胜负
	public const int KRNF_All = 0;
	// 对局归一化结果类型-胜，长度第一
	public const int KRNF_Winner = 1;
	// 对局归一化结果类型-负，长度第一
	public const int KRNF_Loser = 2;
	// 对局归一化结果类型-胜利方队伍
	public const int KRNF_WinnerTeam = 3;
	// 对局归一化结果类型-失败方队伍
	public const int KRNF_LoserTeam = 4;
	// 对局归一化结果类型-count
	public const int KRNF_Count = 5;
	// 玩家个人战斗信息统计类型-单排
	public const int BINF_All = 0;
	// 玩家个人战斗信息统计类型-组队
	public const int BINF_Team = 1;
	// 玩家个人战斗信息统计类型-count
	public const int BINF_Count = 2;
	// 获取皮肤锁定方式-无锁定
	public const int SG_None = -1;
	// 获取皮肤锁定方式-碎片
	public const int SG_Slice = 0;
	// 获取皮肤锁定方式-金币兑换
	public const int SG_CoinPurchase = 1;
	// 获取皮肤锁定方式-活动赠送
	public const int SG_Activity = 2;
	// 获取皮肤锁定方式-钻石兑换
	public const int SG_DiamondPurchase = 3;
	// 获取皮肤锁定方式-积分兑换
	public const int SG_PointPurchase = 4;
	// 合成渠道
	public const int SMC_NONE = 0;
	// 合成-本命皮肤
	public const int SMC_COMPONDSKIN = 6;
	// 购买-本命皮肤
	public const int SMC_PURCHASESKIN = 8;
	// 合成-尾部装扮
	public const int SMC_COMPONDSWING = 37;
	// 购买-尾部装扮
	public const int SMC_PURCHASESWING = 38;
	// 合成-颈部装扮
	public const int SMC_COMPONDNECK = 39;
	// 购买-颈部装扮
	public const int SMC_PURCHASENECK = 40;
	// 合成-头部装扮
	public const int SMC_COMPONDTAIL = 41;
	// 购买-头部装扮
	public const int SMC_PURCHASETAIL = 42;
	// 合成-侧部装扮
	public const int SMC_COMPONDACCE = 43;
	// 购买-侧部装扮
	public const int SMC_PURCHASEACCE = 44;
	// 合成-死亡特效
	public const int SMC_COMPONDDEAD = 58;
	// 购买-死亡特效
	public const int SMC_PURCHASEDEAD = 59;
	// 获取皮肤唤起场景-所有场景
	public const int SC_AllCase = -1;
	// 获取皮肤唤起场景-大厅
	public const int SC_Lobby = 0;
	// 获取皮肤唤起场景-对局结束
	public const int SC_Gameend = 1;
	// 获取皮肤唤起场景-PVE通关
	public const int SC_PVEGameend = 2;
	// 获取皮肤唤起场景-普通对局结束
	public const int SC_NormalGameend = 3;
	// 获取皮肤唤起场景-组队排名
	public const int SC_TeamRank = 4;
	// 获取皮肤唤起场景-分享活动
	public const int SC_ShareActivity = 5;
	// 获取皮肤唤起场景-组队胜利
	public const int SC_TeamWin = 6;
	// 获取皮肤唤起场景-段位晋级
	public const int SC_GradeUp = 7;
	// 获取皮肤唤起场景-组队MVP
	public const int SC_TeamMVP = 8;
	// 获取皮肤唤起场景-僵尸精英
	public const int SC_ZombieHumanElite = 9;
	// 获取皮肤唤起场景-极限-僵尸
	public const int SC_Zombie = 10;
	// 获取皮肤唤起场景-极限
	public const int SC_ZombieHuman = 11;
	// 获取皮肤唤起场景-商城
	public const int SC_Shop = 12;
	// 获取皮肤唤起场景-福利
	public const int SC_Welfare = 13;
	// 获取皮肤唤起场景-头像框
	public const int SC_Patface = 14;
	// 获取皮肤唤起场景-新手引导
	public const int SC_Tutorial = 15;
	// 获取皮肤唤起场景-个人MVP(单排)
	public const int SC_NormalMVP = 16;
	// 获取皮肤唤起场景-红包
	public const int SC_PandoraRedPacket = 17;
	// 获取皮肤唤起场景-两代表组队排名
	public const int SC_Team2PRank = 18;
	// 获取皮肤唤起场景-两代表组队胜利
	public const int SC_Team2PWin = 19;
	// 获取皮肤唤起场景-两代表组队MVP
	public const int SC_Team2PMVP = 20;
	// 获取皮肤唤起场景-两代表组队邀请
	public const int SC_Team2PInvite = 21;
	// 获取皮肤唤起场景-组队邀请
	public const int SC_TeamInvite = 22;
	// 获取皮肤唤起场景-公会成员邀请
	public const int SC_GuildMemberInvite = 23;
	// 获取皮肤唤起场景-助力邀请
	public const int SC_FriendHelp = 24;
	// 获取皮肤唤起场景-异步PVP
	public const int SC_AsyncPVP = 25;
	// 活动物品类型-本命皮肤
	public const int SC_LSkin = 26;
	// 活动物品类型-自带换装
	public const int SC_LAcc = 27;
	// 活动物品类型-本命兑换
	public const int SC_CSkin = 28;
	// 活动物品类型-自带兑换
	public const int SC_CAcc = 29;
	// 活动物品类型-本命购买
	public const int SC_BSkin = 30;
	// 活动物品类型-自带购买
	public const int SC_BAcc = 31;
	// 活动物品类型-本命合成
	public const int SC_USkin = 32;
	// 活动物品类型-自带合成
	public const int SC_USkinT = 33;
	// 活动物品类型-高光时刻
	public const int SC_NiceMoment = 34;
	// 活动物品类型-所有
	public const int SC_All = 35;
	// 链接类型-跳转链接
	public const int ST_Url = 0;
	// 链接类型-图片
	public const int ST_Image = 1;
	// 链接类型-邀请式活动
	public const int ST_Invite = 2;
	// 链接类型-好友助力活动
	public const int ST_FriendHelp = 3;
	// 客户端配置开关类型-组队模式
	public const int CST_TeamMode = 0;
	// 客户端配置开关类型-活动模式
	public const int CST_Active = 1;
	// 客户端配置开关类型-提示
	public const int CST_Tips = 2;
	// 客户端配置开关类型-GM指令开关
	public const int CST_GMCmdEnable = 3;
	// 客户端配置开关类型-活动问卷开关
	public const int CST_Questionnaire = 4;
	// 客户端配置开关类型-对局画质配置
	public const int CST_BattleQuality = 5;
	// 客户端配置开关类型-视野radius
	public const int CST_VisionParam = 6;
	// 客户端配置开关类型-信息流
	public const int CST_News = 7;
	// 客户端配置开关类型-战队国旗是否开启
	public const int CST_NationFlag = 8;
	// 客户端配置开关类型-民兵模式
	public const int CST_ZombieMode = 9;
	// 客户端配置开关类型-民兵模式猜猜看
	public const int CST_ZombieModePreview = 10;
	// 客户端配置开关类型-玩法活动调卡片开关
	public const int CST_KeyValueSwitch = 11;
	// 客户端配置开关类型-复活功能
	public const int CST_AutoReborn = 12;
	// 客户端配置开关类型-默认皮肤样式
	public const int CST_DefaultSkinStyle = 13;
	// 客户端配置开关类型-民兵模式加速时吃食物是吸入还是掉落
	public const int CST_ZombieModeMoveFoodStyle = 14;
	// 客户端配置开关类型-设置镜头围视野远裁切面
	public const int CST_CameraFarClipPlane = 15;
	// 客户端配置开关类型-设置贪吃蛇模型身体节点个数
	public const int CST_SnakeBodyNodeMode = 16;
	// 客户端配置开关类型-2v2双人对局地图配置
	public const int CST_Team2PMode = 17;
	// 客户端配置开关类型-直播队友匹配功能开关
	public const int CST_LiveGamePlay = 18;
	// 客户端配置开关类型-按钮开关类型
	public const int CST_ButtonSwitch = 19;
	// 客户端配置开关类型-推荐
	public const int CST_Recommend = 20;
	// 客户端配置开关类型-段位历史排行榜开关
	public const int CST_OpenGradeHistoryRank = 21;
	// 客户端配置开关类型-QQ推荐地址
	public const int CST_RecommandURLQQ = 22;
	// 客户端配置开关类型-微信推荐地址
	public const int CST_RecommandURLWX = 23;
	// 客户端配置开关类型-对局性能数据分析
	public const int CST_BattleProfiler = 24;
	// 客户端配置开关类型-新手首次游戏默认模式
	public const int CST_FirstTimePlayMode = 25;
	// 客户端配置开关类型-宝箱库存满提示
	public const int CST_BoxFullPopTips = 26;
	// 客户端配置开关类型-节日时期的活动地址
	public const int CST_FestivalMoveFoodURL = 27;
	// 客户端配置开关类型-图库入口开关
	public const int CST_PictureWallOpen = 28;
	// 客户端配置开关类型-新手引导关卡数量
	public const int CST_TutorialLevel = 29;
	// 客户端配置开关类型-新手引导权重
	public const int CST_TutorialWeight = 30;
	// 客户端配置开关类型-优先购开屏弹出标志
	public const int CST_PriorityTag = 31;
	// 客户端配置开关类型-神秘商店
	public const int CST_SecretShopOpen = 32;
	// 商城开关-月卡商品展示
	public const int CST_MCardPayUIOpen = 33;
	// 商城开关-月卡领取tab展示
	public const int CST_MCardActUIOpen = 34;
	// 客户端配置开关类型-个人中心头像开关
	public const int CST_ProfileFlag = 35;
	// 客户端配置开关类型-商城入口
	public const int CST_FirstDepositEntry = 36;
	// 客户端配置开关类型-商城入口
	public const int CST_MonthlyCardEntry = 37;
	// 客户端配置开关类型-商城入口
	public const int CST_PriorityEntry = 38;
	// 客户端配置开关类型-商城入口
	public const int CST_SkinUpgradeEntry = 39;
	// 客户端配置开关类型-商城入口
	public const int CST_MiniGameEntry = 40;
	// 客户端配置开关类型-小游戏(碎片)留存入口
	public const int CST_PieceExchangeEntry = 41;
	// 客户端配置开关类型-隐私政策通知开关
	public const int CST_PrivacyPolicyNotice = 42;
	// 客户端配置开关类型-隐私政策版本
	public const int CST_PrivacyPolicyVersion = 43;
	// 客户端配置开关类型-登录弹框等级
	public const int CST_LoginPopLevel = 44;
	// 客户端配置开关类型-登录弹框经验
	public const int CST_LoginPopExp = 45;
	// 客户端配置开关类型-首次绑定facebook奖励竞技币
	public const int CST_BindFacebookDiamond = 46;
	// 客户端配置开关类型-家长监护功能开关
	public const int CST_ParentNotify = 47;
	// 客户端配置开关类型-个人信息收集与使用规则通知开关
	public const int CST_PrivacyTermNotice = 48;
	// 客户端配置开关类型-个人信息收集与使用规则版本
	public const int CST_PrivacyTermVersion = 49;
	// 客户端配置开关类型-广告个性化推荐通知开关
	public const int CST_AdvertisingConsent = 50;
	// 分享平台-QQ好友
	public const int SP_QQ = 0;
	// 分享平台-QQ空间
	public const int SP_QZone = 1;
	// 分享平台-微信好友
	public const int SP_WeChat = 2;
	// 分享平台-微信朋友圈
	public const int SP_WeChatMoments = 3;
	// 分享平台-Facebook
	public const int SP_Facebook = 4;
	// 分享平台-所有平台
	public const int SP_All = 10;
	// 品质-绿色
	public const int ProductQuality_GREEN = 1;
	// 品质-蓝色
	public const int ProductQuality_STAR = 2;
	// 品质-紫色
	public const int ProductQuality_MOON = 3;
	// 品质-橙色
	public const int ProductQuality_SUN = 4;
	// 品质-红色
	public const int ProductQuality_RAINBOW = 5;
	// 奖励类型-开始
	public const int AT_BEG = 0;
	// 奖励类型-财富
	public const int AT_Money = 1;
	// 奖励类型-皮肤
	public const int AT_Skin = 2;
	// 奖励类型-皮肤兑换卷
	public const int AT_SkinSlice = 3;
	// 奖励类型-扭蛋券
	public const int AT_Gacha = 4;
	// 奖励类型-商城道具
	public const int AT_ShopGoods = 5;
	// 奖励类型-段位
	public const int AT_Grade = 6;
	// 奖励类型-礼包
	public const int AT_Gift = 7;
	// 奖励类型-活动道具
	public const int AT_ActItem = 8;
	// 奖励类型-装扮
	public const int AT_Adorn = 9;
	// 奖励类型-时装
	public const int AT_Slice = 10;
	// 奖励类型-等级经验
	public const int AT_Level = 11;
	// 奖励类型-商城红点
	public const int AT_ShopRedPoint = 12;
	// 奖励类型-成就段位
	public const int AT_AchievementLevel = 13;
	// 奖励类型-头像框
	public const int AT_AvatarFrame = 14;
	// 奖励类型-包裹空间
	public const int AT_Package = 15;
	// 奖励类型-对局道具
	public const int AT_BattleItem = 16;
	// 奖励类型-结束
	public const int AT_END = 17;
	// 游戏货币类型-开始
	public const int GMT_BEG = 0;
	// 游戏货币类型-积分
	public const int GMT_Point = 1;
	// 游戏货币类型-金币
	public const int GMT_Coin = 2;
	// 游戏货币类型-钻石
	public const int GMT_Diamond = 3;
	// 游戏货币类型-热门宝箱券
	public const int GMT_BoxTicketHotBox = 4;
	// 游戏货币类型-钻石宝箱券
	public const int GMT_BoxTicketDiamond = 5;
	// 游戏货币类型-限时对局模式金币券
	public const int GMT_RewardModeTicketCoin = 6;
	// 游戏货币类型-限时对局模式钻石券
	public const int GMT_RewardModeTicketDiamond = 7;
	// 游戏货币类型-赠送送花
	public const int GMT_FLOWER = 8;
	// 游戏货币类型-喇叭
	public const int GMT_Speaker = 9;
	// 游戏货币类型-count
	public const int GMT_END = 10;
	// 绑定平台账号-QQ普通会员
	public const int QQ_GENERAL_MEMBER = 0;
	// 绑定平台账号-QQ-S超级会员
	public const int QQ_SUPER_MEMBER = 1;
	// 绑定平台账号-QQ游戏中心
	public const int QQ_GAME_CENTER = 2;
	// 绑定平台账号-微信游戏中心
	public const int WX_GAME_CENTER = 3;
	// 绑定平台账号-iOS游客
	public const int IOS_GUEST = 4;
	// 绑定信息-最大值
	public const int TOTAL_QQ_MEMBER_COUNT = 5;
	// 限时对局模式-金币类型
	public const int REWARD_MODE_COIN = 0;
	// 限时对局模式-钻石类型
	public const int REWARD_MODE_DIAMOND = 1;
	// 限时对局模式-最大值
	public const int REWARD_MODE_TOTAL = 2;
	// 可扭数据类型-未使用
	public const int GACHA_NOUSE = 0;
	// 可扭数据类型-剩余本命-颜色
	public const int GACHA_CUR_SKIN = 1;
	// 可扭数据类型-已装备本命-颜色
	public const int GACHA_EQUIP_SKIN = 2;
	// 可扭数据类型-剩余侧部装扮-颜色
	public const int GACHA_CUR_ACCE = 3;
	// 可扭数据类型-侧部装扮-效果
	public const int GACHA_ACCE_ICON = 4;
	// 可扭数据类型-剩余尾部装扮-颜色
	public const int GACHA_CUR_SWING = 5;
	// 可扭数据类型-尾部装扮-效果
	public const int GACHA_SWING_ICON = 6;
	// 可扭数据类型-剩余头部装扮-颜色
	public const int GACHA_CUR_TAIL = 7;
	// 可扭数据类型-头部装扮-效果
	public const int GACHA_TAIL_ICON = 8;
	// 可扭数据类型-剩余颈部装扮-颜色
	public const int GACHA_CUR_NECK = 9;
	// 可扭数据类型-颈部装扮-效果
	public const int GACHA_NECK_ICON = 10;
	// 可扭数据类型-单抽金币宝箱 已购买次数
	public const int GACHA_1_DRAW_COIN_BOX_BUY_TIMES = 11;
	// 可扭数据类型-多抽金币宝箱 已购买次数
	public const int GACHA_5_DRAW_COIN_BOX_BUY_TIMES = 12;
	// 可扭数据类型-单抽钻石宝箱 已购买次数
	public const int GACHA_1_DRAW_DIAMOND_BOX_BUY_TIMES = 13;
	// 可扭数据类型-多抽钻石宝箱 已购买次数
	public const int GACHA_5_DRAW_DIAMOND_BOX_BUY_TIMES = 14;
	// 可扭数据类型-剩余死亡特效-颜色
	public const int GACHA_CUR_DEAD = 15;
	// 可扭数据类型-死亡特效-效果
	public const int GACHA_DEAD_ICON = 16;
	// 可扭数据类型-剩余头像框-效果
	public const int GACHA_CUR_AVATAR_FRAME = 17;
	// 可扭数据类型-头像框-效果
	public const int GACHA_AVATAR_FRAME_ICON = 18;
	// 可扭数据类型-数量
	public const int GACHA_COUNT = 19;
	// 头像框的来源-未使用
	public const int AFT_NOUSE = 0;
	// 头像框的来源-成就
	public const int AFT_ACHEIVEMENT = 1;
	// 头像框的来源-魅力度
	public const int AFT_CHARM = 2;
	// 头像框的来源-等级
	public const int AFT_GRADE = 3;
	// 头像框的来源-IDIP下发可获得物品类型
	public const int AFT_IDIP = 4;
	// 头像框的来源-数量
	public const int AFT_COUNT = 5;
	// 头像框的持续时长类型-未使用
	public const int AFDT_NOUSE = 0;
	// 头像框的持续时长类型-永久
	public const int AFDT_PERMANENT = 1;
	// 头像框的持续时长类型-本局结束
	public const int AFDT_CUR_SESSION = 2;
	// 头像框的持续时长类型-持续时长(获取或刷新后end_time=获取或刷新的时间+duration)
	public const int AFDT_DURATION = 3;
	// 头像框的持续时长类型-数量
	public const int AFDT_COUNT = 4;
	// LeaderBoard类型-段位经验
	public const int LT_FREE_RANK = 0;
	// LeaderBoard类型-最大击杀蛇
	public const int LT_KILL = 1;
	// LeaderBoard类型-最大存活
	public const int LT_TIME = 2;
	// LeaderBoard类型-组队成绩
	public const int LT_TEAM_RANK = 3;
	// LeaderBoard类型-长度占比
	public const int LT_LENGTH_RATIO = 4;
	// LeaderBoard类型-贡献率
	public const int LT_CONTRIBUTE = 5;
	// LeaderBoard类型-吸血鬼
	public const int LT_KILL_VAMPIRE = 6;
	// LeaderBoard类型-人类转换
	public const int LT_TRANSFER = 7;
	// LeaderBoard类型-人类生存时间
	public const int LT_SURVIVE_TIME = 8;
	// LeaderBoard类型-JS积分
	public const int LT_JS_POINTS = 9;
	// LeaderBoard类型-total
	public const int LT_ALL = 20;
	// 随机道具类型-加速
	public const int SST_Accelerate = 0;
	// 随机道具类型-暂停
	public const int SST_Pause = 1;
	// 随机道具类型-隐身
	public const int SST_Invisiable = 2;
	// 随机道具类型-追踪
	public const int SST_Tracing = 3;
	// 随机道具类型-侦察
	public const int SST_Scout = 4;
	// 随机道具类型-炸弹
	public const int SST_Bomb = 5;
	// 随机道具类型-Count 无效类型
	public const int SST_Count = 6;
	// 对局道具类型-开始
	public const int SET_BEG = 0;
	// 对局道具类型-增加滞留时间
	public const int SET_KeepEnergy = 1;
	// 对局道具类型-增加加速消耗
	public const int SET_RushConsume = 2;
	// 对局道具类型-长身体系数
	public const int SET_GrowRate = 3;
	// 对局道具类型-幽灵状态冷却
	public const int SET_GhostCD = 4;
	// 对局道具类型-长身体系数提升
	public const int SET_GrowBodyRate = 5;
	// 对局道具类型-出生能量
	public const int SET_BronEnergy = 6;
	// 对局道具类型-击杀奖励提升
	public const int SET_KillEnnergy = 7;
	// 对局道具类型-行走-速
	public const int SET_MoveSpeed = 8;
	// 对局道具类型-加速-速
	public const int SET_AccelerateSpeed = 9;
	// 对局道具类型-技能cd
	public const int SET_SnakeSkillCD = 10;
	// 对局道具类型-吃食物范围
	public const int SET_MagnetScope = 11;
	// 对局道具类型-视野半径
	public const int SET_SightScope = 12;
	// 对局道具类型-透明度
	public const int SET_Sneak = 13;
	// 对局道具类型-结束
	public const int SET_END = 14;
	// 对局道具类型-最大值
	public const int SET_MAXCOUNT = 20;
	// 组队邀请回复类型-拒绝
	public const int IRT_Refuse = 0;
	// 组队邀请回复类型-接受
	public const int IRT_Accept = 1;
	// 组队邀请回复类型-忽略
	public const int IRT_Ignore = 2;
	// 聊天框控制-客户端Ghost_xx附加标记的标记后下标位置
	public const int CT_GhostSubscript = 0;
	// 聊天类型-私聊
	public const int CT_Private = 0;
	// 聊天类型-群聊
	public const int CT_Group = 1;
	// 聊天类型-对局
	public const int CT_Battle = 2;
	// 聊天类型-工会
	public const int CT_Guild = 3;
	// 聊天类型-世界
	public const int CT_World = 4;
	// 血条通知类型-马上赢
	public const int BPNT_WinningSoon = 0;
	// 血条通知类型-去赢
	public const int BPNT_GoWinning = 1;
	// 血条通知类型-长度达标
	public const int BPNT_ReachLength = 2;
	// 排行榜类型
	public const int TOPN_ZONE_BEG = 0;
	// 排行榜类型-世界榜
	public const int TOPN_ZONE_AllZone = 1;
	// 排行榜类型
	public const int TOPN_ZONE_END = 2;
	// 排行榜类型
	public const int TOPN_TYPE_BEG = 0;
	// 排行榜类型-段位榜单
	public const int TOPN_TYPE_Grade = 1;
	// 排行榜类型-魅力榜单
	public const int TOPN_TYPE_Fans = 2;
	// 排行榜类型
	public const int TOPN_TYPE_END = 3;
	// 阵营类型
	public const int ZMT_BEG = 0;
	// 阵营类型-人类
	public const int ZMT_Human = 1;
	// 阵营类型-僵尸
	public const int ZMT_Zombie = 2;
	// 阵营类型
	public const int ZMT_END = 3;
	// 阵营角色
	public const int ZMR_BEG = 0;
	// 阵营角色-人类
	public const int ZMR_Human = 1;
	// 阵营角色-人类精英
	public const int ZMR_HumanElite = 2;
	// 阵营角色-僵尸
	public const int ZMR_Zombie = 3;
	// 阵营角色-僵尸精英
	public const int ZMR_ZombieElite = 4;
	// 阵营角色
	public const int ZMR_END = 5;
	// 倒计时类型
	public const int CDT_BEG = 0;
	// 倒计时类型-战斗开始
	public const int CDT_BattleStart = 1;
	// 倒计时类型-战斗结束
	public const int CDT_BattleEnd = 2;
	// 倒计时类型-战斗阶段
	public const int CDT_BattleTerm = 3;
	// 倒计时类型-僵尸到来
	public const int CDT_ZombieComing = 4;
	// 倒计时类型-人类胜利
	public const int CDT_HumanWin = 5;
	// 倒计时类型-僵尸胜利
	public const int CDT_ZombieWin = 6;
	// 倒计时类型
	public const int CDT_END = 7;
	// 公会消息类型-公会聊天
	public const int COT_Chat = 0;
	// 公会消息类型-成员加入
	public const int COT_Add = 1;
	// 公会消息类型-成员被踢
	public const int COT_Delete = 2;
	// 公会消息类型-主动退出
	public const int COT_Quit = 4;
	// 公会消息类型-成员职位变更
	public const int COT_Update = 8;
	// 公会消息类型-公会解散
	public const int COT_Destroy = 16;
	// 公会消息类型-公会更名
	public const int COT_ChangeName = 32;
	// 战绩榜揭晓名次类型-S+S
	public const int BTL_SS = 1;
	// 战绩榜揭晓名次类型-S
	public const int BTL_S = 2;
	// 战绩榜揭晓名次类型-A
	public const int BTL_A = 3;
	// 战绩榜揭晓名次类型-B
	public const int BTL_B = 4;
	// 战绩数据类型-战绩数据-无多余标志
	public const int BPT_Normal = 1;
	// 战绩数据类型-战绩数据-JS相关
	public const int BPT_JS = 2;
	// 商城宝箱类型-无效
	public const int BOXT_Empty = 0;
	// 商城宝箱类型-活跃度宝箱
	public const int BOXT_Liveness = 1;
	// 商城宝箱类型-吸血鬼宝箱
	public const int BOXT_Vampire = 2;
	// 商城宝箱类型-银色宝箱
	public const int BOXT_Time_A = 3;
	// 商城宝箱类型-棕色宝箱
	public const int BOXT_Time_B = 4;
	// 商城宝箱类型-紫色宝箱
	public const int BOXT_Time_C = 5;
	// 商城宝箱类型-绿色宝箱
	public const int BOXT_Time_D = 6;
	// 商城宝箱类型-蓝色宝箱
	public const int BOXT_Time_E = 7;
	// 商城宝箱类型-金币宝箱
	public const int BOXT_Shop_Coin = 8;
	// 商城宝箱类型-钻石宝箱
	public const int BOXT_Shop_Diamond = 9;
	// 商城宝箱类型-对局结算礼包
	public const int BOXT_Battle_End = 10;
	// 商城宝箱类型-扭蛋宝箱
	public const int BOXT_Egg = 11;
	// 商城宝箱类型-热门道具
	public const int BOXT_Shop_HotItem = 12;
	// 商城宝箱类型-优惠钻石宝箱
	public const int BOXT_FavorableDiamondBox = 13;
	// 商城宝箱类型-优惠金币宝箱
	public const int BOXT_FavorableCoinBox = 14;
	// 僵尸模式统计-开始
	public const int ASR_BEG = 0;
	// 僵尸模式吃食物
	public const int ASR_EatMovableFood = 1;
	// 僵尸模式存活
	public const int ASR_HumanLiveTime = 2;
	// 僵尸模式击杀僵尸数
	public const int ASR_HumanKillZombie = 3;
	// 人变精英
	public const int ASR_HumanTransElite = 4;
	// 人成功坚守到最后
	public const int ASR_HumanWin = 5;
	// 僵尸击杀人数
	public const int ASR_ZombieKillHuman = 6;
	// 僵尸击杀总人数
	public const int ASR_ZombieTeamKillHuman = 7;
	// 僵尸模式统计-结束
	public const int ASR_END = 8;
	// -部门成员
	public const int GMT_MEMBER = 0;
	// -部门会长
	public const int GMT_LEADER = 1;
	// -副会长
	public const int GMT_VICE_LEADER = 2;
	// -预备成员
	public const int GMT_SUB = 3;
	// 改变宣言
	public const int GPT_MODIFY_SLOGAN = 0;
	// 邀请
	public const int GPT_INVATE = 1;
	// 加入管理
	public const int GPT_APPLY_LIST_OPEN = 3;
	// 一键招募
	public const int GPT_RECRUIT = 4;
	// 踢人
	public const int GPT_KICK = 5;
	// 转让会长
	public const int GPT_CHANGE_LEADER = 6;
	// 委任副会长
	public const int GPT_APPOINT_VICE_LEADER = 7;
	// 更名公会
	public const int GPT_CHANGE_NAME = 8;
	// 更换公会图标
	public const int GPT_CHANGE_ICON = 9;
	// 公会日志类型-Create
	public const int GLT_CREATE = 0;
	// 公会日志类型-Join
	public const int GLT_JOIN = 1;
	// 公会日志类型-Leave
	public const int GLT_LEAVE = 2;
	// 公会日志类型-Icon
	public const int GLT_ICON = 3;
	// 公会日志类型-Slogan
	public const int GLT_SLOGAN = 4;
	// 公会日志类型-Open
	public const int GLT_OPEN = 5;
	// 公会日志类型-Name
	public const int GLT_NAME = 6;
	// 公会日志类型-Leader
	public const int GLT_LEADER = 7;
	// 公会日志类型-CO-Leader
	public const int GLT_COLEADER = 8;
	// 公会日志类型-Member
	public const int GLT_MEMBER = 9;
	// 公会日志类型-Kick
	public const int GLT_KICK = 10;
	// 公会日志类型-Chg Leader
	public const int GLT_CHGLD = 11;
	// 公会邮件类型-Kick
	public const int GMAIL_KICK = 0;
	// 公会邮件类型-Settle
	public const int GMAIL_SETTLE = 1;
	// 公会邮件类型-Disband
	public const int GMAIL_DISBAND = 2;
	// 红点类型-盒子
	public const int XGPT_Box = 0;
	// 红点类型-组队邀请
	public const int XGPT_TeamBattleInvite = 1;
	// 红点类型-好友
	public const int XGPT_PlatFriends = 2;
	// 红点类型-最大值
	public const int XGPT_Count = 3;
	// 前端功能开启类型-开始
	public const int GFT_BEG = 0;
	// 前端功能开启类型-玩法-极限模式
	public const int GFT_PlayZombieMode = 1;
	// 前端功能开启类型-玩法-两代表组队模式
	public const int GFT_Play2PTeamMode = 2;
	// 前端功能开启类型-创建战队
	public const int GFT_CreateNewGuild = 3;
	// 前端功能开启类型-玩法-5v5模式
	public const int GFT_PlayRoom555Mode = 4;
	// 前端功能开启类型-玩法-牛币场
	public const int GFT_PlayCoinMode = 5;
	// 前端功能开启类型-选区聊天
	public const int GFT_ChatInChannel = 6;
	// 前端功能开启类型-结束
	public const int GFT_END = 7;
	// 积分宝箱领取类型-开始
	public const int OTT_BEG = 0;
	// 积分宝箱领取类型-玩家登录获取
	public const int OTT_LoginTime = 1;
	// 积分宝箱领取类型-每日在线奖励
	public const int OTT_DailyTime = 2;
	// 积分宝箱领取类型-结束
	public const int OTT_END = 3;
	// 送花类型-开始
	public const int FLOWER_TYPE_BEGIN = 0;
	// 送花类型-送1
	public const int FLOWER_TYPE_1 = 1;
	// 送花类型-送9
	public const int FLOWER_TYPE_9 = 2;
	// 送花类型-送99
	public const int FLOWER_TYPE_99 = 3;
	// 送花类型-结束
	public const int FLOWER_TYPE_END = 4;
	// 成就类型-成就系统一级页面第一个成就-分享成就
	public const int Achieve_Share = 1;
	// 成就类型-成就系统一级页面第二个成就-炫耀武器
	public const int Achieve_Show = 2;
	// 成就类型-成就系统一级页面第三个成就-明日之星
	public const int Achieve_StarBuild = 3;
	// 成就类型-成就系统二级页面第一个成就-开车小队-朋友数
	public const int Achieve_CarTeam = 4;
	// 成就类型-成就系统二级页面第二个成就-整车小队-朋友数
	public const int Achieve_JokerCarTeam = 5;
	// 成就类型-成就系统二级页面第三个成就-安全区萌新
	public const int Achieve_GuildCute = 6;
	// 成就类型-成就系统二级页面第四个成就-安全区精英
	public const int Achieve_GuildElite = 7;
	// 成就类型-超级朋友
	public const int Achieve_SuperFriend = 8;
	// 成就类型-小小富翁
	public const int Achieve_MoneyRich = 9;
	// 成就类型-百万富翁
	public const int Achieve_BigRicher = 10;
	// 成就类型-箱子猎人
	public const int Achieve_BoxHunter = 11;
	// 成就类型-时装控
	public const int Achieve_Closet = 12;
	// 成就类型-装壅中
	public const int Achieve_HighCold = 13;
	// 成就类型-MVP
	public const int Achieve_MVP = 14;
	// 成就类型-赛车之神
	public const int Achieve_CarGod = 15;
	// 成就类型-飞一样的感觉
	public const int Achieve_Speed = 16;
	// 成就类型-爱情
	public const int Achieve_LoveMe = 17;
	// 成就类型-one more时
	public const int Achieve_DoubleSnake = 18;
	// 成就类型-孤独英雄
	public const int Achieve_LonelyHero = 19;
	// 成就类型-男团/女团
	public const int Achieve_BestTeamer = 20;
	// 成就类型-求获胜battle
	public const int Achieve_GodRoad = 21;
	// 成就类型-猎豹车神就是我
	public const int Achieve_LongestKing = 22;
	// 成就类型-萌新骗子
	public const int Achieve_TeamStar = 23;
	// 成就类型-你已被锁定
	public const int Achieve_OneFamous = 24;
	// 成就类型-老司机上车
	public const int Achieve_OldDriver = 25;
	// 成就类型-亲朋邀请
	public const int Achieve_CallFriends = 26;
	// 成就类型-QQ空间
	public const int Achieve_QQZone = 27;
	// 成就类型-黄金法拉利
	public const int Achieve_GoldSail = 28;
	// 成就类型-老少求车
	public const int Achieve_OlderMeetOlder = 29;
	// 成就类型-箱子魔术师
	public const int Achieve_BoxCollect = 30;
	// 成就类型-老司机上车2
	public const int Achieve_OldDriver2 = 31;
	// 成就类型-结party
	public const int Achieve_ByTeamer = 32;
	// 成就类型-要命的气息
	public const int Achieve_GhostEarl = 33;
	// 成就类型-屌丝逆袭
	public const int Achieve_EscapeLive = 34;
	// 成就类型-一杆进沙
	public const int Achieve_NightVisitGhost = 35;
	// 成就类型-真香
	public const int Achieve_Charming = 36;
	// 成就类型-神龙摆尾
	public const int Achieve_HandRoseSmell = 37;
	// 成就类型-武器精通-开发
	public const int Achieve_GuildAngle = 38;
	// 成就类型-武器精通-准心
	public const int Achieve_GuildPopular = 39;
	// 月卡购买方式-天
	public const int MAC_DAY = 1;
	// 月卡购买方式-充值
	public const int MAC_PAY = 2;
	// PieceBox池子类型-宝箱金币奖励
	public const int PBT_BoxCoinBonus = 0;
	// PieceBox池子类型-签到金币奖励
	public const int PBT_SignCoinBonus = 1;
	// PieceBox池子类型-签到钻石奖励
	public const int PBT_SignDiamondBonus = 2;
	// PieceBox池子类型-数量
	public const int PBT_Count = 3;
	// PieceBox池子类型-最大值
	public const int PBT_Max = 8;
	// PieceBox权重类型
	public const int BRT_BEG = 0;
	// PieceBox权重类型-权重
	public const int BRT_Weight = 1;
	// PieceBox权重类型-概率
	public const int BRT_Probability = 2;
	// PieceBox权重类型-结束
	public const int BRT_END = 3;
	// 商城宝箱类型
	public const int SBT_BEG = 0;
	// 商城宝箱类型
	public const int SBT_DiamondBox = 1;
	// 商城宝箱类型
	public const int SBT_ActiveBox = 2;
	// 商城宝箱类型
	public const int SBT_HotItemBox = 3;
	// 商城宝箱类型
	public const int SBT_CoinBox = 4;
	// 商城宝箱类型
	public const int SBT_FavorableDiamondBox = 5;
	// 商城宝箱类型
	public const int SBT_FavorableCoinBox = 6;
	// 商城宝箱类型
	public const int SBT_END = 7;
	// 商城宝箱展示类型
	public const int SBPT_SingleDraw = 0;
	// 商城宝箱展示类型
	public const int SBPT_MultiDraw = 1;
	// 商城宝箱展示类型
	public const int SBPT_END = 2;
	// 活动盲盒概率表类型-总概率组
	public const int ABPT_Total = 0;
	// 活动盲盒概率表类型-单日概率组
	public const int ABPT_Daily = 1;
	// 弹窗类型-开始
	public const int PNT_BEG = 0;
	// 弹窗类型-荣耀等级成长进度
	public const int PNT_AchieveLevel = 1;
	// 弹窗类型-段位成长进度
	public const int PNT_AchieveGrade = 2;
	// 弹窗类型-盒子获得低价值奖励
	public const int PNT_GetItemInBox = 3;
	// 弹窗类型-成就达成
	public const int PNT_GetAchievement = 4;
	// 弹窗类型-结束
	public const int PNT_END = 5;
	// 文本类型-开始
	public const int TTT_BEG = 0;
	// 文本类型-玩家名字
	public const int TTT_PlayerName = 1;
	// 文本类型-结束
	public const int TTT_END = 2;
	// 商品标签类型-开始
	public const int SGT_BEG = 0;
	// 商品标签类型-限时
	public const int SGT_LimitTime = 1;
	// 商品标签类型-折扣
	public const int SGT_Discount = 2;
	// 商品标签类型-新品
	public const int SGT_New = 3;
	// 商品标签类型-热卖
	public const int SGT_Hot = 4;
	// 商品标签类型-结束
	public const int SGT_END = 5;
	// 商品特殊功能类型-开始
	public const int SGSP_BEG = 0;
	// 商品特殊功能类型-去衣橱
	public const int SGSP_Wardrobe = 1;
	// 商品特殊功能类型-跳转商店
	public const int SGSP_Shop = 2;
	// 商品特殊功能类型-商店和衣橱隐藏
	public const int SGSP_Hide = 3;
	// 商品特殊功能类型-可获取门票
	public const int SGSP_DiamondToTicket = 4;
	// 商品特殊功能类型-可兑换积分
	public const int SGSP_PointToPoint = 5;
	// 商品特殊功能类型-购买获得喇叭
	public const int SGSP_DiamondToSpeaker = 6;
	// 商品特殊功能类型-结束
	public const int SGSP_END = 7;
	// 私聊类型-聊天内容
	public const int PRT_ChatContent = 0;
	// 私聊类型-玩家头像
	public const int PRT_PlayerImage = 1;
	// 图形渲染质量-自动
	public const int DGT_Auto = 0;
	// 图形渲染质量-低
	public const int DGT_Low = 1;
	// 图形渲染质量-中
	public const int DGT_Medium = 2;
	// 图形渲染质量-高
	public const int DGT_High = 3;
	// 对局武器类型-镰刀
	public const int BAT_SICKLE = 0;
	// 对局武器类型-宝剑
	public const int BAT_SWORD = 1;
	// Boss类型-NotBoss
	public const int ABT_NotBoss = 0;
	// Boss类型-RedBoss
	public const int ABT_RedBoss = 1;
	// Boss类型-BlueBoss
	public const int ABT_BlueBoss = 2;
	// 商店销售类型-默认类型
	public const int ST_Default = 0;
	// 商店销售类型-热销
	public const int ST_HotProduct = 1;
	// 商店销售类型-装饰
	public const int ST_SkinAdorn = 2;
	// 商店销售类型-钻石兑换门票
	public const int ST_DiamondToTicket = 3;
	// 商店销售类型-积分兑换积分
	public const int ST_PointToPoint = 4;
	// 商店销售类型-钻石兑换喇叭
	public const int ST_DiamondToSpeaker = 5;
	// 商店销售类型-对局道具
	public const int ST_BattleItem = 6;
	// 游戏性别类型-空
	public const int GSD_Null = 0;
	// 发放奖励类型-空
	public const int PLT_Null = 0;
	// 发放奖励类型-活动结束次日
	public const int PLT_Day = 1;
	// 发放奖励类型-永久
	public const int PLT_Permanent = 2;
	public static readonly int CLASS_ID = 94;
	/// <summary>
	/// Returns the fixed tag 94 for every instance; it must stay distinct from the tags of other
	/// TDR types, or lookups by class id would mix them up.
	/// </summary>
	public override int getClassId() {
		return CLASS_ID;
	}
	/// <summary>
	/// Nothing to release, because the type holds only constants and no instance state.
	/// </summary>
	protected override void onRelease() {
	}
	/// <summary>
	/// Nothing to reset when an instance is taken into use, for the same reason; this and onRelease
	/// exist only to satisfy the WTdrObject overrides.
	/// </summary>
	protected override void onUse() {
	}
}
}
