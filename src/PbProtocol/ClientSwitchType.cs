/*
 * Assigns protobuf wire numbers to fifty-one keys, running 0 through 50 with no gaps, and each
 * ProtoEnum Name matches its C# identifier. A message field of this type carries the number, not
 * the name, so an existing member's Value must not change and a new member would take 51. Because
 * the run is contiguous, the highest value plus one equals the member count.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ClientSwitchType")]
    public enum ClientSwitchType
    {
        
        /// <summary>
        /// CST_TeamMode at 0 is what default(ClientSwitchType) gives, so an uninitialised variable
        /// reads as this key.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_TeamMode", Value=0)]
        CST_TeamMode = 0,

        [global::ProtoBuf.ProtoEnum(Name="CST_Active", Value=1)]
        CST_Active = 1,

        [global::ProtoBuf.ProtoEnum(Name="CST_Tips", Value=2)]
        CST_Tips = 2,

        [global::ProtoBuf.ProtoEnum(Name="CST_GMCmdEnable", Value=3)]
        CST_GMCmdEnable = 3,

        [global::ProtoBuf.ProtoEnum(Name="CST_Questionnaire", Value=4)]
        CST_Questionnaire = 4,

        [global::ProtoBuf.ProtoEnum(Name="CST_BattleQuality", Value=5)]
        CST_BattleQuality = 5,

        [global::ProtoBuf.ProtoEnum(Name="CST_VisionParam", Value=6)]
        CST_VisionParam = 6,

        [global::ProtoBuf.ProtoEnum(Name="CST_News", Value=7)]
        CST_News = 7,

        [global::ProtoBuf.ProtoEnum(Name="CST_NationFlag", Value=8)]
        CST_NationFlag = 8,

        /// <summary>
        /// CST_ZombieMode and CST_ZombieModePreview hold 9 and 10, while
        /// CST_ZombieModeMoveFoodStyle further down is 14, so members sharing a prefix are not
        /// grouped by number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_ZombieMode", Value=9)]
        CST_ZombieMode = 9,

        [global::ProtoBuf.ProtoEnum(Name="CST_ZombieModePreview", Value=10)]
        CST_ZombieModePreview = 10,

        [global::ProtoBuf.ProtoEnum(Name="CST_KeyValueSwitch", Value=11)]
        CST_KeyValueSwitch = 11,

        [global::ProtoBuf.ProtoEnum(Name="CST_AutoReborn", Value=12)]
        CST_AutoReborn = 12,

        [global::ProtoBuf.ProtoEnum(Name="CST_DefaultSkinStyle", Value=13)]
        CST_DefaultSkinStyle = 13,

        [global::ProtoBuf.ProtoEnum(Name="CST_ZombieModeMoveFoodStyle", Value=14)]
        CST_ZombieModeMoveFoodStyle = 14,

        [global::ProtoBuf.ProtoEnum(Name="CST_CameraFarClipPlane", Value=15)]
        CST_CameraFarClipPlane = 15,

        [global::ProtoBuf.ProtoEnum(Name="CST_SnakeBodyNodeMode", Value=16)]
        CST_SnakeBodyNodeMode = 16,

        /// <summary>
        /// CST_Team2PMode at 17 and CST_TeamMode at 0 are separate keys with separate wire numbers
        /// despite the shared stem.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_Team2PMode", Value=17)]
        CST_Team2PMode = 17,

        [global::ProtoBuf.ProtoEnum(Name="CST_LiveGamePlay", Value=18)]
        CST_LiveGamePlay = 18,

        [global::ProtoBuf.ProtoEnum(Name="CST_ButtonSwitch", Value=19)]
        CST_ButtonSwitch = 19,

        [global::ProtoBuf.ProtoEnum(Name="CST_Recommend", Value=20)]
        CST_Recommend = 20,

        [global::ProtoBuf.ProtoEnum(Name="CST_OpenGradeHistoryRank", Value=21)]
        CST_OpenGradeHistoryRank = 21,

        /// <summary>
        /// CST_RecommandURLQQ and CST_RecommandURLWX take the adjacent numbers 22 and 23.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_RecommandURLQQ", Value=22)]
        CST_RecommandURLQQ = 22,

        [global::ProtoBuf.ProtoEnum(Name="CST_RecommandURLWX", Value=23)]
        CST_RecommandURLWX = 23,

        [global::ProtoBuf.ProtoEnum(Name="CST_BattleProfiler", Value=24)]
        CST_BattleProfiler = 24,

        [global::ProtoBuf.ProtoEnum(Name="CST_FirstTimePlayMode", Value=25)]
        CST_FirstTimePlayMode = 25,

        [global::ProtoBuf.ProtoEnum(Name="CST_BoxFullPopTips", Value=26)]
        CST_BoxFullPopTips = 26,

        [global::ProtoBuf.ProtoEnum(Name="CST_FestivalMoveFoodURL", Value=27)]
        CST_FestivalMoveFoodURL = 27,

        [global::ProtoBuf.ProtoEnum(Name="CST_PictureWallOpen", Value=28)]
        CST_PictureWallOpen = 28,

        /// <summary>
        /// CST_TutorialLevel and CST_TutorialWeight sit side by side at 29 and 30.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_TutorialLevel", Value=29)]
        CST_TutorialLevel = 29,

        [global::ProtoBuf.ProtoEnum(Name="CST_TutorialWeight", Value=30)]
        CST_TutorialWeight = 30,

        /// <summary>
        /// CST_PriorityTag at 31 and CST_PriorityEntry at 38 are distinct keys, each with its own
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_PriorityTag", Value=31)]
        CST_PriorityTag = 31,

        [global::ProtoBuf.ProtoEnum(Name="CST_SecretShopOpen", Value=32)]
        CST_SecretShopOpen = 32,

        /// <summary>
        /// CST_MCardPayUIOpen and CST_MCardActUIOpen are 33 and 34, directly after
        /// CST_SecretShopOpen at 32.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_MCardPayUIOpen", Value=33)]
        CST_MCardPayUIOpen = 33,

        [global::ProtoBuf.ProtoEnum(Name="CST_MCardActUIOpen", Value=34)]
        CST_MCardActUIOpen = 34,

        [global::ProtoBuf.ProtoEnum(Name="CST_ProfileFlag", Value=35)]
        CST_ProfileFlag = 35,

        /// <summary>
        /// Six members whose names end in Entry occupy the unbroken run 36 through 41.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_FirstDepositEntry", Value=36)]
        CST_FirstDepositEntry = 36,

        [global::ProtoBuf.ProtoEnum(Name="CST_MonthlyCardEntry", Value=37)]
        CST_MonthlyCardEntry = 37,

        [global::ProtoBuf.ProtoEnum(Name="CST_PriorityEntry", Value=38)]
        CST_PriorityEntry = 38,

        [global::ProtoBuf.ProtoEnum(Name="CST_SkinUpgradeEntry", Value=39)]
        CST_SkinUpgradeEntry = 39,

        [global::ProtoBuf.ProtoEnum(Name="CST_MiniGameEntry", Value=40)]
        CST_MiniGameEntry = 40,

        [global::ProtoBuf.ProtoEnum(Name="CST_PieceExchangeEntry", Value=41)]
        CST_PieceExchangeEntry = 41,

        /// <summary>
        /// The PrivacyPolicy pair is 42 and 43, with the notice first, and the PrivacyTerm pair at
        /// 48 and 49 repeats that layout.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_PrivacyPolicyNotice", Value=42)]
        CST_PrivacyPolicyNotice = 42,

        [global::ProtoBuf.ProtoEnum(Name="CST_PrivacyPolicyVersion", Value=43)]
        CST_PrivacyPolicyVersion = 43,

        /// <summary>
        /// CST_LoginPopLevel and CST_LoginPopExp take 44 and 45.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_LoginPopLevel", Value=44)]
        CST_LoginPopLevel = 44,

        [global::ProtoBuf.ProtoEnum(Name="CST_LoginPopExp", Value=45)]
        CST_LoginPopExp = 45,

        [global::ProtoBuf.ProtoEnum(Name="CST_BindFacebookDiamond", Value=46)]
        CST_BindFacebookDiamond = 46,

        [global::ProtoBuf.ProtoEnum(Name="CST_ParentNotify", Value=47)]
        CST_ParentNotify = 47,

        [global::ProtoBuf.ProtoEnum(Name="CST_PrivacyTermNotice", Value=48)]
        CST_PrivacyTermNotice = 48,

        [global::ProtoBuf.ProtoEnum(Name="CST_PrivacyTermVersion", Value=49)]
        CST_PrivacyTermVersion = 49,

        /// <summary>
        /// CST_AdvertisingConsent is the last member, at 50. C# allows the comma after it, which
        /// lets a new member be appended without editing this line.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="CST_AdvertisingConsent", Value=50)]
        CST_AdvertisingConsent = 50,
    }
}
