/*
 * Defines the protobuf-net enums for login zones, shared-video stop reasons, zombie-mode roles and
 * teams, push kinds, text-template slots, observe reasons, top-N rank kinds and zones, team
 * removal reasons and sub-activity counters. Each type carries a ProtoContract name, and each
 * member carries a ProtoEnum name and value, so these numbers are what protobuf-net encodes. In
 * every member the ProtoEnum Value equals the C# value, and a new member keeps that only if both
 * are written the same. Several enums end with BEG/END or Count members that mark the range of the
 * real members rather than naming one.
 */
using ProtoBuf;

// eNum define
namespace PbProtocol
{
    /// <summary>
    /// ZT_WX through ZT_Facebook take 0 to 4, and ZT_Count = 5 is how many of them there are, so an
    /// array indexed by zone needs ZT_Count slots. ZT_All at 100 sits outside that range, so a
    /// range check such as zone &lt; ZT_Count is false for it.
    /// </summary>
    [ProtoContract(Name = @"ZoneType")]
    public enum ZoneType
    {
        [ProtoEnum(Name = @"ZT_WX", Value = 0)]
        ZT_WX = 0,
        [ProtoEnum(Name = @"ZT_QQ", Value = 1)]
        ZT_QQ = 1,
        [ProtoEnum(Name = @"ZT_Guest", Value = 2)]
        ZT_Guest = 2,
        [ProtoEnum(Name = @"ZT_Android_Guest", Value = 3)]
        ZT_Android_Guest = 3,
        [ProtoEnum(Name = @"ZT_Facebook", Value = 4)]
        ZT_Facebook = 4,
        /// <summary>
        /// This stays one past the last real zone: a new zone added at 5 means moving ZT_Count to 6
        /// in both the attribute and the value.
        /// </summary>
        [ProtoEnum(Name = @"ZT_Count", Value = 5)]
        ZT_Count = 5,
        [ProtoEnum(Name = @"ZT_All", Value = 100)]
        ZT_All = 100
    }

    /// <summary>
    /// Numbering starts at 1, so the C# default 0 for this type names no member, and ToString gives
    /// "0" for it.
    /// </summary>
    [ProtoContract(Name = @"VisioSharedStopReson")]
    public enum VisioSharedStopReson
    {
        [ProtoEnum(Name = @"VSSR_STOPREQ", Value = 1)]
        VSSR_STOPREQ = 1,
        [ProtoEnum(Name = @"VSSR_RESTART", Value = 2)]
        VSSR_RESTART = 2,
        [ProtoEnum(Name = @"VSSR_GAMEOVER", Value = 3)]
        VSSR_GAMEOVER = 3,
        [ProtoEnum(Name = @"VSSR_CHANGE", Value = 4)]
        VSSR_CHANGE = 4
    }

    /// <summary>
    /// ZMR_BEG and ZMR_END bracket the four roles numbered 1 to 4, so BEG &lt; role &lt; END holds
    /// for exactly them. The zero default is ZMR_BEG rather than a playable role.
    /// </summary>
    [ProtoContract(Name = @"ZombieModeRole")]
    public enum ZombieModeRole
    {
        [ProtoEnum(Name = @"ZMR_BEG", Value = 0)]
        ZMR_BEG = 0,
        [ProtoEnum(Name = @"ZMR_Human", Value = 1)]
        ZMR_Human = 1,
        [ProtoEnum(Name = @"ZMR_HumanElite", Value = 2)]
        ZMR_HumanElite = 2,
        [ProtoEnum(Name = @"ZMR_Zombie", Value = 3)]
        ZMR_Zombie = 3,
        [ProtoEnum(Name = @"ZMR_ZombieElite", Value = 4)]
        ZMR_ZombieElite = 4,
        [ProtoEnum(Name = @"ZMR_END", Value = 5)]
        ZMR_END = 5
    }

    /// <summary>
    /// This uses the same bracketing: the teams are 1 and 2, ZMT_BEG is the zero default, and
    /// ZMT_END = 3 is one past the last team.
    /// </summary>
    [ProtoContract(Name = @"ZombieModeTeam")]
    public enum ZombieModeTeam
    {
        [ProtoEnum(Name = @"ZMT_BEG", Value = 0)]
        ZMT_BEG = 0,
        [ProtoEnum(Name = @"ZMT_Human", Value = 1)]
        ZMT_Human = 1,
        [ProtoEnum(Name = @"ZMT_Zombie", Value = 2)]
        ZMT_Zombie = 2,
        [ProtoEnum(Name = @"ZMT_END", Value = 3)]
        ZMT_END = 3
    }

