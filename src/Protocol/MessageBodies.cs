using tsf4g_tdr_csharp;

namespace Protocol
{
    public class AchiveDetailInfoReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 4;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ActiveSkinEquipRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 772;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ActivityGameModeOpenConf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 773;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class AttrItem : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 778;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class AttrItemArray : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 64;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class AwardRecord : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 65;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BanFoucusRecommendGuideTodayTips : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 66;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BattleItem : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 71;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BattleItemConfNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 72;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BattleTeamMemberReadyNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 850;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BattleTgwReport : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 851;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class BtlPlayerInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 88;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSActiveRecommendCodeReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 89;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSActiveRecommendCodeRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 95;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSActiveSkin : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 96;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSAddBuffNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 97;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSAllAchiveSimpleInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 779;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSAttrItemFirstGetNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 780;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSAttrItemReplaceNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 104;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSChatChannelOverviewRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 107;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSConnChatChannelReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 108;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSConnChatChannelRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 129;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSDonateGuildWishReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 130;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSDonateGuildWishRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 141;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSExchangeSliceReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 142;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSExchangeSliceRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 146;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGameItemsIconConfNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 147;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetHotItemBoxAwardReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 148;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetHotItemBoxAwardRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 781;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetMCInfoReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 782;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetMCInfoRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 788;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetMicroReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 160;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGetMicroRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 161;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGradeRewardPreviewNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 162;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildAcceptReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 164;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildAcceptRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 165;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildApplyJoinRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 166;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildFollowReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 177;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildFollowRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 178;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildGetApplyListReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 789;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildGetInviteListReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 206;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildGetInviteListRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 212;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildGetLogReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 213;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildGetLogRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 214;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteAcceptReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 215;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteAcceptRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 216;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteRejectReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 217;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteRejectRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 218;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 221;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildInviteRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 222;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildKickReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 223;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildKickRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 229;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildMemberReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 230;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildMemberRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 231;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 232;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildQuickJoinReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 233;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildQuickJoinRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 234;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildQuitReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 235;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildQuitRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 236;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildRejectReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 237;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildRejectRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 790;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSGuildWishItemNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 795;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSHotItemBoxConfNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 796;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSItemsPackageConfNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 247;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSOpenItemsPackageReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 250;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSOpenItemsPackageRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 251;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSPointsShopConfNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 272;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReadGuildDonateNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 273;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReadParentNotifyReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 288;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReadParentNotifyRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 289;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReadPrivacyPolicyReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 290;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReadPrivacyPolicyRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 292;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRecommendAwardsInfoReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 293;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRecvMonthlyCardDailyAwardReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 296;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRecvMonthlyCardDailyAwardRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 297;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRecvMonthlyCardPayAwardReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 298;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRemoveBuffNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 299;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSReqReportRewardModeInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 303;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRewardModeBattleInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 304;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSRewardModeResultStatusReport : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 310;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSecretShopItemsNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 311;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSecretShopPurchaseReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 312;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSecretShopPurchaseRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 313;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSendGuildWishRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 314;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSessionCalcuNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 315;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSessionNameNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 321;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSetLanguageRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 322;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSShopBoxPreviewNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 323;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSShopBoxPurchaseReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 351;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSShopBoxPurchaseRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 352;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSShopBoxStatNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 353;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSShopInfoRewrite : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 354;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSStopObserveRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 357;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSwitchChatChannelReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 358;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSSwitchChatChannelRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 359;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTPayRefreshReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 360;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTPayRefreshRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 361;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTeamGotoPosReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 368;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTeamGotoPosRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 369;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTeamInvitePushReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 370;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class CSTeamInvitePushRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 373;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class EggInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 381;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FlowerConf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 385;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FocusAllTeamFriendsReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 386;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FoodDel : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 406;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FoucusRecommendGuideNotify : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 421;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FrameEndFlag : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 422;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class FreqLimit : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 797;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSBoxNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 438;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSFirstTopUpDisplayNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 439;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSFirstTopUpSubNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 440;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSFlowerRankInfoNotify : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 443;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSFollowInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 444;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetFansByTimeDescRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 445;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetNewbieReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 798;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetNewbieRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 825;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetRankRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 826;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetShopBoxStatusReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 449;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSGetShopBoxStatusRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 450;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSImageSignatureNotify : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 451;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSInviteNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 461;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSInviteRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 462;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSInviteResultNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 479;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSKickOffNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 480;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSNewPlayerCarnivalSubNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 481;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSNewTeamReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 482;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSNotifyAccountInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 483;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSNotifyBattleInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 484;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSOnlineInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 485;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSOpenTimeBoxReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 486;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSOpenTimeBoxRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 487;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSPushSettingNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 492;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSPushSettingReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 493;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSPushSettingRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 494;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqBindingCheck : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 500;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqBoundTips : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 501;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqChangeName : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 502;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqChangeSkin : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 511;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqComposeAdorn : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 512;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqGetImageInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 513;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqImageSignature : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 527;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqKickPlayer : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 528;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqOpenQQMember : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 529;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqRemoveImage : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 530;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqRoleData : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 531;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSReqShopPurchase : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 534;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSResAddImage : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 535;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSResImageSignature : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 536;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSResRemoveImage : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 550;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSResReportUncheckImageResult : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 551;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspBindingCheck : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 552;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspBoundTips : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 557;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspChangeName : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 558;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspChangeSkin : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 559;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspComposeAdorn : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 560;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspComposeSkin : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 561;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspGetFlowerRank : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 562;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspKickPlayer : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 568;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspOpenQQMember : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 569;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspRoleData : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 570;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSRspShopPurchase : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 571;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSearchPlayerRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 584;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSetForceGuideInfoReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 585;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSetLocationReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 586;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSetLocationRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 827;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShareActivityInfoReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 588;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShareActivityInfoRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 589;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShopAdNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 593;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShopBuyBoxReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 594;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShopBuyBoxRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 595;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSShopInfoNotify : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 610;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSkinSliceCfgInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 611;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GSSliceCfgInfoNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 612;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GachaInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 613;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GameAppInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 614;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GetForceGuideFinishAwdsReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 615;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GetForceGuideFinishAwdsRsp : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 616;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GradeChange : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 831;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GradeConfEntry : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 832;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class GuildRankElement : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 641;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ItemsPackage : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 642;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class LevelChange : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 835;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class MonthCardCloseRewardNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 658;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class NewAchiveDetailItem : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 659;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class NewerGuideNotify : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 836;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class NoticeMsg : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 838;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class OpenToken : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 669;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class PriorityBonus : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 670;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class RouteMgrCfg : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 839;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSBattleLoadNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 840;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSChatChannelMsgNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 688;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSGetFollowFansNumReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 689;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSGetFollowFansNumRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 703;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSGuildMemberNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 704;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSInviteNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 705;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSIsFansRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 706;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSIsFeedReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 707;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSIsFeedRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 708;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSModGuildMemActRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 709;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSNewFansNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 710;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSOnGuildActChgNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 711;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSRewardModeMatchInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 712;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSRewardResultStatusReport : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 713;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSSetFollowReq : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 714;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSSetFollowRes : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 715;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SSZoneGetFlowerRank : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 716;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ScoreTargetList : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 717;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ServerLoadConf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 718;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ShareLog : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 719;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ShopBoxPayInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 720;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ShopGoods : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 721;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ShopRedPointInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 722;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SkinData : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 723;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SnakeMoveElemNtf : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 732;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SnakeSimplePosInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 744;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class SubActivityCounterData : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 845;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class TCaplusDir : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 858;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class TCaplusTable : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 859;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class VoipConfig : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 860;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

    public class ZombieModeCalcuInfo : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 759;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }
    public class DelSnakeIndex : TdrEmptyBody
    {
        public static readonly int CLASS_ID = 761;

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }

}
