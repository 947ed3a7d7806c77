/*
 * Names the integer codes of the Protocol namespace: activity and reset kinds, score and
 * currency-change reasons, battle modes and countdowns, client switches and behaviours, GM
 * commands, guild operations, error codes and notification audiences. There are no methods; each
 * enum is only a set of numbers, and most members take their value from their position, counting
 * on from 0 or from the last explicit value before them. Several enums bracket their real members
 * with sentinels (BEG/END, NOUSE/COUNT, Null), so range checks and array sizes follow from where
 * those sit. Explicit anchors elsewhere leave gaps and fix values regardless of order, so where a
 * member is inserted decides which later numbers move.
 */
namespace Protocol
{
    public enum ActivityResetType
    {
        ActivityReset_Null,
        ActivityReset_Day,
        ActivityReset_Week,
        ActivityReset_Month,
        ActivityReset_Reason,

    }
    /// <summary>
    /// Values are positional, from Activity_Null at 0 to Activity_ExchangeItem at 14; a kind
    /// inserted anywhere but the end renumbers every kind after it.
    /// </summary>
    public enum ActivityType
    {
        Activity_Null,
        Activity_ItemConsume,
        Activity_ItemGet,
        Activity_TimePeriod,
        Activity_Achieve,
        Activity_AddupSign,
        Activity_NextDayLogin,
        Activity_GiftExchange,
        Activity_InDate,
        Activity_Daily,
        Activity_Egg,
        Activity_NewPlayerCarnival,
        Activity_NewPlayerSignUp,
        Activity_FirstTopUp,
        Activity_ExchangeItem,
    }
    /// <summary>
    /// ASR_BEG (0) and ASR_END (8) bracket the seven reasons 1 to 7, so a check of BEG &lt; r &lt;
    /// END accepts exactly those; a reason added before ASR_END moves END to 9 with it.
    /// </summary>
    public enum AddScoreReason
    {
        ASR_BEG,
        // 吃可移动的食物
        ASR_EatMovableFood,
        // 人类存活时间
        ASR_HumanLiveTime,
        // 人类杀掉僵尸
        ASR_HumanKillZombie,
        // 存活成为代理人得分
        ASR_HumanTransElite,
        ASR_HumanWin,
        // 僵尸杀死人类
        ASR_ZombieKillHuman,
        ASR_ZombieTeamKillHuman,
        ASR_END,

    }
    /// <summary>
    /// ACS_Default is 0, so an unset field of this type reads as the default rather than as a
    /// choice; Allow is 1 and NotAllow 2.
    /// </summary>
    public enum AdvertisingConsentStatus
    {
        ACS_Default,
        ACS_Allow,
        ACS_NotAllow,

    }
    /// <summary>
    /// AT_BEG (0) and AT_END (17) bracket the sixteen attribute kinds, AT_Money at 1 through
    /// AT_BattleItem at 16.
    /// </summary>
    public enum AttrType
    {
        AT_BEG,
        /// <summary>
        /// 金币
        /// </summary>
        AT_Money,
        AT_Skin,
        /// <summary>
        /// 皮肤碎片
        /// </summary>
        AT_SkinSlice,
        AT_Gacha,
        AT_ShopGoods,
        AT_Grade,
        /// <summary>
        /// 礼包
        /// </summary>
        AT_Gift,
        AT_ActItem,
        AT_Adorn,
        AT_Slice,
        AT_Level,
        AT_ShopRedPoint,
        AT_AchievementLevel,
        AT_AvatarFrame,
        AT_Package,
        AT_BattleItem,
        AT_END,
    }
    /// <summary>
    /// AFDT_COUNT is 4, the number of members before it including AFDT_NOUSE at 0, so a table
    /// indexed by this enum needs four slots.
    /// </summary>
    public enum AvatarFrameDurationType
    {
        AFDT_NOUSE,
        AFDT_PERMANENT,
        AFDT_CUR_SESSION,
        AFDT_DURATION,
        AFDT_COUNT,

    }
    /// <summary>
    /// As with the duration type, AFT_NOUSE is 0 and AFT_COUNT, at 5, counts every member before
    /// it.
    /// </summary>
    public enum AvatarFrameUnlockType
    {
        AFT_NOUSE,
        AFT_ACHEIVEMENT,
        AFT_CHARM,
        AFT_GRADE,
        AFT_IDIP,
        AFT_COUNT,

    }
    /// <summary>
    /// BRT_COUNT is 6, one past BRT_GRADE; BRT_ALL is pinned at 99, outside 0 to COUNT, so a loop
    /// from BRT_BEGIN to below BRT_COUNT never reaches it.
    /// </summary>
    public enum BanRankType
    {
        BRT_BEGIN,
        BRT_LENGTH,
        BRT_KILL,
        BRT_CHAMP,
        BRT_MVP,
        BRT_GRADE,
        BRT_COUNT,
        BRT_ALL = 99,

    }
    /// <summary>
    /// BINF_Count is 2, the number of audiences before it.
    /// </summary>
    public enum BattleInfoNotifyFlag
    {
        /// <summary>
        /// 通知当前对局所有人
        /// </summary>
        BINF_All,
        /// <summary>
        /// 通知当前对局所有人的同队玩家
        /// </summary>
        BINF_Team,
        BINF_Count,
        
    }
    /// <summary>
    /// Levels run from BTL_SS at 1 to BTL_B at 4; 0 is no member, so a zeroed field of this type
    /// matches none of them.
    /// </summary>
    public enum BattleLevel
    {
        BTL_SS = 1,
        BTL_S,
        BTL_A,
        BTL_B,

    }
    public enum BattleMode
    {
        BM_Normal,
        BM_Team,
        BM_PVE,
        BM_Room555,
        BM_Zombie,
        BM_Team2P,
        //#3854015 禁用老版本，GM_RewardMode模式是非直播房间，GM_Room555模式是直播房间
        BM_RewardMode,
        BM_Grade555,
        BM_LockStepTeam,
        BM_LockStepNormal,
        /// <summary>
        /// BM_Count is 10, one past BM_LockStepNormal (9); five modes added before it bring it to
        /// 15, and a sixth makes it equal BM_MaxCnt.
        /// </summary>
        BM_Count,
        /// <summary>
        /// Pinned at 16, leaving 11 to 15 unnamed; BM_Human and BM_BattleEnd count on from here as
        /// 17 and 18, so modes added before BM_Count do not move them.
        /// </summary>
        BM_MaxCnt = 16,
        /// <summary>
        /// Countdown kinds beside the modes (ZombieManager): the humans' and the zombies' win.
        /// </summary>
        BM_Human,
        BM_BattleEnd,

    }
    public enum BattleProcessNtfType
    {
        BPNT_WinningSoon,
        BPNT_GoWinning,
        /// <summary>
        /// 宠物体长达到额外奖励长度
        /// </summary>
        BPNT_ReachLength,

    }
    public enum BossAttackType
    {
        BAT_SICKLE,
        BAT_SWORD,

    }
    /// <summary>
    /// Starts at 1, so BPT_Normal is 1 and BPT_JS 2, and 0 is unnamed.
    /// </summary>
    public enum BoxPointsType
    {
        /// <summary>
        /// 普通类别宝箱积分
        /// </summary>
        BPT_Normal = 1,
        /// <summary>
        /// 精选类别宝箱积分
        /// </summary>
        BPT_JS,

    }
    /// <summary>
    /// BRT_BEG (0) and BRT_END (3) bracket the two draw methods, 1 and 2. BanRankType uses the same
    /// BRT_ prefix; C# scopes members to their enum, so uses are told apart only by the enum name.
    /// </summary>
    public enum BoxRandType
    {
        BRT_BEG,
        /// <summary>
        /// 权重
        /// </summary>
        BRT_Weight,
        /// <summary>
        /// 独立随机
        /// </summary>
        BRT_Probability,
        BRT_END,

    }
    /// <summary>
    /// BOXT_Empty is 0; the five timed kinds A to E are consecutive, 3 to 7.
    /// </summary>
    public enum BoxType
    {
        BOXT_Empty,
        BOXT_Liveness,
        BOXT_Vampire,
        BOXT_Time_A,
        BOXT_Time_B,
        BOXT_Time_C,
        BOXT_Time_D,
        BOXT_Time_E,
        BOXT_Shop_Coin,
        BOXT_Shop_Diamond,
        BOXT_Battle_End,
        BOXT_Egg,
        BOXT_Shop_HotItem,
        BOXT_FavorableDiamondBox,
        BOXT_FavorableCoinBox,

    }
    /// <summary>
    /// CT_DEL is 0, CT_ADD 1, CT_SET 2. ChatType and ControlType also use CT_, so CT_DEL,
    /// ChatType.CT_Private and ControlType.CT_GhostSubscript are all 0, and only the enum type
    /// tells them apart.
    /// </summary>
    public enum ChangeType
    {
        CT_DEL,
        CT_ADD,
        CT_SET,

    }
    /// <summary>
    /// From COT_Add on each value is a distinct single bit (1, 2, 4, 8, 16, 32), so a combination
    /// such as COT_Add | COT_Quit, 5, splits back into its parts; COT_Chat is 0, holds no bit and
    /// cannot be found with a mask. Without a Flags attribute, ToString of a combined value prints
    /// the bare number.
    /// </summary>
    public enum ChatOpType
    {
        COT_Chat,
        COT_Add,
        COT_Delete,
        COT_Quit = 4,
        COT_Update = 8,
        COT_Destroy = 16,
        COT_ChangeName = 32,
    }
    /// <summary>
    /// Positional, CT_Private at 0 to CT_World at 4.
    /// </summary>
    public enum ChatType
    {
        CT_Private,
        CT_Group,
        CT_Battle,
        CT_Guild,
        CT_World,
    }
    public enum ChatUserDataType
    {
        CUDT_GUILD,
    }
    /// <summary>
    /// BEHAVE_NULL is 0 while BEHAVE_DEFAULT is 7, so a zeroed value reads as NULL, not as DEFAULT;
    /// the rest are positional up to BEHAVE_EXIT at 8.
    /// </summary>
    public enum ClientBehave
    {
        BEHAVE_NULL,
        BEHAVE_RECONNECT,
        BEHAVE_RELOGIN,
        BEHAVE_REAUTH,
        BEHAVE_RETUENMAINFRAME,
        BEHAVE_RETUENLOGINFRAME,
        BEHAVE_QUITGAME,
        BEHAVE_DEFAULT,
        BEHAVE_EXIT,

    }
    /// <summary>
    /// Keys alternate by platform: even values 0, 2 and 4 are the iOS keys and each Android key for
    /// the same setting is the iOS key plus one.
    /// </summary>
    public enum ClientConfKey
    {
        CLIENT_CONF_IOS_FORCE_UPDATE,
        CLIENT_CONF_ANDROID_FORCE_UPDATE,
        CLIENT_CONF_IOS_UNFORCE_UPDATE,
        CLIENT_CONF_ANDROID_UNFORCE_UPDATE,
        CLIENT_CONF_IOS_FORCE_REVERT_RESOURCE,
        CLIENT_CONF_ANDROID_FORCE_REVERT_RESOURCE,

    }
    /// <summary>
    /// CLT_COUNT is pinned at 9 though only three members precede it; 3 to 8 are unnamed, so COUNT
    /// is an upper bound, not the number of languages.
    /// </summary>
    public enum ClientLanguageType
    {
        CLT_None,
        CLT_zh_CN,
        CLT_en_US,
        CLT_COUNT = 9,
    }
    /// <summary>
    /// Every switch is positional, from CST_TeamMode at 0 to CST_AdvertisingConsent at 50
    /// (CST_ZombieMode is 9, CST_PriorityTag 31); inserting or removing one shifts all later
    /// values, so new switches belong at the end.
    /// </summary>
    public enum ClientSwitchType
    {
        /// <summary>
        /// 是否开放组队，和当前选择模式双重作用
        /// </summary>
        CST_TeamMode,
        /// <summary>
        /// 活动公告
        /// </summary>
        CST_Active,
        /// <summary>
        /// 登录提醒
        /// </summary>
        CST_Tips,
        CST_GMCmdEnable,
        //问卷链接
        CST_Questionnaire,
        //前端设备auto档位使用的值
        CST_BattleQuality,
        CST_VisionParam,
        //邮件
        CST_News,
        //国旗开关
        CST_NationFlag,
        CST_ZombieMode,
        CST_ZombieModePreview,
        CST_KeyValueSwitch,
        CST_AutoReborn,
        CST_DefaultSkinStyle,
        CST_ZombieModeMoveFoodStyle,
        CST_CameraFarClipPlane,
        CST_SnakeBodyNodeMode,
        CST_Team2PMode,
        CST_LiveGamePlay,
        CST_ButtonSwitch,
        CST_Recommend,
        CST_OpenGradeHistoryRank,
        CST_RecommandURLQQ,
        CST_RecommandURLWX,
        CST_BattleProfiler,
        CST_FirstTimePlayMode,
        CST_BoxFullPopTips,
        //节日友尽url
        CST_FestivalMoveFoodURL,
        //粉丝墙开关
        CST_PictureWallOpen,
        //难易度相关开关
        CST_TutorialLevel,
        CST_TutorialWeight,
        //特权标识
        CST_PriorityTag,
        //神秘商店功能
        CST_SecretShopOpen,
        CST_MCardPayUIOpen,
        CST_MCardActUIOpen,
        //个人信息标识
        CST_ProfileFlag,
        CST_FirstDepositEntry,
        CST_MonthlyCardEntry,
        CST_PriorityEntry,
        CST_SkinUpgradeEntry,
        CST_MiniGameEntry,
        //碎片兑换入口配置开关
        CST_PieceExchangeEntry,
        //跳转到官网的用户协议和隐私政策地址
        CST_PrivacyPolicyNotice,
        CST_PrivacyPolicyVersion,
        CST_LoginPopLevel,
        CST_LoginPopExp,
        CST_BindFacebookDiamond,
        CST_ParentNotify,
        CST_PrivacyTermNotice,
        CST_PrivacyTermVersion,
        /// <summary>
        /// 个性化广告授权开关
        /// </summary>
        CST_AdvertisingConsent,
    }
    public enum ControlType
    {
        CT_GhostSubscript,
    }
    /// <summary>
    /// CDT_BEG (0) and CDT_END (7) bracket six countdown kinds; CDT_HumanWin is 5 and CDT_ZombieWin
    /// 6.
    /// </summary>
    public enum CountingDownType
    {
        CDT_BEG,
        /// <summary>
        /// 添加对局倒计时
        /// </summary>
        CDT_BattleStart,
        CDT_BattleEnd,
        CDT_BattleTerm,
        /// <summary>
        /// 僵尸即将来袭
        /// </summary>
        CDT_ZombieComing,
        /// <summary>
        /// 人类胜利
        /// </summary>
        CDT_HumanWin,
        /// <summary>
        /// 僵尸胜利
        /// </summary>
        CDT_ZombieWin,
        CDT_END,
    }
    /// <summary>
    /// DGT_Auto is 0, so a zeroed field selects the automatic grade; the fixed grades rise from Low
    /// at 1 to High at 3.
    /// </summary>
    public enum DeviceGradeType
    {
        DGT_Auto,
        DGT_Low,
        DGT_Medium,
        DGT_High,

    }
    public enum EggHelpType
    {
        EGG_HELP_PLATFORM,
        EGG_HELP_GUILD,
        EGG_HELP_GAMEFRIEND,

    }
    /// <summary>
    /// What the client does on a kick-off notice (GSKickOffNtf.ErrorAction). 0, the field's
    /// default, is none of these. KickOffBehave reads the same field as a ClientBehave: the kick
    /// window's logout is its return to the login frame (5), its quit the quit (6).
    /// </summary>
    public enum ErrorAction
    {
        EA_RECONNECT_FRAME = 1,
        EA_RECONNECT_SCENE,
        EA_RECONNECT_BATTLE,
        /// <summary>
        /// Pinned after EA_RECONNECT_BATTLE at 3, so 4 is no action here; EA_KICK_WINDOW_QUIT_GAME
        /// follows as 6.
        /// </summary>
        EA_KICK_WINDOW_LOGOUT = 5,
        EA_KICK_WINDOW_QUIT_GAME,

    }
    /// <summary>
    /// The numbers in the names are not the values: FLOWER_TYPE_1 is 1, FLOWER_TYPE_9 is 2 and
    /// FLOWER_TYPE_99 is 3, between BEGIN at 0 and END at 4.
    /// </summary>
    public enum FlowerType
    {
        FLOWER_TYPE_BEGIN,
        FLOWER_TYPE_1,
        FLOWER_TYPE_9,
        FLOWER_TYPE_99,
        FLOWER_TYPE_END,
    }
    public enum FollowButton
    {
        FB_Hidden,
        FB_Disable,
        FB_Enable,

    }
    public enum FollowState
    {
        FoSNone,
        FoSYou,
        FoSMe,
        FoSEaOth,

    }
    /// <summary>
    /// FT_Count is 8, one past FT_Sickle at 7.
    /// </summary>
    public enum FoodType
    {
        FT_Basic,
        FT_Growing,
        FT_Movable,
        /// <summary>
        /// 加速后留下的食物
        /// </summary>
        FT_AfterAcc,
        FT_AfterDead,
        FT_TracingSkill,
        FT_Bomb,
        FT_Sickle,
        FT_Count,

    }
    /// <summary>
    /// All four values are explicit, so reordering members leaves them unchanged; ForceGuideEnd at
    /// 3 is the first value past the guide kinds.
    /// </summary>
    public enum ForceGuideInfoType
    {
        ForceGuideNull = 0,
        ForceGuideNormal = 1,
        ForceGuideTeam = 2,
        ForceGuideEnd = 3,

    }
    /// <summary>
    /// The first block counts on from GM_CLEARRANK at 1 to GM_TPAYTEST at 22; the second restarts
    /// at 101 and reaches GM_CLEARALLRANK at 108.
    /// </summary>
    public enum GMCmd
    {
        /// <summary>
        /// 清除段位分
        /// </summary>
        GM_CLEARRANK = 1,
        /// <summary>
        /// 设置时间偏移
        /// </summary>
        GM_SETTIMEOFFSET,
        GM_DELETEPLAYER,
        GM_ADDGAMEMONEY,
        GM_ADDSKIN,
        GM_ADDSKINSLICE,
        /// <summary>
        /// 四秒后开始游戏
        /// </summary>
        GM_BATTLE,
        GM_SETSIGNDAY,
        GM_ADDGRADE,
        GM_RESETRECCODE,
        GM_ADDADORN,
        GM_ADDSLICE,
        GM_SENDITEM,
        GM_HELP,
        GM_ADDEXP,
        GM_GETALL,
        GM_ACHIEVEMENT,
        GM_SENDFLOWER,
        GM_SENDFLOWER_GENERATE,
        GM_ALL_IMAG_VALID,
        GM_FLOWER_DATA,
        GM_TPAYTEST,
        GM_TESTBOXDROP = 101,
        GM_ADDMC, // GM发送月卡
        GM_ADDMGA, // GM增加商店minigame物品
        GM_ADDGA, // GM增加商店活动物品
        GM_SETACTIVITYSTATUS, // GM设置活动状态
        GM_CLEARPURCHASELIMIT, // GM清除道具购买限制
        GM_CLEARALLGUILDWISH, // 清除公会所有许愿
        GM_CLEARALLRANK, // 清所有排行榜数据
        /// <summary>
        /// The count from 101 would also reach 109; a command inserted between GM_TESTBOXDROP and
        /// here pushes GM_CLEARALLRANK to 109 as well, a duplicate C# accepts without error.
        /// </summary>
        GM_GETGSTR = 109, // 获取GS启动参数
        /// <summary>
        /// Pinned at 700, apart from both blocks.
        /// </summary>
        GM_OTHER = 700, // 其他GM,不同角色有不同定义
    }
    public enum GachaConfKey
    {
        Gacha_MaxChangeNameTimes,
        Gacha_GuildLockTime,
        Gacha_GuildSkin,
        Gacha_ChangeNameInterval,
        Gacha_ChangeNameBasePrice,
        Gacha_ChangeNameAddPrice,
        Gacha_CDReduceTimePerDay,
        Gacha_RewardModeBattleTime,
        Gacha_RewardModeBattleExtTime,

    }
    /// <summary>
    /// Each current item sits on an odd value and its icon on the next even one: 3/4, 5/6, 7/8,
    /// 9/10, then 15/16 and 17/18 below.
    /// </summary>
    public enum GachaType
    {
        /// <summary>
        /// 无
        /// </summary>
        GACHA_NOUSE = 0,
        /// <summary>
        /// 当前蛇皮肤
        /// </summary>
        GACHA_CUR_SKIN = 1,
        /// <summary>
        /// 佩戴中的蛇皮肤
        /// </summary>
        GACHA_EQUIP_SKIN = 2,
        /// <summary>
        /// 当前蛇帽子 
        /// </summary>
        GACHA_CUR_ACCE = 3,
        /// <summary>
        /// 帽子图标
        /// </summary>
        GACHA_ACCE_ICON = 4,
        /// <summary>
        /// 当前蛇翅膀
        /// </summary>
        GACHA_CUR_SWING = 5,
        /// <summary>
        /// 翅膀图标
        /// </summary>
        GACHA_SWING_ICON = 6,
        /// <summary>
        /// 当前蛇尾迹
        /// </summary>
        GACHA_CUR_TAIL = 7,
        /// <summary>
        /// 尾迹图标
        /// </summary>
        GACHA_TAIL_ICON = 8,
        /// <summary>
        /// 当前蛇坐骑id
        /// </summary>
        GACHA_CUR_NECK = 9,
        /// <summary>
        /// 坐骑图标
        /// </summary>
        GACHA_NECK_ICON = 10,
        /// <summary>
        /// Counts on from the explicit 10: the four buy-times counters are 11 to 14, GACHA_CUR_DEAD
        /// 15 and GACHA_COUNT 19.
        /// </summary>
        GACHA_1_DRAW_COIN_BOX_BUY_TIMES,
        GACHA_5_DRAW_COIN_BOX_BUY_TIMES,
        GACHA_1_DRAW_DIAMOND_BOX_BUY_TIMES,
        GACHA_5_DRAW_DIAMOND_BOX_BUY_TIMES,
        /// <summary>
        /// 亡灵
        /// </summary>
        GACHA_CUR_DEAD,
        /// <summary>
        /// 亡灵图标
        /// </summary>
        GACHA_DEAD_ICON,
        /// <summary>
        /// 当前头像框
        /// </summary>
        GACHA_CUR_AVATAR_FRAME,
        /// <summary>
        /// 头像框定义 类型
        /// </summary>
        GACHA_AVATAR_FRAME_ICON,
        GACHA_COUNT,

    }
    /// <summary>
    /// Every value is explicit and sparse (1 to 40, 1001 to 1009, 6000), so member order does not
    /// matter, but a new one needs an unused number because duplicates compile.
    /// </summary>
    public enum GameCenterId
    {
        GC_Grade = 1,
        GC_Money = 2,
        GC_Score = 3,
        GC_Latest_LoginTime = 8,
        GC_PlatForm = 12,
        GC_GameMode = 13,
        GC_RegTime = 25,
        GC_WorldID = 26,
        GC_SvrID = 27,
        GC_RoleID = 28,
        GC_RoleName = 29,
        GC_BattleId = 40,
        GC_SnakeLength = 1001,
        GC_KillCnt = 1002,
        GC_Ranking = 1003,
        GC_MaxLenCurRound = 1004,
        GC_ResultCurRound = 1005,
        GC_GradeName = 1006,
        GC_TopUpAmount = 1007,
        GC_JoinBattleMode = 1008,
        GC_DeadCnt = 1009,
        GC_OnlineTime = 6000,

    }
    /// <summary>
    /// Positional from 0 with two pinned jumps; GCR_ShareAward is 14.
    /// </summary>
    public enum GameChangeReason
    {
        GCR_Unknown,
        GCR_UseGMCommand,
        GCR_UserRegister,
        GCR_SignActivity,
        GCR_ChangeSkin,
        GCR_CoinPurchase,
        GCR_ComposeSkin,
        GCR_SkinLevelUp,
        GCR_SkinPuchase,
        GCR_SpeakInBattle,
        GCR_SkinExpire,
        GCR_MailAttachment,
        GCR_BoxAward,
        GCR_ReceiveMail,
        GCR_ShareAward,
        /// <summary>
        /// Pinned at 16, leaving 15 unnamed; counting on gives GCR_Activity 19 and
        /// GCR_HotItemBoxExtraAward 72.
        /// </summary>
        GCR_BattleEnd = 16,
        GCR_SessionEnd,
        GCR_BattleTerm,
        /// <summary>
        /// 活动奖励
        /// </summary>
        GCR_Activity,
        /// <summary>
        /// idip增加物品
        /// </summary>
        GCR_IdipAddItem,
        /// <summary>
        /// idip删除物品
        /// </summary>
        GCR_IdipDelItem,
        /// <summary>
        /// 物品替换
        /// </summary>
        GCR_ItemReplace,
        GCR_ShopPurchase,
        /// <summary>
        /// 推荐好友奖励
        /// </summary>
        GCR_RecommendAwards,
        /// <summary>
        /// 开启礼包获取奖励
        /// </summary>
        GCR_OpenGift,
        GCR_ItemExchange,
        GCR_GiftItemLimit,
        GCR_GiftCritOpen,
        /// <summary>
        /// 礼包购买
        /// </summary>
        GCR_GiftPurchase,
        GCR_AchivementAwards,
        GCR_TimeExpire,
        GCR_ChangeAdorn,
        GCR_AdornExpired,
        /// <summary>
        /// 对局结算报箱
        /// </summary>
        GCR_SpeedUpBox,
        GCR_BuyShopBox,
        GCR_CoinRewards,
        /// <summary>
        /// 金币炸弹翅膀合成
        /// </summary>
        GCR_ShopOPSwingCompond,
        /// <summary>
        /// 金币炸弹翅膀购买
        /// </summary>
        GCR_ShopOPSwingPurchase,
        /// <summary>
        /// 金币炸弹坐骑合成
        /// </summary>
        GCR_ShopOPNeckCompond,
        /// <summary>
        /// 金币炸弹坐骑购买
        /// </summary>
        GCR_ShopOPNeckPurchase,
        /// <summary>
        /// 金币炸弹尾迹合成
        /// </summary>
        GCR_ShopOPTailCompond,
        /// <summary>
        /// 金币炸弹尾迹购买
        /// </summary>
        GCR_ShopOPTailPurchase,
        /// <summary>
        /// 金币炸弹帽子合成
        /// </summary>
        GCR_ShopOPAcceCompond,
        /// <summary>
        /// 金币炸弹帽子购买
        /// </summary>
        GCR_ShopOPAccePurchase,
        GCR_ChangeNickName,
        GCR_BoxBuyTimesDailyReset,
        GCR_IncreaseBoxBuyTimes,
        GCR_GuildAct,
        /// <summary>
        /// 对局升级奖励
        /// </summary>
        GCR_LevelBonus,
        GCR_MultiBuyShopBox,
        GCR_ForceGuideAwards,
        GCR_FollowFriends,
        /// <summary>
        /// 点击砸蛋
        /// </summary>
        GCR_EggClick,
        /// <summary>
        /// 赛事消耗
        /// </summary>
        GCR_RewardModeConsumption,
        /// <summary>
        /// 赛事奖励
        /// </summary>
        GCR_RewardModeReward,
        /// <summary>
        /// 赛季结算段位奖励
        /// </summary>
        GCR_NewGradeReward,
        /// <summary>
        /// 赠送花朵
        /// </summary>
        GCR_FlowerSendConsumption,
        /// <summary>
        /// 死亡宝箱
        /// </summary>
        GCR_ShopOpDeadCompond,
        GCR_ShopOpDeadPurchase,
        GCR_ChangeAvatarFrame,
        GCR_AvatarFrameExpire,
        GCR_AvatarFrameUnlock,
        GCR_SecretShopPurchase,
        GCR_SecretShopRefresh,
        GCR_SignupPriorityBonus,
        GCR_UpdatePoints,
        GCR_MonthlyCardDA, 
        GCR_MonthlyCardPA, 
        /// <summary>
        /// 特惠钻石宝箱
        /// </summary>
        GCR_ExchangeDiamondForDrawBox, 
        /// <summary>
        /// 普通热门道具宝箱
        /// </summary>
        GCR_BuyHotItemBox,
        GCR_MultiBuyHotItemBox,
        /// <summary>
        /// The next member is pinned at 78, so 73 to 77 are unnamed: five reasons fit here, and a
        /// sixth would also take 78.
        /// </summary>
        GCR_HotItemBoxExtraAward,
        /// <summary>
        /// 频道聊天消耗
        /// </summary>
        GCR_SpeakInChatChannel = 78,
        /// <summary>
        /// 修改公会属性
        /// </summary>
        GCR_ModGuildInfo, 
        GCR_CreateGuild,
        /// <summary>
        /// 开启钻石宝箱
        /// </summary>
        GCR_OpenDiamondBox,
        /// <summary>
        /// 开启热卖宝箱
        /// </summary>
        GCR_OpenHotItemBox,
        /// <summary>
        /// 捐赠
        /// </summary>
        GCR_GuildWishDonate,
        /// <summary>
        /// 获得
        /// </summary>
        GCR_GuildWishReceive, 
        GCR_GuildWishDonateAward, 
        /// <summary>
        /// 打开物品包裹
        /// </summary>
        GCR_OpenItemsPackage, 
        /// <summary>
        /// 对战道具使用
        /// </summary>
        GCR_UseBattleItem, 
        GCR_ExchangeSlice,
        /// <summary>
        /// pve复活
        /// </summary>
        GCR_PveReborn,
        /// <summary>
        /// Last of the run that counts on from 78, so this is 90.
        /// </summary>
        GCR_ProgressiveVedioReward,
        
    }
    /// <summary>
    /// Failures are negative and GEC_NoError is 0. Implicit members count up toward zero from the
    /// nearest explicit one: the first run starts at -178 and ends with GEC_SignitureInvalid at
    /// -145.
    /// </summary>
    public enum GameErrorCode
    {
        GEC_ResourceVersionNeedUpdateForce = -178,
        GEC_BattleItemNotEnough,
        GEC_BattleItemUnavailable,
        GEC_BattleItemLimitExceeded,
        GEC_ClientVersionNotMatch,
        /// <summary>
        /// 物品包裹不足
        /// </summary>
        GEC_ItemsPackageNotEnough,
        GEC_ENGNENOUGH,
        GEC_KickPlayerForMidasError,
        GEC_VLLimit,
        GEC_NoGuildMem,
        GEC_CreateGuildItemNotEnh,
        GEC_ModGuildItemNotEnh,
        GEC_ChgIconInterval,
        GEC_ChgNameInterval,
        GEC_ChgGLeaderFail,
        GEC_SpeakerNotEnough,
        GEC_ActivityNotOpen,
        GEC_ChannelRegBanned,
        GEC_HotItemBoxAwardNotAvailable,
        GEC_HotItemBoxNotOpen,
        GEC_EmptyShopBox,
        GEC_RegisterVersionControl,
        /// idip没找到的资源不存在，不属于防沉迷
        GEC_RegisterControl,
        /// <summary>
        /// 个性化点数不足
        /// </summary>
        GEC_PointNotEnouth,
        GEC_MCPAExpired,
        GEC_MCDAExpired,
        GEC_MCPAFail,
        GEC_MCDAFail,
        GEC_USliceLimit,
        GEC_ExceedSecretShopRefreshLimit,
        GEC_SecretShopNotAvailable,
        GEC_MatchsvrStopByConfig,
        GEC_ServerUpdating,
        /// <summary>
        /// -144 is unnamed; two members inserted into the run above would bring this one to -143,
        /// the value of GEC_BadRankType, a duplicate C# accepts silently.
        /// </summary>
        GEC_SignitureInvalid,
        /// <summary>
        /// Anchors a second run that climbs to GEC_NMEM at -45; two insertions here would bring
        /// GEC_NMEM to -43, GEC_FULL's value.
        /// </summary>
        GEC_BadRankType = -143,
        GEC_LevelTooLowToRoomMatch,
        GEC_EggOutOfDate,
        GEC_EggClickYourself,
        GEC_InvalidChatChannelId,
        GEC_DisconnectedWithChatServer,
        GEC_CannotFollowIntoRewardMatch,
        GEC_RewardModeNotOpen,
        GEC_LevelTooLowToRewardMatch,
        GEC_GameModeNotAllowedToWatch,
        GEC_ProxyForwardMessageFailed,
        GEC_LevelTooLowToChatInChannel,
        GEC_RewardmodeNoPlayer,
        GEC_DiamondNotEnouth,
        GEC_RewardmodeNotOpen,
        GEC_RewardmodeLimit,
        GEC_ChatChannelFreqLimit,
        GEC_ChatChannelIsFull,
        GEC_EggAlreadyOpened,
        GEC_EggAlreadyClicked,
        GEC_EggClickLimit,
        GEC_PosIsSet,
        GEC_CanNotPlayWith1,
        GEC_TeamCntInvalid,
        GEC_GrowthGuardian,
        GEC_Team2PModeClosedForLowLevel,
        GEC_ZombieModeClosedForLowLevel,
        GEC_GuildBoxOpened,
        GEC_NoBoundTipsCondition,
        GEC_GuildSloganLenLimit,
        GEC_GuildNameLenLimit,
        GEC_ShopBoxIsFull,
        GEC_GuildInvalidWord,
        GEC_GuildAcceptJoined,
        GEC_ClientHeartbeatTimeout,
        GEC_ProductNotOnSale,
        GEC_GuildDupName,
        GEC_GuildQuitError,
        GEC_GuildDuplicateApply,
        GEC_GuildCreateLevelNotEnough,
        GEC_ItemNotEnough,
        GEC_PlayerHasNoGuild,
        GEC_DiamondNotEnough,
        GEC_TimeBoxConflict,
        GEC_GuildDuplicateInvite,
        GEC_GuildNoPermission,
        GEC_GuildJoinFailed,
        GEC_GuildMemberFull,
        GEC_GuildNotOpen,
        GEC_GuildTooMuchApply,
        GEC_GuildRecentlyQuit,
        GEC_GuildJoined,
        GEC_PurchaseTimesLimit,
        GEC_GuildNotFound,
        GEC_Team2PModeNotAllowPlayWith,
        GEC_Team2PModeIsNotOpenNow,
        GEC_Team2PModeClosedForLowGrade,
        GEC_BattleIsEnded,
        GEC_ChatAlreadyInRoom,
        GEC_ChatNotInRoom,
        GEC_ZombieModeObserveNotOpen,
        GEC_ZombieModeClosedForLowGrade,
        GEC_ChatMemberLimit,
        GEC_ChatVersion,
        GEC_ImageCancelThumbsupFailed,
        GEC_ChatRoomNull,
        GEC_ChatNotHuguan,
        GEC_FreqLimit,
        GEC_ExpiredVersion,
        GEC_RecordNotExist,
        GEC_ImageAlreadyThumbsup,
        GEC_ImageAlreadyWatch,
        GEC_RewardExpired,
        GEC_ImageOutofBound,
        GEC_ZombieModeIsNotOpenNow,
        GEC_NotAllowPlayWithPlayer,
        GEC_RevertResource,
        GEC_ObservedBattleNotMatch,
        GEC_RankBanned,
        GEC_ChatBanned,
        GEC_AppleViewJump,
        GEC_KickSvrUpdate,
        GEC_RewardCannotGet,
        GEC_RewardAlreadyGot,
        GEC_TeamGame,
        GEC_PlayerInTeam,
        GEC_PurchaseLimitExceeded,
        GET_SkillTurnOff,
        GET_SkillEnergyLimit,
        GEC_SkillCD,
        GEC_KickIdip,
        GEC_KickDuplicate,
        GEC_KickNull,
        GEC_MailNotExist,
        GEC_ChatInvalid,
        GEC_NoSignActivity,
        GEC_FOLLOWSELF,
        GEC_FOLLOWFULL,
        GEC_NMEM,
        /// <summary>
        /// Pinned at -43, leaving -44 unnamed; from here every member is explicit, with -42, -41,
        /// -39 to -37 and -35 unnamed, then unbroken from -34 to 0.
        /// </summary>
        GEC_FULL = -43,
        GEC_TEAMUNEXT = -40,
        GEC_SYSERR = -36,
        GEC_SignExpired = -34,
        GEC_HasSignedToday = -33,
        GEC_SkinNotExist = -32,
        GEC_MoneyNotEnough = -31,
        GEC_SkinLevelLimit = -30,
        GEC_AlreadyHaveSkin = -29,
        GEC_CoinNotEnouth = -28,
        GEC_SkinSliceNotEnouth = -27,
        GEC_AccountBaned = -26,
        GEC_ChangeNameTimesLimit = -25,
        GEC_ActiveSkinIsClose = -24,
        GEC_ActiveSkinIsLock = -23,
        GEC_CannotJoinBattle = -22,
        GEC_ClientNeedUpgrade = -21,
        GEC_TeamModeIsNotOpenNow = -20,
        GEC_ObservedPlayerIsDead = -19,
        GEC_PlayerNotInBattle = -18,
        GEC_BattleRoomLimitExceeded = -17,
        GEC_ObservedPlayerNotInBattle = -16,
        GEC_ObservedBattleAtEnding = -15,
        GEC_ObserversLimitExceeded = -14,
        GEC_ObserverTimeout = -13,
        GEC_WhitelistBlockLogin = -12,
        GEC_VersionNeedUpdateUnForce = -11,
        GEC_VersionNeedUpdateForce = -10,
        GEC_NameInvalid = -9,
        GEC_InbattleNameInvalid = -8,
        GEC_NickNameInvalid = -7,
        GEC_ClientParamError = -6,
        GEC_WaitLoginReqTimeout = -5,
        GEC_TcaplusApiSendReqFail = -4,
        GEC_Timeout = -3,
        GEC_Busy = -2,
        GEC_InternalError = -1,
        GEC_NoError = 0

    }
    /// <summary>
    /// GFT_BEG (0) and GFT_END (7) bracket six functions, 1 to 6.
    /// </summary>
    public enum GameFunctionType {
        GFT_BEG