    /// <summary>
    /// XGPT_Count = 3 matches the three push kinds numbered 0 to 2. The zero default reads as
    /// XGPT_Box, not as an unset marker.
    /// </summary>
    [ProtoContract(Name = @"XGPushType")]
    public enum XGPushType
    {
        [ProtoEnum(Name = @"XGPT_Box", Value = 0)]
        XGPT_Box = 0,
        [ProtoEnum(Name = @"XGPT_TeamBattleInvite", Value = 1)]
        XGPT_TeamBattleInvite = 1,
        [ProtoEnum(Name = @"XGPT_PlatFriends", Value = 2)]
        XGPT_PlatFriends = 2,
        [ProtoEnum(Name = @"XGPT_Count", Value = 3)]
        XGPT_Count = 3
    }

    /// <summary>
    /// Only one slot, TTT_PlayerName, lies between TTT_BEG and TTT_END; a new slot goes before
    /// TTT_END, and TTT_END then moves up by one.
    /// </summary>
    [ProtoContract(Name = @"TextTmplType")]
    public enum TextTmplType
    {
        [ProtoEnum(Name = @"TTT_BEG", Value = 0)]
        TTT_BEG = 0,
        [ProtoEnum(Name = @"TTT_PlayerName", Value = 1)]
        TTT_PlayerName = 1,
        [ProtoEnum(Name = @"TTT_END", Value = 2)]
        TTT_END = 2
    }

    /// <summary>
    /// Zero is TOR_LeaveBattle here, so an unset value of this type cannot be told apart from a
    /// real leave-battle reason by its number.
    /// </summary>
    [ProtoContract(Name = @"TermObserveReason")]
    public enum TermObserveReason
    {
        [ProtoEnum(Name = @"TOR_LeaveBattle", Value = 0)]
        TOR_LeaveBattle = 0,
        [ProtoEnum(Name = @"TOR_SnakeDead", Value = 1)]
        TOR_SnakeDead = 1
    }

    /// <summary>
    /// Grade and Fans are the rank kinds at 1 and 2, bracketed by TOPN_TYPE_BEG and TOPN_TYPE_END
    /// like the other BEG/END enums.
    /// </summary>
    [ProtoContract(Name = @"TopNRankType")]
    public enum TopNRankType
    {
        [ProtoEnum(Name = @"TOPN_TYPE_BEG", Value = 0)]
        TOPN_TYPE_BEG = 0,
        [ProtoEnum(Name = @"TOPN_TYPE_Grade", Value = 1)]
        TOPN_TYPE_Grade = 1,
        [ProtoEnum(Name = @"TOPN_TYPE_Fans", Value = 2)]
        TOPN_TYPE_Fans = 2,
        [ProtoEnum(Name = @"TOPN_TYPE_END", Value = 3)]
        TOPN_TYPE_END = 3
    }

    /// <summary>
    /// TOPN_ZONE_AllZone is the only zone between the bounds, so TOPN_ZONE_END = 2 is one past it.
    /// </summary>
    [ProtoContract(Name = @"TopNRankZone")]
    public enum TopNRankZone
    {
        [ProtoEnum(Name = @"TOPN_ZONE_BEG", Value = 0)]
        TOPN_ZONE_BEG = 0,
        [ProtoEnum(Name = @"TOPN_ZONE_AllZone", Value = 1)]
        TOPN_ZONE_AllZone = 1,
        [ProtoEnum(Name = @"TOPN_ZONE_END", Value = 2)]
        TOPN_ZONE_END = 2
    }

    /// <summary>
    /// Like VisioSharedStopReson, this starts at 1, so the zero default has no name.
    /// </summary>
    [ProtoContract(Name = @"TeamTickReason")]
    public enum TeamTickReason
    {
        [ProtoEnum(Name = @"TTR_DISBAND", Value = 1)]
        TTR_DISBAND = 1,
        [ProtoEnum(Name = @"TTR_BYCREATOR", Value = 2)]
        TTR_BYCREATOR = 2,
        [ProtoEnum(Name = @"TTR_TIMEOUT", Value = 3)]
        TTR_TIMEOUT = 3,
        [ProtoEnum(Name = @"TTR_LEAVE", Value = 4)]
        TTR_LEAVE = 4
    }

