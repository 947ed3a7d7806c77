/*
 * Defines one class that acts as a numeric vocabulary: it derives from WTdrObject and reports a
 * class identifier, but it has no instance data, and every other member is a public integer
 * constant. Most constants are message identifiers sorted into numeric ranges. CS_-prefixed values
 * sit at or below CS_Msg_Max, most SS_-prefixed values sit between SS_Msg_Start and SS_Msg_Max,
 * CBH_-prefixed callback kinds run from CBH_Null to CBH_Max, and MSG_Max lies above them all. Two
 * further constants are size limits rather than identifiers. Nothing here computes, checks or maps
 * these values, so correctness rests on each number staying unique and unchanged.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Only getClassId, onRelease and onUse override WTdrObject members, and both hooks are empty.
    /// Every other member is static or const, so an instance carries no state of its own and any
    /// two instances are interchangeable.
    /// </summary>
    public class MACROS_PROTOCOL : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// The constructor has nothing to initialise because the class declares no instance fields.
        /// Creating an instance is only needed where the WTdrObject base requires an object, for
        /// example to call getClassId.
        /// </summary>
        public MACROS_PROTOCOL()
        {
        }

        /// <summary>
        /// This is static readonly rather than const, so callers read it at run time and a change
        /// takes effect without recompiling them. It cannot appear as a switch case label, though,
        /// because it is not a compile-time constant. Its value 186 is also the value of
        /// CS_Res_ReportImageCheckResult further down. Nothing in this class ties the two together,
        /// so code that compares against one of them should never be given the other.
        /// </summary>
        public static readonly int CLASS_ID = 186;

        /// <summary>
        /// Returns the shared static value rather than a per-instance field, so every instance
        /// reports the same identifier, 186.
        /// </summary>
        public override int getClassId()
        {
            return MACROS_PROTOCOL.CLASS_ID;
        }

        /// <summary>
        /// Left empty because there are no instance fields to clear when the base class releases
        /// the object.
        /// </summary>
        protected override void onRelease()
        {
        }

        /// <summary>
        /// Left empty because there are no instance fields to prepare when the base class starts
        /// using the object.
        /// </summary>
        protected override void onUse()
        {
        }

        /// 协议结构体
        /// 消息ID定义
        public const int MaxMonitorItemCNT = 2048;
        /// <summary>
        /// This value and MaxMonitorItemCNT (2048) just above it are a buffer length and a count
        /// limit, not message identifiers. Neither falls inside any of the ID ranges below, so a
        /// range check on a message number cannot mistake them for a message. Changing either one
        /// changes a size limit wherever it is read, not a wire identifier.
        /// </summary>
        public const int CALLBACK_BUFF_LENGTH = 512;
        /// <summary>
        /// Zero is the value that denotes no message. Real CS_ identifiers start at 1, so a
        /// zero-initialised int field holding a message ID reads as this value rather than as a
        /// real message.
        /// </summary>
        public const int MsgIdDef_Null = 0;
        /// <summary>
        /// The two frame-head notifications hold the lowest real identifiers, 1 and 2. There is one
        /// each for the TCP-style head and the Udp head, and the next assigned value jumps to 101.
        /// </summary>
        public const int CS_Ntf_TFrameHead = 1;
        public const int CS_Ntf_UdpTFrameHead = 2;
        /// <summary>
        /// Requests and replies here mostly take adjacent numbers, request first (101 then 102).
        /// The pairing is only a numbering habit, though. No code in this class links a request to
        /// its reply, and the later entries break the pattern.
        /// </summary>
        public const int CS_Req_Login = 101;
        public const int CS_Rsp_Login = 102;
        public const int CS_Req_CheckName = 103;
        public const int CS_Rsp_CheckName = 104;
        public const int CS_Get_BattleInfo = 105;
        public const int CS_Rsp_BattleInfo = 106;
        public const int CS_BattleInfo_Notify = 107;
        public const int CS_Req_GetRankReq = 108;
        public const int CS_Res_GetRankRes = 109;
        public const int CS_Ntf_GetRankNtf = 110;
        public const int CS_Req_GetRoleData = 111;
        public const int CS_Res_GetRoleData = 112;
        public const int CS_Ntf_AccountInfo = 113;
        public const int CS_Ntf_KickOff = 114;
        /// <summary>
        /// An example of why a reply ID must not be computed as request + 1: the heartbeat request
        /// is 116, but 117 is CS_Ntf_ClientConfInfo and the heartbeat reply is 119. The value 115
        /// is not assigned to any constant, so the sequence 114, 116 skips it.
        /// </summary>
        public const int CS_Req_HeartBeat = 116;
        public const int CS_Ntf_ClientConfInfo = 117;
        public const int CS_Ntf_RankConfInfo = 118;
        public const int CS_Res_HeartBeat = 119;
        public const int CS_Req_BindingCheck = 120;
        public const int CS_Res_BindingCheck = 121;
        public const int CS_Ntf_Mail = 122;
        public const int CS_Req_GetMailList = 123;
        public const int CS_Res_GetMailList = 124;
        public const int CS_Req_ReceiveMail = 125;
        public const int CS_Res_ReceiveMail = 126;
        public const int CS_Ntf_MailCount = 127;
        /// <summary>
        /// This name is all upper case, unlike its neighbours. Refer to it exactly as written,
        /// because C# names are case-sensitive.
        /// </summary>
        public const int CS_INBATTLEINFO_NTF = 128;
        public const int CS_Req_GetShareConf = 129;
        public const int CS_Res_GetShareConf = 130;
        public const int CS_Ntf_ClientSwitch = 131;
        public const int CS_Ntf_ActiveSkin = 132;
        public const int CS_Req_ActiveSkinEquip = 133;
        public const int CS_Rsp_ActiveSkinEquip = 134;
        public const int CS_Req_ChangeName = 135;
        public const int CS_Rsp_ChangeName = 136;
        public const int CS_Pve_Info_Notify = 137;
        public const int CS_Skin_Cfg_Notify = 138;
        public const int CS_SkinSlice_Cfg_Notify = 139;
        public const int CS_Req_ChangeSkin = 140;
        public const int CS_Rsp_ChangeSkin = 141;
        public const int CS_Req_PurchaseSkin = 142;
        public const int CS_Rsp_PurchaseSkin = 143;
        public const int CS_Req_ComposeSkin = 144;
        public const int CS_Rsp_ComposeSkin = 145;
        public const int CS_Req_LevelUpSkin = 146;
        public const int CS_Rsp_LevelUpSkin = 147;
        public const int CS_Ntf_AddupSign = 148;
        public const int CS_Req_AddupSignAward = 149;
        public const int CS_Res_AddupSignAward = 150;
        public const int CS_Req_GetAddupSignInfo = 151;
        public const int CS_Res_GetAddupSignInfo = 152;
        /// <summary>
        /// Entering (153) and leaving (154) PvE each have only a request constant, with no matching
        /// reply constant in this class. Code that expects a reply number after them will find
        /// CS_Ntf_BattleQualityFlow at 155 instead.
        /// </summary>
        public const int CS_Req_Enter_Pve = 153;
        public const int CS_Req_Leave_Pve = 154;
        public const int CS_Ntf_BattleQualityFlow = 155;
        public const int CS_Ntf_SkillEffect = 156;
        public const int CS_Ntf_ShareActivityInfo = 157;
        public const int CS_Req_ShareActivityInfo = 158;
        public const int CS_Res_ShareActivityInfo = 159;
        public const int CS_Req_ShareAward = 160;
        public const int CS_Res_ShareAward = 161;
        public const int CS_Req_GetActivityInfo = 162;
        public const int CS_Res_GetActivityInfo = 163;
        public const int CS_Ntf_ActivityInfo = 164;
        public const int CS_Ntf_SubActivityInfo = 165;
        public const int CS_Req_GetActivityReward = 166;
        public const int CS_Res_GetActivityReward = 167;
        public const int CS_Ntf_ActivitySort = 168;
        public const int CS_Ntf_AppleViewJumpInfo = 169;
        public const int CS_Req_GetImageSigniture = 170;
        public const int CS_Res_GetImageSigniture = 171;
        public const int CS_Ntf_ImageSigniture = 172;
        public const int CS_Req_AddImage = 173;
        public const int CS_Res_AddImage = 174;
        public const int CS_Req_RemoveImage = 175;
        public const int CS_Res_RemoveImage = 176;
        public const int CS_Ntf_ImageInfo = 177;
        public const int CS_Req_GetImageInfo = 178;
        public const int CS_Res_GetImageInfo = 179;
        public const int CS_Req_SetForceGuideInfo = 180;
        public const int CS_Res_SetForceGuideInfo = 181;
        public const int CS_Req_GetUncheckImageInfo = 182;
        public const int CS_Res_GetUncheckImageInfo = 183;
        public const int CS_Ntf_UncheckImageInfo = 184;
        public const int CS_Req_ReportImageCheckResult = 185;
        /// <summary>
        /// 186 here equals CLASS_ID above. The two belong to different lookups, and only CLASS_ID
        /// is returned by getClassId.
        /// </summary>
        public const int CS_Res_ReportImageCheckResult = 186;
        public const int CS_Ntf_OptimizeGuideInfo = 187;
        public const int CS_Ntf_GradeTaskInfo = 188;
        public const int CS_Ntf_AllActivitySort = 189;
        public const int CS_Ntf_ActivityCanReward = 190;
        public const int CS_Req_WatchImage = 191;
        public const int CS_Res_WatchImage = 192;
        public const int CS_Req_ThumpsupImage = 193;
        public const int CS_Res_ThumpsupImage = 194;
        public const int CS_Req_ReportInvalidImage = 195;
        public const int CS_Res_ReportInvalidImage = 196;
        public const int CS_Req_ChooseNextDayLoginAward = 197;
        public const int CS_Res_ChooseNextDayLoginAward = 198;
        public const int CS_Ntf_NextDayLoginInfo = 199;
        public const int CS_Ntf_RecommendCodeAwards = 200;
        /// <summary>
        /// These three carry the Ntf_ prefix yet end in Req, Rsp and Req. Their role cannot be
        /// judged from the prefix alone, so check the message body before treating one as a one-way
        /// notification.
        /// </summary>
        public const int CS_Ntf_RecommendCodeActiveReq = 201;
        public const int CS_Ntf_RecommendCodeActiveRsp = 202;
        public const int CS_Ntf_RecommendCodeAwardsReq = 203;
        public const int CS_Req_ShopPurchase = 204;
        public const int CS_Rsp_ShopPurchase = 205;
        public const int CS_Ntf_ShopInfo = 206;
        /// <summary>
        /// From here the names put Req or Rsp at the end rather than after CS_. The simple-info
        /// reply (208) also has a different stem from the request (207), so a search on one name
        /// will not find its partner.
        /// </summary>
        public const int CS_AchiveInfoReq = 207;
        public const int CS_AchiveSimpleInfoRsp = 208;
        public const int CS_AchiveDetailInfoReq = 209;
        public const int CS_AchiveDetailInfoRsp = 210;
        public const int CS_GetNewAchiveNtf = 211;
        public const int CS_GetNewAchiveLevelNtf = 212;
        public const int CS_GetLevelAwardsReq = 213;
        public const int CS_GetLevelAwardsRsp = 214;
        public const int CS_QueryAllLevelAwardsReq = 215;
        public const int CS_QueryAllLevelAwardsRsp = 216;
        public const int CS_Adorn_Cfg_Notify = 217;
        public const int CS_Slice_Cfg_Notify = 218;
        public const int CS_Req_Change_Adorn = 219;
        public const int CS_Rsp_Change_Adorn = 220;
        public const int CS_ClearNewAchiveRedPoint = 221;
        public const int CS_ClearNewAchiveRedPointRsp = 222;
        public const int CS_Ntf_BattleQualityEndFlow = 223;
        public const int CS_Req_ClearShopRedPoint = 224;
        public const int CS_Rsp_ClearShopRedPoint = 225;
        /// <summary>
        /// 226 is not assigned to any constant, so 225 is followed directly by 227.
        /// </summary>
        public const int CS_Req_OpenQQMember = 227;
        public const int CS_Rsp_OpenQQMember = 228;
        public const int CS_ForceGuideFinishAwdsReq = 229;
        public const int CS_ForceGuideFinishAwdsRsp = 230;
        public const int CS_NewerGuideTitleNotify = 231;
        public const int CS_FocusRecGuide_Ban = 232;
        public const int CS_FocusRecGuide_TeamMemNotify = 233;
        public const int CS_FocusRecGuide_FollowAllReq = 234;
        public const int CS_FocusRecGuide_FollowAllRsp = 235;
        public const int CS_RewardModeReq = 236;
        public const int CS_RewardModeRsp = 237;
        public const int CS_RewardModeMatchNotify = 238;
        public const int CS_RewardModeBattleNotify = 239;
        public const int CS_EggClickReq = 240;
        public const int CS_EggClickRsp = 241;
        public const int CS_ReportRewardModeInfo = 242;
        public const int CS_Ntf_EggInfo = 243;
        /// <summary>
        /// 244 is not assigned to any constant, so 243 is followed by 245.
        /// </summary>
        public const int CS_RewardModeResultStatusReport = 245;
        public const int CS_RewardInfoReq = 246;
        public const int CS_RewardInfoRsp = 247;
        public const int CS_RewardModeInfoNotify = 248;
        public const int CS_FlowerSendReq = 249;
        public const int CS_FlowerSendRsp = 250;
        public const int CS_FlowerRoleDataReq = 251;
        public const int CS_FlowerRoleDataRsp = 252;
        public const int CS_FlowerLogReq = 253;
        public const int CS_FlowerLogRsp = 254;
        public const int CS_Ntf_FlowerConf = 255;
        public const int CS_Ntf_FlowerRoleData = 256;
        public const int CS_VoipAuthInfoReq = 257;
        public const int CS_VoipAuthInfoRsp = 258;
        public const int CS_VoipAuthInfoNotify = 259;
        public const int CS_VoipReportOfflineVoiceReq = 260;
        public const int CS_VoipReportOfflineVoiceRsp = 261;
        public const int CS_GetFlowerRankReq = 262;
        public const int CS_GetFlowerRankRsp = 263;
        public const int CS_FlowerRankInfoNotify = 264;
        public const int CS_ChangeSignitureReq = 265;
        public const int CS_ChangeSignitureRsp = 266;
        public const int CS_ListenOfflineVoiceReq = 267;
        public const int CS_ListenOfflineVoiceRsp = 268;
        public const int CS_AvatarFrame_Cfg_Notify = 269;
        public const int CS_Req_ChangeAvatarFrame = 270;
        public const int CS_Rsp_ChangeAvatarFrame = 271;
        public const int CS_FlowerFeedbackReq = 272;
        public const int CS_FlowerFeedbackRsp = 273;
        public const int CS_FlowerFeedbackNtf = 274;
        public const int CS_PriorityNtf = 275;
        public const int CS_Ntf_OnlineInfo = 276;
        public const int CS_Req_SetLanguage = 277;
        public const int CS_Rsp_SetLanguage = 278;
        /// <summary>
        /// The CS_ numbers jump from 278 to a separate block starting at 1001. Nothing between 279
        /// and 1000 is assigned in this class.
        /// </summary>
        public const int CS_Ntf_AttributeChange = 1001;
        public const int CS_Ntf_AttrItemReplace = 1002;
        /// <summary>
        /// Another block starts at 6001 for the battle signal, UDP connection and movement
        /// messages. 6008 is not assigned, so 6007 is followed by 6009.
        /// </summary>
        public const int CS_Req_BtlSignalSend = 6001;
        public const int CS_Ntf_BtlSignal = 6002;
        public const int CS_Req_BtlUdpConn = 6003;
        public const int CS_Rsp_BtlUdpConn = 6004;
        public const int CS_Ntf_MoveStatus = 6005;
        public const int CS_Ntf_SnakeBodyInfo = 6006;
        public const int CS_Ntf_BattleRank = 6007;
        public const int CS_Ntf_BtlNormalFoodPosInfo = 6009;
        /// <summary>
        /// The food position notification exists twice, 6009 and the New variant 6010. Both stay
        /// defined, and a handler for one is not triggered by the other's number.
        /// </summary>
        public const int CS_Ntf_BtlNormalFoodPosInfoNew = 6010;
        /// <summary>
        /// The observe messages form a block starting at 7001. 7005 is not assigned, so
        /// StartObserve's reply at 7004 is followed by StopObserve's request at 7006.
        /// </summary>
        public const int CS_Req_ObserveQuery = 7001;
        public const int CS_Rsp_ObserveQuery = 7002;
        public const int CS_Req_StartObserve = 7003;
        public const int CS_Rsp_StartObserve = 7004;
        public const int CS_Req_StopObserve = 7006;
        public const int CS_Rsp_StopObserve = 7007;
        public const int CS_Ntf_TermObserve = 7008;
        /// <summary>
        /// Although it carries the SS_ prefix, 7009 lies inside the CS_ range, below CS_Msg_Max.
        /// Classifying a message by the numeric range therefore gives a different answer from
        /// classifying it by its name prefix. The same holds for SS_GuildLogin,
        /// SS_GuildMemberReport and SS_Ntf_KeepChatChannel further down.
        /// </summary>
        public const int SS_Ntf_StartObserve = 7009;
        public const int CS_Ntf_StartObserve = 7010;
        /// <summary>
        /// The largest block of battle and lobby messages starts here at 8001. 8002 is not
        /// assigned, so 8001 is followed by 8003.
        /// </summary>
        public const int CS_Ntf_BtlSnakeBaseInfo = 8001;
        public const int CS_Ntf_BtlFoodBaseInfo = 8003;
        public const int CS_Ntf_BtlFoodPosInfo = 8004;
        public const int CS_Ntf_BtlPlayerInfo = 8005;
        public const int CS_Req_BtlSnakeMove = 8006;
        public const int CS_Req_BtlSnakeAcc = 8007;
        public const int CS_Ntf_BtlDelFood = 8008;
        public const int CS_Ntf_BtlDelSnake = 8009;
        public const int CS_Ntf_BtlSimpleInfo = 8010;
        public const int CS_Req_BtlRoom = 8011;
        public const int CS_Rsp_BtlRoom = 8012;
        public const int CS_Req_BtlStart = 8013;
        public const int CS_Rsp_BtlStart = 8014;
        public const int CS_Ntf_BtlEnd = 8015;
        public const int CS_Req_GMCmd = 8016;
        public const int CS_Res_GMCmd = 8017;
        public const int CS_Req_StopVisionShared = 8018;
        public const int CS_Res_StopVisionShared = 8019;
        public const int CS_Ntf_StopVisionShared = 8020;
        public const int CS_Ntf_StartVisionShared = 8021;
        public const int CS_Req_SnakeSync = 8022;
        public const int CS_Res_SnakeSync = 8023;
        public const int CS_Ntf_ClearBattle = 8024;
        public const int CS_Req_GetMicro = 8025;
        public const int CS_Res_GetMicro = 8026;
        public const int CS_Ntf_MicroInfo = 8027;
        public const int CS_Ntf_VoipAccessInfo = 8028;
        public const int CS_Ntf_KillReflect = 8029;
        public const int CS_Req_Follow = 8030;
        public const int CS_Res_Follow = 8031;
        public const int CS_Req_GetFollowByTimeDesc = 8032;
        public const int CS_Res_GetFollowByTimeDesc = 8033;
        public const int CS_Req_GetFansByTimeDesc = 8034;
        public const int CS_Res_GetFansByTimeDesc = 8035;
        public const int CS_Ntf_FollowInfo = 8036;
        public const int CS_UIActionFlow = 8037;
        public const int CS_Ntf_BtlEndFlag = 8038;
        /// <summary>
        /// 8039 to 8041 are not assigned, so 8038 is followed by 8042.
        /// </summary>
        public const int CS_Req_GetOnlineState = 8042;
        public const int CS_Res_GetOnlineState = 8043;
        public const int CS_Ntf_BackLobby = 8044;
        public const int CS_Req_WatchRelMember = 8045;
        public const int CS_Res_WatchRelMember = 8046;
        public const int CS_Req_FlushFeed = 8047;
        public const int CS_Res_FlushFeed = 8048;
        public const int CS_Ntf_SmallRoomVoipAccessInfo = 8049;
        public const int CS_Req_SearchPlayer = 8050;
        public const int CS_Res_SearchPlayer = 8051;
        public const int CS_Ntf_SnakeMoveElem = 8052;
        public const int CS_Ntf_SnakeHeadPosElem = 8053;
        /// <summary>
        /// 8054 to 8060 are not assigned, so 8053 is followed by 8061.
        /// </summary>
        public const int CS_Req_Invite = 8061;
        public const int CS_Res_Invite = 8062;
        public const int CS_Req_NewTeam = 8063;
        public const int CS_Res_NewTeam = 8064;
        public const int CS_Ntf_LeaveTeam = 8065;
        public const int CS_Ntf_KickTeam = 8066;
        public const int CS_Ntf_JoinTeam = 8067;
        public const int CS_Req_FlushTeam = 8068;
        public const int CS_Res_FlushTeam = 8069;
        public const int CS_Ntf_InviteResult = 8070;
        public const int CS_Req_AcceptInvite = 8071;
        public const int CS_Res_AcceptInvite = 8072;
        public const int CS_Ntf_Invite = 8073;
        public const int CS_Ntf_KickMember = 8074;
        public const int CS_Req_PrivateChatSend = 8075;
        public const int CS_Res_PrivateChatSend = 8076;
        public const int CS_Ntf_Chat = 8077;
        /// <summary>
        /// This notification is 8078, but the Res constant with the same stem is far away at 8323.
        /// Look pairs up by name, not by nearby numbers.
        /// </summary>
        public const int CS_Ntf_BattleTeamReady = 8078;
        public const int CS_Req_PrivateChatGet = 8079;
        public const int CS_Res_PrivateChatGet = 8080;
        public const int CS_Req_PrivateChatRead = 8081;
        public const int CS_Res_PrivateChatRead = 8082;
        public const int CS_Req_GetRecentTeamMember = 8083;
        public const int CS_Res_GetRecentTeamMember = 8084;
        public const int CS_Req_GetFollowForTeamMatch = 8085;
        public const int CS_Res_GetFollowForTeamMatch = 8086;
        public const int CS_Ntf_Box = 8087;
        public const int CS_Req_GetBox = 8088;
        public const int CS_Res_GetBox = 8089;
        public const int CS_Req_GetFansForChat = 8090;
        public const int CS_Res_GetFansForChat = 8091;
        /// <summary>
        /// GS_-prefixed identifiers start here and share the 8000s block with the CS_ ones. The
        /// prefix changes the name only, not the numeric range, so a range check treats them
        /// exactly like CS_ messages.
        /// </summary>
        public const int GS_GetFollowByOnlineReq = 8092;
        public const int GS_GetFollowByOnlineRes = 8093;
        public const int GS_GetFansByFansReq = 8094;
        public const int GS_GetFansByFansRes = 8095;
        public const int CS_Req_BtlSnakeSkill = 8096;
        public const int CS_Rsp_BtlSnakeSkill = 8097;
        public const int GS_GetIosReviewReq = 8098;
        public const int GS_GetIosReviewRes = 8099;
        public const int GS_SendIosReviewReq = 8100;
        public const int GS_SendIosReviewRes = 8101;
        public const int GS_Req_BtlControlInfo = 8102;
        public const int GS_Res_BtlControlInfo = 8103;
        /// <summary>
        /// 8104 is not assigned, so 8103 is followed by 8105.
        /// </summary>
        public const int GS_CreateChatRoom_Req = 8105;
        public const int GS_CreateChatRoom_Res = 8106;
        public const int GS_SendChatMsg_Req = 8107;
        public const int GS_SendChatMsg_Res = 8108;
        public const int GS_ChatRead_Req = 8109;
        public const int GS_ChatRead_Res = 8110;
        public const int GS_Chat_Notify = 8111;
        public const int GS_SetLocation_Req = 8112;
        public const int GS_SetLocation_Res = 8113;
        public const int CS_GradeConf_Ntf = 8114;
        public const int CS_Ntf_BattleProcess = 8115;
        public const int GS_Tss_Req = 8116;
        public const int GS_Tss_Res = 8117;
        public const int GS_Tss_Ntf = 8118;
        public const int GS_FollowListNtf = 8119;
        public const int GS_DebuMsgNtf = 8120;
        public const int CS_Ntf_AddBuff = 8121;
        public const int CS_Ntf_RemoveBuff = 8122;
        public const int CS_Ntf_FrameEnd = 8123;
        public const int CS_Ntf_BattleCountingDown = 8124;
        public const int GS_PlatformFriendsReq = 8125;
        public const int GS_PlatformFriendsRes = 8126;
        public const int CS_Ntf_SnakeRoleChange = 8127;
        public const int CS_Ntf_ZombieModeOverview = 8128;
        /// <summary>
        /// 8129 and 8130 are not assigned, so 8128 is followed by 8131.
        /// </summary>
        public const int CS_Ntf_SnakeSkillSet = 8131;
        public const int GS_ChatOnline_Req = 8132;
        public const int GS_ChatOnline_Res = 8133;
        public const int GS_GetChatInfo_Req = 8134;
        public const int GS_GetChatInfo_Res = 8135;
        public const int GS_ChatOp_Req = 8136;
        public const int GS_ChatOp_Res = 8137;
        public const int CS_Ntf_SnakeInfo = 8138;
        public const int CS_Ntf_SnakeEmitSkill = 8139;
        /// <summary>
        /// This request (8140) comes after the follow-list notification (8119) and has no Res
        /// constant next to it. Reply handling for it cannot be inferred from the numbering.
        /// </summary>
        public const int GS_FollowListReq = 8140;
        public const int CS_Ntf_SnakeFrame = 8141;
        public const int CS_Ntf_BatLost = 8142;
        public const int CS_Ntf_SnakeSkillState = 8143;
        public const int GS_SetChatOption_Req = 8144;
        public const int GS_SetChatOption_Res = 8145;
        public const int GS_EnterBattleOKNtf = 8146;
        public const int GS_SetChatName_Req = 8147;
        public const int GS_SetChatName_Res = 8148;
        public const int GS_HiScoreReq = 8149;
        public const int GS_HiScoreRes = 8150;
        public const int CS_Ntf_AddScoreTips = 8151;
        public const int GS_StartTimeBox_Req = 8152;
        public const int GS_StartTimeBox_Res = 8153;
        public const int GS_OpenTimeBox_Req = 8154;
        public const int GS_OpenTimeBox_Res = 8155;
        /// <summary>
        /// 8156 to 8159 are not assigned, so the guild messages start at 8160.
        /// </summary>
        public const int CS_GuildCreateReq = 8160;
        public const int CS_GuildCreateRes = 8161;
        public const int CS_GuildIconModifyReq = 8162;
        public const int CS_GuildIconModifyRes = 8163;
        public const int CS_GuildRecommendReq = 8164;
        public const int CS_GuildRecommendRes = 8165;
        public const int CS_GuildSearchReq = 8166;
        public const int CS_GuildSearchRes = 8167;
        public const int CS_GuildGetDetailReq = 8168;
        public const int CS_GuildGetDetailRes = 8169;
        public const int CS_GuildApplyJoinReq = 8170;
        public const int CS_GuildApplyJoinRes = 8171;
        public const int CS_GuildFollowReq = 8172;
        public const int CS_GuildFollowRes = 8173;
        public const int CS_SessionCalcuPreview_Ntf = 8174;
        public const int CS_SessionCalcu_Ntf = 8175;
        public const int CS_GuildMemberReq = 8176;
        public const int CS_GuildMemberRes = 8177;
        public const int CS_GuildQuickJoinReq = 8178;
        public const int CS_GuildQuickJoinRes = 8179;
        public const int CS_NewPlayerJoinTips_Ntf = 8180;
        public const int CS_GuildQuitReq = 8181;
        public const int CS_GuildQuitRes = 8182;
        public const int CS_GuildGetLogReq = 8183;
        public const int CS_GuildGetLogRes = 8184;
        public const int CS_GuildKickReq = 8185;
        public const int CS_GuildKickRes = 8186;
        /// <summary>
        /// 8187 is not assigned, so the kick reply at 8186 is followed by the invite request at
        /// 8188.
        /// </summary>
        public const int CS_GuildInviteReq = 8188;
        public const int CS_GuildInviteRes = 8189;
        /// <summary>
        /// 8190 is not assigned, so 8189 is followed by 8191.
        /// </summary>
        public const int CS_GuildInviteAcceptReq = 8191;
        public const int CS_GuildInviteAcceptRes = 8192;
        public const int CS_GuildInviteRejectReq = 8193;
        public const int CS_GuildInviteRejectRes = 8194;
        public const int CS_GuildRejectReq = 8195;
        public const int CS_GuildRejectRes = 8196;
        public const int CS_GuildAcceptReq = 8197;
        public const int CS_GuildAcceptRes = 8198;
        public const int CS_GuildNtf = 8199;
        public const int CS_GuildGetApplyListReq = 8200;
        public const int CS_GuildGetApplyListRes = 8201;
        /// <summary>
        /// Another SS_ name whose value, 8202, lies in the CS_ range. It shows again that the
        /// prefix and the range can disagree.
        /// </summary>
        public const int SS_GuildLogin = 8202;
        public const int CS_GuildGetInviteListReq = 8203;
        public const int CS_GuildGetInviteListRes = 8204;
        public const int CS_ZombieCandidateOpen_Ntf = 8205;
        public const int CS_ZombieCandidateNum_Ntf = 8206;
        public const int CS_ZombieCandidate_Req = 8207;
        public const int CS_ZombieCandidate_Rsp = 8208;
        public const int GS_GetNewbie_Req = 8209;
        public const int GS_GetNewbie_Res = 8210;
        public const int GS_ShopBuyBox_Req = 8211;
        public const int GS_ShopBuyBox_Res = 8212;
        public const int GS_GetShopBoxStatus_Req = 8213;
        public const int GS_GetShopBoxStatus_Res = 8214;
        public const int SS_GuildMemberReport = 8215;
        public const int CS_TeammatePosition_Ntf = 8216;
        public const int CS_GuildActiveConfNtf = 8217;
        public const int CS_SessionName_Ntf = 8218;
        public const int CS_GuildRedPointNtf = 8219;
        public const int CS_Req_ChangeNickName = 8220;
        public const int CS_Rsp_ChangeNickName = 8221;
        public const int CS_Req_BoundTips = 8222;
        public const int CS_Rsp_BoundTips = 8223;
        public const int CS_Ntf_GachaConf = 8224;
        public const int CS_Req_PushSetting = 8225;
        public const int CS_Res_PushSetting = 8226;
        public const int CS_Ntf_PushSetting = 8227;
        public const int GS_GetGuildAwardReq = 8228;
        public const int GS_GetGuildAwardRes = 8229;
        /// <summary>
        /// 8230 to 8289 are not assigned, so the sequence goes from 8229 straight to 8290. A lookup
        /// by number in that span finds no constant here.
        /// </summary>
        public const int CS_Ntf_LevelConf = 8290;
        public const int CS_Ntf_LevelUp = 8291;
        public const int GS_GetGuildAwardProgressNtf = 8292;
        public const int CS_Ntf_OvertimeTips = 8293;
        public const int CS_Ntf_GameItemsIconConf = 8294;
        public const int CS_TeamGotoPosReq = 8295;
        public const int CS_TeamGotoPosRes = 8296;
        public const int GS_FlushTeamNtf = 8297;
        public const int CS_Ntf_SkillDebugInfo = 8298;
        public const int CS_Req_SwitchChatChannel = 8299;
        public const int CS_Rsp_SwitchChatChannel = 8300;
        public const int CS_Req_ChatChannelOverview = 8301;
        public const int CS_Rsp_ChatChannelOverview = 8302;
        public const int CS_Req_ConnChatChannel = 8303;
        public const int CS_Rsp_ConnChatChannel = 8304;
        public const int CS_Req_ChatChannelConnAddr = 8305;
        public const int CS_Rsp_ChatChannelConnAddr = 8306;
        public const int CS_Ntf_ActivityGameModeOpenConf = 8307;
        /// <summary>
        /// An SS_ name at 8308, inside the CS_ range, placed between CS_ chat-channel messages.
        /// </summary>
        public const int SS_Ntf_KeepChatChannel = 8308;
        public const int CS_Ntf_ReconnChatChannel = 8309;
        public const int CS_GradeRewardPreview_Ntf = 8310;
        public const int GS_Ntf_SendFlowerMail = 8311;
        public const int CS_Ntf_ObserverCount = 8312;
        public const int CS_Req_SetShowInPicWall = 8313;
        public const int CS_Rsp_SetShowInPicWall = 8314;
        public const int CS_Req_GetPicWall = 8315;
        public const int CS_Rsp_GetPicWall = 8316;
        /// <summary>
        /// 8317 and 8318 are not assigned, so 8316 is followed by 8319.
        /// </summary>
        public const int CS_GSChangeRoomTargetNtf = 8319;
        public const int CS_Ntf_SendMatchRecord = 8320;
        public const int CS_Ntf_MatchConf = 8321;
        public const int CS_Ntf_SessionMatchSort = 8322;
        public const int CS_Res_BattleTeamReady = 8323;
        public const int CS_Ntf_SecretShopItems = 8324;
        public const int CS_Req_SecretShopPurchase = 8325;
        public const int CS_Rsp_SecretShopPurchase = 8326;
        public const int CS_Req_SecretShopRefresh = 8327;
        public const int CS_Rsp_SecretShopRefresh = 8328;
        public const int CS_Ntf_ShopBoxPreview = 8329;
        public const int CS_Ntf_ShopBoxConf = 8330;
        public const int CS_Req_ShopBoxPurchase = 8331;
        public const int CS_Rsp_ShopBoxPurchase = 8332;
        public const int CS_Ntf_ShopBoxStat = 8333;
        public const int CS_Ntf_NoticeMessage = 8334;
        public const int CS_RecvMonthlyCardDailyAwardReq = 8335;
        public const int CS_RecvMonthlyCardDailyAwardRes = 8336;
        public const int CS_RecvMonthlyCardPayAwardReq = 8337;
        public const int CS_RecvMonthlyCardPayAwardRes = 8338;
        public const int CS_Ntf_NewPlayerCarnival = 8339;
        public const int CS_Ntf_NewPlayerCarnivalSub = 8340;
        public const int CS_Req_TPayRefresh = 8341;
        public const int CS_Rsp_TPayRefresh = 8342;
        public const int CS_Ntf_PointsShopConf = 8343;
        public const int CS_MonthlyCardAwardInfoNtf = 8344;
        public const int CS_Ntf_FirstTopUp = 8345;
        public const int CS_Ntf_FirstTopUpSub = 8346;
        public const int CS_Ntf_FirstTopUpDisplay = 8347;
        public const int CS_Req_FirstTopUpClick = 8348;
        public const int CS_Rsp_FirstTopUpClick = 8349;
        public const int CS_Ntf_ShopAd = 8350;
        public const int CS_Req_GameMoneyExchange = 8351;
        public const int CS_Rsp_GameMoneyExchange = 8352;
        public const int CS_Ntf_HotItemBoxConf = 8353;
        public const int CS_Ntf_HotItemBoxStat = 8354;
        public const int CS_Req_GetHotItemBoxAward = 8355;
        public const int CS_Rsp_GetHotItemBoxAward = 8356;
        public const int CS_Req_PlayerReport = 8357;
        public const int CS_Rsp_PlayerReport = 8358;
        public const int CS_Ntf_GuildWish = 8359;
        public const int CS_Req_SendGuildWish = 8360;
        public const int CS_Rsp_SendGuildWish = 8361;
        public const int CS_Ntf_ReadGuildDonate = 8362;
        public const int CS_Req_DonateGuildWish = 8363;
        public const int CS_Rsp_DonateGuildWish = 8364;
        public const int CS_Ntf_GuildWishItem = 8365;
        public const int CS_GetMCInfoReq = 8366;
        public const int CS_GetMCInfoRes = 8367;
        public const int CS_Ntf_AttrItemFirstGet = 8368;
        public const int CS_Ntf_ShopInfoRewrite = 8369;
        public const int CS_Ntf_ItemsPackageConf = 8370;
        public const int CS_Ntf_BattleIndexChoseNtf = 8371;
        public const int CS_Req_OpenItemsPackage = 8372;
        public const int CS_Rsp_OpenItemsPackage = 8373;
        /// <summary>
        /// The lock-step messages start a block at 8400. 8374 to 8399 are not assigned.
        /// </summary>
        public const int CS_Ntf_LockStepFrameData = 8400;
        public const int CS_Ntf_LockStepClientOpData = 8401;
        public const int CS_Ntf_LockStepSnakeBaseInfo = 8402;
        public const int CS_Ntf_LockStepGameDataReport = 8403;
        public const int CS_Ntf_LockStepGameConfigure = 8404;
        public const int CS_Ntf_BattleEndByGMCommand = 8405;
        /// <summary>
        /// 8406 and 8407 are not assigned, so 8405 is followed by 8408.
        /// </summary>
        public const int CS_Req_UseBattleItem = 8408;
        public const int CS_Rsp_UseBattleItem = 8409;
        public const int CS_Ntf_BattleItemConf = 8410;
        public const int CS_Req_ExchangeSlice = 8411;
        public const int CS_Rsp_ExchangeSlice = 8412;
        public const int CS_Req_TeamInvitePush = 8413;
        public const int CS_Rsp_TeamInvitePush = 8414;
        public const int CS_Ntf_MonthCardCloseReward = 8415;
        public const int CS_Req_ComposeAdorn = 8416;
        public const int CS_Rsp_ComposeAdorn = 8417;
        public const int CS_Req_ReadPrivacyPolicy = 8418;
        public const int CS_Rsp_ReadPrivacyPolicy = 8419;
        public const int CS_Req_ReadParentNotify = 8420;
        public const int CS_Rsp_ReadParentNotify = 8421;
        public const int CS_Req_ReadPrivacyTerm = 8422;
        public const int CS_Rsp_ReadPrivacyTerm = 8423;
        public const int CS_Req_ReadAdvertisingConsent = 8424;
        public const int CS_Rsp_ReadAdvertisingConsent = 8425;
        public const int CS_Req_ReportPlayerAdData = 8426;
        public const int CS_Rsp_ReportPlayerAdData = 8427;
        public const int CS_Req_ReceiveProgressiveVedioReward = 8428;
        public const int CS_Rsp_ReceiveProgressiveVedioReward = 8429;
        public const int CS_Ntf_InterstitialConf = 8430;
        public const int CS_Ntf_ProgressiveVedioReward = 8431;
        public const int CS_Ntf_RebornPayConf = 8432;
        public const int CS_Ntf_PayStatus = 8433;
        /// <summary>
        /// The upper end of the CS_ numbers. The largest real CS_ value above is 8433, so there is
        /// room below it. Whether checks treat 9999 as included depends on the comparison used
        /// where it is read. 10000 to 19999 are not assigned to any constant.
        /// </summary>
        public const int CS_Msg_Max = 9999;
        /// <summary>
        /// The lower end of the SS_ range and also an identifier itself. Its neighbour SS_HeartBeat
        /// is 20001, so a check written as strictly greater than this value still admits every
        /// named SS_ message in the block below.
        /// </summary>
        public const int SS_Msg_Start = 20000;
        public const int SS_HeartBeat = 20001;
        public const int SS_OnlineStateReport = 20002;
        public const int SS_Req_Kick = 20004;
        public const int SS_Rsp_Kick = 20005;
        public const int SS_Ntf_BattleTgwReport = 20006;
        /// <summary>
        /// SS_Req_BtlRoom (28011) and SS_Rsp_BtlRoom (28012) equal CS_Req_BtlRoom (8011) and
        /// CS_Rsp_BtlRoom (8012) plus 20000. That offset does not hold in general:
        /// SS_Req_UseBattleItem is 28158 while CS_Req_UseBattleItem is 8408, and SS_Req_GetPicWall
        /// is 28139 while CS_Req_GetPicWall is 8315. Always refer to the named constant.
        /// </summary>
        public const int SS_Req_BtlRoom = 28011;
        public const int SS_Rsp_BtlRoom = 28012;
        public const int SS_Ntf_BtlCalcInfo = 28013;
        public const int SS_Ntf_NewFans = 28014;
        public const int SS_Ntf_BtlTerm = 28016;
        public const int SS_Ntf_NewMail = 28017;
        public const int SS_Ntf_BattleTeamMemberReady = 28018;
        public const int SS_Ntf_BoxUpdate = 28019;
        public const int SS_Ntf_PayInBattle = 28020;
        public const int SS_Ntf_BattleGMCmd = 28021;
        public const int SS_Ntf_Invite = 28022;
        public const int SS_Ntf_PlayerReLoginToMatchsvr = 28023;
        public const int SS_SetTimeOffSet_Req = 28024;
        /// <summary>
        /// The follow and fans queries start a block at 28100. 28025 to 28099 are not assigned.
        /// </summary>
        public const int SS_IsFollowReq = 28100;
        public const int SS_IsFollowRes = 28101;
        public const int SS_IsFansReq = 28102;
        public const int SS_IsFansRes = 28103;
        public const int SS_IsFeedReq = 28104;
        public const int SS_IsFeedRes = 28105;
        public const int SS_SetFollowReq = 28106;
        public const int SS_SetFollowRes = 28107;
        public const int SS_GetFollowFansNumReq = 28108;
        public const int SS_GetFollowFansNumRes = 28109;
        public const int SS_GetFollowStReq = 28110;
        public const int SS_GetFollowStRes = 28111;
        public const int SS_DoDeleteOrAddItem = 28112;
        /// <summary>
        /// 28113 to 28117 are not assigned, so 28112 is followed by 28118.
        /// </summary>
        public const int SS_SendMonitorInfoReq = 28118;
        public const int SS_Ntf_Battle = 28119;
        public const int SS_Ntf_BattleLoad = 28120;
        public const int SS_GuildMemberNtf = 28121;
        public const int SS_Res_GetFollowForTeamMatch = 28122;
        public const int SS_Req_ModGuildAct = 28123;
        public const int SS_Res_ModGuildAct = 28124;
        public const int SS_Req_ModGuildMemAct = 28125;
        public const int SS_Res_ModGuildMemAct = 28126;
        public const int SS_GetFollowEachReq = 28127;
        public const int SS_GetFollowEachRes = 28128;
        public const int SS_Ntf_EggCheck = 28129;
        public const int SS_Ntf_ChatChannelMsg = 28130;
        public const int SS_RewardModeMatchInfo = 28131;
        public const int SS_Req_ConnChatChannel = 28132;
        public const int SS_Rsp_ConnChatChannel = 28133;
        public const int SS_Req_SwitchChatChannel = 28134;
        public const int SS_Rsp_SwitchChatChannel = 28135;
        public const int SS_RewardModeBattleInfo = 28136;
        public const int SS_RewardModeRankInfo = 28137;
        public const int SS_RewardResultStatusReport = 28138;
        public const int SS_Req_GetPicWall = 28139;
        public const int SS_Rsp_GetPicWall = 28140;
        public const int SS_GSChangeRoomTargetNtf = 28141;
        public const int SS_ZoneGetFlowerRank = 28142;
        public const int SS_ZoneGetFlowerRankRsp = 28143;
        public const int SS_ZoneUpdateFlowerRank = 28144;
        public const int SS_NewRecentNtf = 28145;
        public const int SS_Ntf_NoticeMessage = 28146;
        public const int SS_PayForMonthlyCardSuccNtf = 28147;
        public const int SS_GameShareNtf = 28148;
        public const int SS_NewFansMailNtf = 28149;
        public const int SS_Ntf_GuildWish = 28150;
        public const int SS_Req_SendGuildWish = 28151;
        public const int SS_Rsp_SendGuildWish = 28152;
        public const int SS_Ntf_ReadGuildDonate = 28153;
        public const int SS_Req_DonateGuildWish = 28154;
        public const int SS_Rsp_DonateGuildWish = 28155;
        public const int SS_OnGuildActChgNtf = 28156;
        public const int SS_Rsp_ReceiveGuildWishDonate = 28157;
        /// <summary>
        /// The last SS_ pair. Its values are unrelated by offset to the CS_ battle-item pair at
        /// 8408 and 8409.
        /// </summary>
        public const int SS_Req_UseBattleItem = 28158;
        public const int SS_Rsp_UseBattleItem = 28159;
        /// <summary>
        /// The upper end of the SS_ range. The largest named SS_ message is 28159, and 29999 is a
        /// bound, not a message.
        /// </summary>
        public const int SS_Msg_Max = 29999;

        /// @define 外部接口支持的回调类型
        public const int CBH_Null = 30000;
        /// <summary>
        /// The callback kinds run without gaps from 30001 to 30036 after CBH_Null at 30000. Unlike
        /// MsgIdDef_Null, the null kind here is not zero, so a zero-initialised field does not
        /// equal CBH_Null.
        /// </summary>
        public const int CBH_Coroutine = 30001;
        public const int CBH_Tcaplus = 30002;
        public const int CBH_ServerState = 30003;
        public const int CBH_ApolloTestTimer = 30004;
        public const int CBH_ProxyCacheCheckOnline = 30005;
        public const int CBH_ProxyChcheGetUid = 30006;
        public const int CBH_Mail = 30007;
        public const int CBH_CheckConnection = 30008;
        public const int CBH_XRank = 30009;
        public const int CBH_ApolloVoip_Createroom = 30010;
        public const int CBH_ApolloVoip_Closeroom = 30011;
        public const int CBH_ApolloVoip_Enterroom = 30012;
        public const int CBH_ApolloVoip_Checkroom = 30013;
        public const int CBH_ApolloVoip_SmallRoom_Createroom = 30014;
        public const int CBH_ApolloVoip_SmallRoom_Closeroom = 30015;
        public const int CBH_ApolloVoip_SmallRoom_Enterroom = 30016;
        public const int CBH_ApolloVoip_SmallRoom_Checkroom = 30017;
        public const int CBH_ApolloVoip_Exitroom = 30018;
        public const int CBH_ApolloVoip_SmallRoom_Exitroom = 30019;
        public const int CBH_Mail_SendSSMsg = 30020;
        public const int CBH_XRank_Common = 30021;
        public const int CBH_TopNRank = 30022;
        public const int CBH_Guild = 30023;
        public const int CBH_XGPush = 30024;
        public const int CBH_MaasMessage = 30025;
        public const int CBH_ChatChannelState = 30026;
        public const int CBH_Egg = 30027;
        public const int CBH_ChatMemberOffline = 30028;
        public const int CBH_ApolloVoip_GetAuth = 30029;
        public const int CBH_FlowerInit = 30030;
        public const int CBH_GetFlowerRank = 30031;
        public const int CBH_GetFlowerRankFromDB = 30032;
        public const int CBH_EggHelpee = 30033;
        public const int CBH_GetPicWall = 30034;
        public const int CBH_IncreaseActivityStatistics = 30035;
        public const int CBH_NoticeEventCounter = 30036;
        /// <summary>
        /// The upper end of the callback range. Because 30000 to 39999 lies above SS_Msg_Max, no
        /// callback kind can fall into a message range check.
        /// </summary>
        public const int CBH_Max = 39999;
        /// <summary>
        /// The highest bound in the class, above every range. Nothing is assigned between 40000 and
        /// 99999. Because all these members are const, their values are copied into calling code
        /// when it is compiled, so changing any value here needs every caller rebuilt.
        /// </summary>
        public const int MSG_Max = 99999;
    }
}