        ,
        GFT_PlayZombieMode,
        GFT_Play2PTeamMode,
        GFT_CreateNewGuild,
        GFT_PlayRoom555Mode,
        GFT_PlayCoinMode,
        GFT_ChatInChannel,
        GFT_END
    }
    public enum GameMoneyExchangeType 
    {
        /// <summary>
        /// 皮肤衣柜合成
        /// </summary>
        GMET_WardrobeCompose,
        /// <summary>
        /// 商店购买
        /// </summary>
        GMET_ShopPurchase,
        /// <summary>
        /// 改名
        /// </summary>
        GMET_ChangeNickName,
        /// <summary>
        /// 创建公会
        /// </summary>
        GMET_GreateGuild,
        /// <summary>
        /// 改公会名/图标
        /// </summary>
        GMET_ChangeGuildNameIcon,
        /// <summary>
        /// 皮肤衣柜升级
        /// </summary>
        GMET_WardrobeUpgrade,
        /// <summary>
        /// MiniGame物品，目前是获得宝箱
        /// </summary>
        GMET_MinigameBox,
    }

    /// <summary>
    /// GMT_BEG (0) and GMT_END (10) bracket nine money kinds. GuildMemberType also uses GMT_, with
    /// GMT_MEMBER at 0, so the enum name is what separates them.
    /// </summary>
    public enum GameMoneyType
    {
        GMT_BEG,
        GMT_Point,
        GMT_Coin,
        GMT_Diamond,
        /// <summary>
        /// 热门宝箱券
        /// </summary>
        GMT_BoxTicketHotBox,
        /// <summary>
        /// 钻石宝箱券
        /// </summary>
        GMT_BoxTicketDiamond,
        /// <summary>
        /// 赛事·金币
        /// </summary>
        GMT_RewardModeTicketCoin,
        /// <summary>
        /// 赛事·钻石
        /// </summary>
        GMT_RewardModeTicketDiamond,
        GMT_FLOWER,
        /// <summary>
        /// 喇叭
        /// </summary>
        GMT_Speaker,
        GMT_END,

    }
    /// <summary>
    /// Positional, GR_Null at 0 to GR_ReportFeedback at 31.
    /// </summary>
    public enum GameReason
    {
        GR_Null,
        /// <summary>
        /// 客户端 APP 启动
        /// </summary>
        GR_Login,
        GR_Idip_Operate,
        GR_TimeExpire,
        GR_PrivateChat,
        GR_PayInBattle,
        GR_GetAndDel,
        GR_OperateAndDel,
        GR_GetShareAward,
        GR_SubGradeScore,
        GR_SessionEndReward,
        GR_DailyFirstShareAward,
        GR_BattleCalcInfo,
        GR_BattleEndNtf,
        GR_DeleteChatMember,
        GR_ItemReplace,
        GR_RecommendAwards,
        GR_GuildMsg,
        GR_ProductTimeExpire,
        GR_QQMemberReward,
        GR_QQSuperMemberReward,
        GR_EggCheck,
        GR_RewardModeBattleResult,
        GR_ShopRedPointNtf,
        GR_SendFlowerMailNtf,
        GR_SendMatchRecord,
        GR_AvatarFrameExpire,
        GR_GuildSettMsg,
        GR_PayMC,
        GR_GameShare,
        GR_NewbieGift,
        GR_ReportFeedback,
    }
    public enum GetSourceDepend
    {
        GSD_Null,
    }
    /// <summary>
    /// Apart from the Null member at 0, these are numeric limits read by casting, e.g.
    /// (int)GlobalKeywordsDef1.MAX_OPENID_LEN is 64; each is explicit, so order does not affect
    /// them.
    /// </summary>
    public enum GlobalKeywordsDef1
    {
        GlobalKeywordsDef_Null,
        MAX_BUSADDR_LEN = 32,
        MAX_OPENID_LEN = 64,
        MAX_RANK_PAGE_NUM = 100,
        MAX_PF_SIZE = 256,
        MAX_TOKEN_LEN = 512,

    }
    /// <summary>
    /// A single constant read as an integer by cast: 5.
    /// </summary>
    public enum GlobalMacro
    {
        RECENT_SEASON_CNT = 5,

    }
    /// <summary>
    /// Positional, GLT_CREATE at 0 to GLT_CHGLD at 11.
    /// </summary>
    public enum GuildLogType
    {
        GLT_CREATE,
        GLT_JOIN,
        GLT_LEAVE,
        GLT_ICON,
        GLT_SLOGAN,
        GLT_OPEN,
        GLT_NAME,
        GLT_LEADER,
        GLT_COLEADER,
        GLT_MEMBER,
        GLT_KICK,
        GLT_CHGLD,
    }
    public enum GuildMailType
    {
        GMAIL_KICK,
        GMAIL_SETTLE,
        GMAIL_DISBAND,

    }
    /// <summary>
    /// GMT_MEMBER is 0, so a zeroed role reads as an ordinary member.
    /// </summary>
    public enum GuildMemberType
    {
        GMT_MEMBER,
        GMT_LEADER,
        GMT_VICE_LEADER,
        GMT_SUB,

    }
    /// <summary>
    /// EGMT_BEGIN (0) and EGMT_END (8) bracket seven kinds. The shared kinds are offset by 2 from
    /// GuildLogType, EGMT_ICON 1 against GLT_ICON 3 and EGMT_MEMBER 7 against GLT_MEMBER 9, so a
    /// value of one cannot be cast to the other.
    /// </summary>
    public enum GuildModifyType
    {
        EGMT_BEGIN,
        EGMT_ICON,
        EGMT_SLOGAN,
        EGMT_OPEN,
        EGMT_NAME,
        EGMT_LEADER,
        EGMT_COLEADER,
        EGMT_MEMBER,
        EGMT_END,

    }
    public enum GuildNtfType
    {
        GNT_ACCEPT,
        GNT_REJECT,
        GNT_INVITE,
        GNT_KICK,
        GNT_LOGIN,
        GNT_INFOCHANGE,

    }
    public enum GuildPermissionType
    {
        GPT_MODIFY_SLOGAN,
        GPT_INVATE,
        /// <summary>
        /// Pinned at 3, leaving 2 unnamed; the rest count on to GPT_CHANGE_ICON at 9. The values
        /// are consecutive, not bits, so permissions cannot be combined by OR.
        /// </summary>
        GPT_APPLY_LIST_OPEN = 3,
        GPT_RECRUIT,
        GPT_KICK,
        GPT_CHANGE_LEADER,
        GPT_APPOINT_VICE_LEADER,
        GPT_CHANGE_NAME,
        GPT_CHANGE_ICON,

    }
    public enum ImageReportReason
    {
        /// <summary>
        /// `色情低俗
        /// </summary>
        IMAGEREPORT_REASON_PORN,
        //传播外挂
        IMAGEREPORT_REASON_CHEAT,
        //渲染反革命
        IMAGEREPORT_REASON_REVOLUTION,
        //扰乱社会秩序
        IMAGEREPORT_REASON_DISTURB,
        //无理由
        IMAGEREPORT_REASON_NOREASON,
        
    }
    /// <summary>
    /// IMAGE_UNCHECK is 0, so a zeroed status reads as unchecked.
    /// </summary>
    public enum ImageStatus
    {
        IMAGE_UNCHECK,
        IMAGE_INVALID,
        IMAGE_VALID,

    }
    /// <summary>
    /// Kick-off reasons (GSKickOffNtf.Reason) that are messages, not errors: the error codes are
    /// negative, these positive. Msg_QuickAuth: a quick-auth (trial) login was ended.
    /// </summary>
    public enum InGameMessageType
    {
        Msg_QuickAuth = 1,

    }
    public enum IosReviewOpType
    {
        IRT_Refuse,
        IRT_Accept,
        IRT_Ignore,

    }
    /// <summary>
    /// Values are sequential, not bits: KRNF_Winner | KRNF_Loser is 3, the value of
    /// KRNF_WinnerTeam, so each value names one audience; KRNF_Count is 5, and KRNF_All shares 0
    /// with BINF_All.
    /// </summary>
    public enum KillReflectNotifyFlag
    {
        /// <summary>
        /// 通知当前对局所有人
        /// </summary>
        KRNF_All,
        /// <summary>
        /// 通知当前对局胜利玩家
        /// </summary>
        KRNF_Winner,
        /// <summary>
        /// 通知当前对局失败玩家
        /// </summary>
        KRNF_Loser,
        /// <summary>
        /// 通知当前对局胜利方同队玩家
        /// </summary>
        KRNF_WinnerTeam,
        /// <summary>
        /// 通知当前对局失败方同队玩家
        /// </summary>
        KRNF_LoserTeam,
        KRNF_Count,

    }
}