    /// <summary>
    /// SACT_Null = 0 is the zero default. The numbers skip 22 to 24, 27 and 28, 30 to 32, and 36
    /// and 37, so a member's value is not its position in the list. A table indexed by this enum
    /// needs 96 entries to reach SACT_ExchangeItem = 95. Because values are encoded by number,
    /// renumbering or reusing an existing value changes how already stored or sent data is read.
    /// </summary>
    [ProtoContract(Name = @"SubActivityType")]
    public enum SubActivityType
    {
        [ProtoEnum(Name = @"SACT_Null", Value = 0)]
        SACT_Null = 0,
        [ProtoEnum(Name = @"SACT_FollowNum", Value = 1)]
        SACT_FollowNum = 1,
        [ProtoEnum(Name = @"SACT_NewFollowNum", Value = 2)]
        SACT_NewFollowNum = 2,
        [ProtoEnum(Name = @"SACT_FansNum", Value = 3)]
        SACT_FansNum = 3,
        [ProtoEnum(Name = @"SACT_NewFansNum", Value = 4)]
        SACT_NewFansNum = 4,
        [ProtoEnum(Name = @"SACT_FollowEachNum", Value = 5)]
        SACT_FollowEachNum = 5,
        [ProtoEnum(Name = @"SACT_FollowEachLoginNum", Value = 6)]
        SACT_FollowEachLoginNum = 6,
        [ProtoEnum(Name = @"SACT_InviteFriendBattleNum", Value = 7)]
        SACT_InviteFriendBattleNum = 7,
        [ProtoEnum(Name = @"SACT_FriendTeamBattleNum", Value = 8)]
        SACT_FriendTeamBattleNum = 8,
        [ProtoEnum(Name = @"SACT_AllFriendTeamBattleNum", Value = 9)]
        SACT_AllFriendTeamBattleNum = 9,
        [ProtoEnum(Name = @"SACT_ShareNum", Value = 10)]
        SACT_ShareNum = 10,
        [ProtoEnum(Name = @"SACT_NewShareNum", Value = 11)]
        SACT_NewShareNum = 11,
        [ProtoEnum(Name = @"SACT_AchieveGrade", Value = 12)]
        SACT_AchieveGrade = 12,
        [ProtoEnum(Name = @"SACT_AchieveRank", Value = 13)]
        SACT_AchieveRank = 13,
        [ProtoEnum(Name = @"SACT_LikeNum", Value = 14)]
        SACT_LikeNum = 14,
        [ProtoEnum(Name = @"SACT_ItemConsume", Value = 15)]
        SACT_ItemConsume = 15,
        [ProtoEnum(Name = @"SACT_TimePeriodLogin", Value = 16)]
        SACT_TimePeriodLogin = 16,
        [ProtoEnum(Name = @"SACT_BattleNum", Value = 17)]
        SACT_BattleNum = 17,
        [ProtoEnum(Name = @"SACT_LoginDayNum", Value = 18)]
        SACT_LoginDayNum = 18,
        [ProtoEnum(Name = @"SACT_AllMaxEnergyWithSkin", Value = 19)]
        SACT_AllMaxEnergyWithSkin = 19,
        /// <summary>
        /// Many counters come in All/Battle pairs with distinct values, for example AllKillNum 20
        /// and BattleKillNum 21, or AllEatFoodNum 41 and BattleEatFoodNum 42. The two members of a
        /// pair are separate kinds and never share a number.
        /// </summary>
        [ProtoEnum(Name = @"SACT_AllKillNum", Value = 20)]
        SACT_AllKillNum = 20,
        [ProtoEnum(Name = @"SACT_BattleKillNum", Value = 21)]
        SACT_BattleKillNum = 21,
        [ProtoEnum(Name = @"SACT_GetInBattleRankNum", Value = 25)]
        SACT_GetInBattleRankNum = 25,
        [ProtoEnum(Name = @"SACT_AllVoiceNum", Value = 26)]
        SACT_AllVoiceNum = 26,
        [ProtoEnum(Name = @"SACT_InBattleRankAndContributeNum", Value = 29)]
        SACT_InBattleRankAndContributeNum = 29,
        [ProtoEnum(Name = @"SACT_BattleMaxEnergy", Value = 33)]
        SACT_BattleMaxEnergy = 33,
        [ProtoEnum(Name = @"SACT_AllMaxEnergy", Value = 34)]
        SACT_AllMaxEnergy = 34,
        [ProtoEnum(Name = @"SACT_BattleMaxAliveTime", Value = 35)]
        SACT_BattleMaxAliveTime = 35,
        [ProtoEnum(Name = @"SACT_BattleMaxEnergyWithSkin", Value = 38)]
        SACT_BattleMaxEnergyWithSkin = 38,
        [ProtoEnum(Name = @"SACT_AllUseSkillTimes", Value = 39)]
        SACT_AllUseSkillTimes = 39,
        [ProtoEnum(Name = @"SACT_BattleUseSkillTimes", Value = 40)]
        SACT_BattleUseSkillTimes = 40,
        [ProtoEnum(Name = @"SACT_AllEatFoodNum", Value = 41)]
        SACT_AllEatFoodNum = 41,
        [ProtoEnum(Name = @"SACT_BattleEatFoodNum", Value = 42)]
        SACT_BattleEatFoodNum = 42,
        [ProtoEnum(Name = @"SACT_TeamWinNum", Value = 43)]
        SACT_TeamWinNum = 43,
        [ProtoEnum(Name = @"SACT_GetMVPNum", Value = 44)]
        SACT_GetMVPNum = 44,
        [ProtoEnum(Name = @"SACT_UseGhostAndSpeedupTimesNum", Value = 45)]
        SACT_UseGhostAndSpeedupTimesNum = 45,
        [ProtoEnum(Name = @"SACT_InBattleAchieveNum", Value = 46)]
        SACT_InBattleAchieveNum = 46,
        [ProtoEnum(Name = @"SACT_AllKillReflectNum", Value = 47)]
        SACT_AllKillReflectNum = 47,
        [ProtoEnum(Name = @"SACT_BattleKillReflectNum", Value = 48)]
        SACT_BattleKillReflectNum = 48,
        [ProtoEnum(Name = @"SACT_BoxNum", Value = 49)]
        SACT_BoxNum = 49,
        [ProtoEnum(Name = @"SACT_NewGradeScore", Value = 50)]
        SACT_NewGradeScore = 50,
        [ProtoEnum(Name = @"SACT_NewSkinNum", Value = 51)]
        SACT_NewSkinNum = 51,
        [ProtoEnum(Name = @"SACT_ComposeSkinNum", Value = 52)]
        SACT_ComposeSkinNum = 52,
        [ProtoEnum(Name = @"SACT_BattleNumWithSkin", Value = 53)]
        SACT_BattleNumWithSkin = 53,
        [ProtoEnum(Name = @"SACT_CollectItems", Value = 54)]
        SACT_CollectItems = 54,
        [ProtoEnum(Name = @"SACT_AchieveCurrentActivity", Value = 55)]
        SACT_AchieveCurrentActivity = 55,
        [ProtoEnum(Name = @"SACT_NextDayLogin", Value = 56)]
        SACT_NextDayLogin = 56,
        [ProtoEnum(Name = @"SACT_AllKillNumAsHumanOrZombie", Value = 57)]
        SACT_AllKillNumAsHumanOrZombie = 57,
        [ProtoEnum(Name = @"SACT_BattleKillNumAsHumanOrZombie", Value = 58)]
        SACT_BattleKillNumAsHumanOrZombie = 58,
        [ProtoEnum(Name = @"SACT_AllLiveTimeAsHumanOrZombie", Value = 59)]
        SACT_AllLiveTimeAsHumanOrZombie = 59,
        [ProtoEnum(Name = @"SACT_BattleLiveTimeAsHumanOrZombie", Value = 60)]
        SACT_BattleLiveTimeAsHumanOrZombie = 60,
        [ProtoEnum(Name = @"SACT_WinNumAsHumanOrZombie", Value = 61)]
        SACT_WinNumAsHumanOrZombie = 61,
        [ProtoEnum(Name = @"SACT_Gift", Value = 62)]
        SACT_Gift = 62,
        [ProtoEnum(Name = @"SACT_LoginInDate", Value = 63)]
        SACT_LoginInDate = 63,
        [ProtoEnum(Name = @"SACT_SubActivityFinishTimes", Value = 64)]
        SACT_SubActivityFinishTimes = 64,
        [ProtoEnum(Name = @"SACT_OpenTimeBoxNum", Value = 65)]
        SACT_OpenTimeBoxNum = 65,
        [ProtoEnum(Name = @"SACT_EggHelpee", Value = 66)]
        SACT_EggHelpee = 66,
        [ProtoEnum(Name = @"SACT_EggClick", Value = 67)]
        SACT_EggClick = 67,
        [ProtoEnum(Name = @"SACT_LevelUp", Value = 68)]
        SACT_LevelUp = 68,
        [ProtoEnum(Name = @"SACT_WithFriendGameCnt", Value = 69)]
        SACT_WithFriendGameCnt = 69,
        [ProtoEnum(Name = @"SACT_WithFriendTotalKillCnt", Value = 70)]
        SACT_WithFriendTotalKillCnt = 70,
        [ProtoEnum(Name = @"SACT_WithFriendKillCnt", Value = 71)]
        SACT_WithFriendKillCnt = 71,
        [ProtoEnum(Name = @"SACT_WithFriendGameChamp", Value = 72)]
        SACT_WithFriendGameChamp = 72,
        [ProtoEnum(Name = @"SACT_WithFriendGameContributeRate", Value = 73)]
        SACT_WithFriendGameContributeRate = 73,
        [ProtoEnum(Name = @"SACT_WithGuilderGameCnt", Value = 74)]
        SACT_WithGuilderGameCnt = 74,
        [ProtoEnum(Name = @"SACT_WithGuilderGameTotalKillCnt", Value = 75)]
        SACT_WithGuilderGameTotalKillCnt = 75,
        [ProtoEnum(Name = @"SACT_WithGuilderGameKillCnt", Value = 76)]
        SACT_WithGuilderGameKillCnt = 76,
        [ProtoEnum(Name = @"SACT_WithGuilderGameChampCnt", Value = 77)]
        SACT_WithGuilderGameChampCnt = 77,
        [ProtoEnum(Name = @"SACT_WithGuilderGameContributeRate", Value = 78)]
        SACT_WithGuilderGameContributeRate = 78,
        [ProtoEnum(Name = @"SACT_SetVoiceSignature", Value = 79)]
        SACT_SetVoiceSignature = 79,
        [ProtoEnum(Name = @"SACT_SliceCnt", Value = 80)]
        SACT_SliceCnt = 80,
        [ProtoEnum(Name = @"SACT_ShareCnt", Value = 81)]
        SACT_ShareCnt = 81,
        [ProtoEnum(Name = @"SACT_VisitInterfaceCnt", Value = 82)]
        SACT_VisitInterfaceCnt = 82,
        [ProtoEnum(Name = @"SACT_UploadPhotoCnt", Value = 83)]
        SACT_UploadPhotoCnt = 83,
        [ProtoEnum(Name = @"SACT_BattleCntWithItem", Value = 84)]
        SACT_BattleCntWithItem = 84,
        [ProtoEnum(Name = @"SACT_UpgradeItem", Value = 85)]
        SACT_UpgradeItem = 85,
        [ProtoEnum(Name = @"SACT_JoinGuild", Value = 86)]
        SACT_JoinGuild = 86,
        [ProtoEnum(Name = @"SACT_SendFlowerFriendCnt", Value = 87)]
        SACT_SendFlowerFriendCnt = 87,
        [ProtoEnum(Name = @"SACT_ChatMsgCnt", Value = 88)]
        SACT_ChatMsgCnt = 88,
        [ProtoEnum(Name = @"SACT_ReceiveFlowerCnt", Value = 89)]
        SACT_ReceiveFlowerCnt = 89,
        [ProtoEnum(Name = @"SACT_NewPlayerCarnivalFinishedSubCnt", Value = 90)]
        SACT_NewPlayerCarnivalFinishedSubCnt = 90,
        [ProtoEnum(Name = @"SACT_SendFlowerCnt", Value = 91)]
        SACT_SendFlowerCnt = 91,
        [ProtoEnum(Name = @"SACT_OpenLivenessBox", Value = 92)]
        SACT_OpenLivenessBox = 92,
        [ProtoEnum(Name = @"SACT_FirstTopUpAmount", Value = 93)]
        SACT_FirstTopUpAmount = 93,
        [ProtoEnum(Name = @"SACT_TopUpAmount", Value = 94)]
        SACT_TopUpAmount = 94,
        /// <summary>
        /// SACT_ExchangeItem = 95 is the largest value, so a kind added after it takes 96 in both
        /// the attribute and the value.
        /// </summary>
        [ProtoEnum(Name = @"SACT_ExchangeItem", Value = 95)]
        SACT_ExchangeItem = 95
    }


}
