/*
 * Holds one protocol message payload at a time, as a union. The class uses explicit layout and
 * puts each of its 590 instance fields at FieldOffset(0), so all of them share the same storage.
 * Assigning any one member therefore changes what every other member reads. It derives from
 * WTdrObject in the tsf4g_tdr_csharp library, and an instance is meaningful only through the
 * member that was last assigned. Besides that shared slot, the class keeps static state common to
 * all instances: five long-keyed dictionaries of nested delegate types, a CLASS_ID, two version
 * numbers and a writable usereflection flag, with the readonly ones fixed once type initialization
 * completes.
 */
namespace Protocol
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// One value for the whole type rather than per instance. Being static, it lies outside the
        /// explicit instance layout and needs no FieldOffset. Being readonly, it can be assigned
        /// only by a static initializer or the static constructor, after which every reader sees
        /// the same number.
        /// </summary>
        public static readonly int CLASS_ID;

        /// <summary>
        /// Every instance field from here down to stSSUseBattleItemRsp carries FieldOffset(0), so
        /// this is the shared slot itself, not the first entry of a sequence. After stGSReqLogin is
        /// assigned, reading stGSRspLogin reads that same storage, so only the member last written
        /// holds a value that matches its own name.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqLogin stGSReqLogin;

        /// <summary>
        /// A request and its reply sit at the same offset, so one instance cannot carry both. Code
        /// that still needs the login request once the reply has been stored must keep it in a
        /// separate ProtocolBody object.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspLogin stGSRspLogin;

        /// <summary>
        /// Offsets here do not depend on declaration order, because each member names its own
        /// offset. Inserting, removing or reordering members in this list therefore moves nothing
        /// in the layout.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqCheckName stGSReqCheckName;

        /// <summary>
        /// If every member type is a class, the 590 overlapped fields need the storage of a single
        /// reference: 8 bytes in a 64-bit process, instead of the 590 × 8 = 4720 bytes they would
        /// take if laid out one after another.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspCheckName stGSRspCheckName;

        /// <summary>
        /// Explicit layout requires a FieldOffset on every instance field. A new member added
        /// anywhere in this list without the attribute stops the build with compiler error CS0625
        /// rather than landing at some other offset.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetBattleInfo stGSGetBattleInfo;

        /// <summary>
        /// The runtime refuses to load an explicit-layout type in which an object reference
        /// overlaps a non-reference field, and throws TypeLoadException. A member type whose start
        /// holds plain numeric data, placed beside reference members, would make the whole class
        /// fail to load.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspGetBattleInfo stGSRspGetBattleInfo;

        /// <summary>
        /// On a freshly constructed instance nothing has written the shared slot yet, so this and
        /// every other member reads as its type's default (null for a class type) until one member
        /// is assigned.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNotifyBattleInfo stGSNotifyBattleInfo;

        /// <summary>
        /// GSGetRankReq, GSGetRankRes and GSGetRankNtf are three views of one slot. A rank
        /// notification stored into an instance replaces a rank request stored there earlier, just
        /// as with every request, response and notification trio in this list.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetRankReq stGSGetRankReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetRankRes stGSGetRankRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetRankNtf stGSGetRankNtf;

        /// <summary>
        /// The field name carries Get while its type GSReqRoleData does not, so a search for the
        /// field name alone will not find the type, and the reverse also fails. stGSRspGetRoleData
        /// below has the same split.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqRoleData stGSReqGetRoleData;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspRoleData stGSRspGetRoleData;

        /// <summary>
        /// A public field with no property wrapper accepts any value of its type, including null
        /// for a class type. Nothing checks the value, and nothing tells the other overlapped
        /// members that their content changed.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNotifyAccountInfo stGSNotifyAccountInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSKickOffNtf stGSKickOffNtf;

        /// <summary>
        /// CSHeartBeatReq sits among GS-prefixed members, and its reply stCSHeartBeatRes is
        /// declared three members further down. Neither the prefix nor the distance affects
        /// placement: both still share offset 0 with the rest.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSHeartBeatReq stCSHeartBeatReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNotifyClientConfInfo stGSNotifyClientConfInfo;

        /// <summary>
        /// If two threads assign different members on one instance, later reads through any member
        /// see whichever single write came last. No field here orders those writes, so coordinating
        /// them is left to the callers.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNotifyRankConfInfo stGSNotifyRankConfInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSHeartBeatRes stCSHeartBeatRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqBindingCheck stGSReqBindingCheck;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspBindingCheck stGSRspBindingCheck;

        /// <summary>
        /// The mail members form one group: this notification, the list request and reply, the
        /// receive request and reply, and the count notification. Storing any of them discards the
        /// others, so an instance read as a mail list must not have been reused for a later mail
        /// message.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSMailNtf stGSMailNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetMailListReq stGSGetMailListReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetMailListRes stGSGetMailListRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReceiveMailReq stGSReceiveMailReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReceiveMailRes stGSReceiveMailRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSMailCountNtf stGSMailCountNtf;

        /// <summary>
        /// GSInBattleInfoNotify has a different type from GSNotifyBattleInfo above, yet storing one
        /// still replaces the other. Distinct types give no separate storage in this layout.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSInBattleInfoNotify stGSInBattleInfoNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetShareConfReq stGSGetShareConfReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetShareConfRes stGSGetShareConfRes;

        /// <summary>
        /// Unlike its neighbours, the type names from here through ActiveSkinEquipRsp carry no GS
        /// or CS prefix. What places them in the shared slot is the FieldOffset attribute, not any
        /// naming pattern.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public ClientSwitchNtf stClientSwitchNtf;

        /// <summary>
        /// The field and type spell Acitve, while the equip request and response just below spell
        /// Active. A text search for either spelling finds only part of this group.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public AcitveSkinNtf stAcitveSkinNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public ActiveSkinEquipReq stActiveSkinEquipReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public ActiveSkinEquipRsp stActiveSkinEquipRsp;

        /// <summary>
        /// stGSReqChangeName and its reply use types distinct from GSReqChangeNickName and
        /// GSRspChangeNickName declared much later. Code handling one pair cannot read the other
        /// pair's members, although both pairs overwrite each other in an instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeName stGSReqChangeName;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeName stGSRspChangeName;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPVEInfoNotify stGSPVEInfoNotify;

        /// <summary>
        /// The field name ends in Notify while its type GSSkinCfgInfoNtf ends in Ntf, and
        /// stGSSkinSliceCfgNotify below has the same split. Use the field name exactly as written
        /// at each access.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSkinCfgInfoNtf stGSSkinCfgNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSkinSliceCfgInfoNtf stGSSkinSliceCfgNotify;

        /// <summary>
        /// These eight skin members run from here to stGSRspLevelUpSkin: change, purchase, compose
        /// and level-up, each as a Req and Rsp pair. One instance carries at most one of the eight
        /// at a time.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeSkin stGSReqChangeSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeSkin stGSRspChangeSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqPurchaseSkin stGSReqPurchaseSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspPurchaseSkin stGSRspPurchaseSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqComposeSkin stGSReqComposeSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspComposeSkin stGSRspComposeSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqLevelUpSkin stGSReqLevelUpSkin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspLevelUpSkin stGSRspLevelUpSkin;

        /// <summary>
        /// The addup-sign group mixes a notification with two request and response pairs. Assigning
        /// the award reply after the info request leaves the instance holding only the reply.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAddupSignNtf stGSAddupSignNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAddupSignAwardReq stGSAddupSignAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAddupSignAwardRes stGSAddupSignAwardRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetAddupSignInfoReq stGSGetAddupSignInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetAddupSignInfoRes stGSGetAddupSignInfoRes;

        /// <summary>
        /// Entering and leaving are separate types held in separate fields. Because those fields
        /// overlap, an instance holds either the enter message or the leave message, never both.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPlayerEnterPve stGSPlayerEnterPve;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPlayerLeavePve stGSPlayerLeavePve;

        /// <summary>
        /// BattleQualityReport here and BattleQualityEndReport much later are separate types, yet
        /// they still overwrite each other, since declaration distance has no effect on offset.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleQualityReport stBattleQualityReport;

        /// <summary>
        /// SkillEffectConf, a name without Req, Rsp or Ntf, takes part in the union like every
        /// other member. An instance holding it holds nothing else.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SkillEffectConf stSkillEffectConf;

        /// <summary>
        /// The share members, the activity notification with its info and award pairs, are read
        /// from the same slot as the activity members that follow. Only the one most recently
        /// assigned is present.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShareActivityInfoNtf stGSShareActivityInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShareActivityInfoReq stGSShareActivityInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShareActivityInfoRes stGSShareActivityInfoRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShareAwardReq stGSShareAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShareAwardRes stGSShareAwardRes;

        /// <summary>
        /// From here to stGSActivitySortNtf, activity requests, replies and notifications
        /// alternate. stGSAllActivitySortNtf and stGSActivityCanRewardNtf, declared much later,
        /// belong to the same shared slot too.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetActivityInfoReq stGSGetActivityInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetActivityInfoRes stGSGetActivityInfoRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSActivityInfoNtf stGSActivityInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSubActivityInfoNtf stGSSubActivityInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetActivityRewardReq stGSGetActivityRewardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetActivityRewardRes stGSGetActivityRewardRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSActivitySortNtf stGSActivitySortNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNotifyAppleViewJumpInfo stGSNotifyAppleViewJumpInfo;

        /// <summary>
        /// The image members from here to stGSResGetImageInfo, covering signature, add, remove and
        /// info, each replace what the previous assignment stored. An add reply stored after an add
        /// request removes the request from the instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqImageSignature stGSReqImageSignature;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResImageSignature stGSResImageSignature;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSImageSignatureNotify stGSImageSignatureNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqAddImage stGSReqAddImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResAddImage stGSResAddImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqRemoveImage stGSReqRemoveImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResRemoveImage stGSResRemoveImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSImageInfoNotify stGSImageInfoNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqGetImageInfo stGSReqGetImageInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResGetImageInfo stGSResGetImageInfo;

        /// <summary>
        /// The force-guide pair sits between the image members. Its place in the list changes
        /// nothing, and an instance holding it holds no image data.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetForceGuideInfoReq stGSSetForceGuideInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetForceGuideInfoRes stGSSetForceGuideInfoRes;

        /// <summary>
        /// The request type spells Uncheck, while the response and notification below spell Unckeck
        /// and the notification ends in Notiry. The member names reproduce each type's spelling
        /// exactly, so references must use these forms as written.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqGetUncheckImageInfo stGSReqGetUncheckImageInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResGetUnckeckImageInfo stGSResGetUnckeckImageInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSUnckeckImageInfoNotiry stGSUnckeckImageInfoNotiry;

        /// <summary>
        /// The report-result pair returns to the Uncheck spelling used by the request above, so the
        /// uncheck-image members use two spellings.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqReportUncheckImageResult stGSReqReportUncheckImageResult;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResReportUncheckImageResult stGSResReportUncheckImageResult;

        /// <summary>
        /// CSOptimizeGuideNtf uses the CS prefix inside a run of GS members. Prefixes mix freely
        /// here, and none of them changes placement.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSOptimizeGuideNtf stCSOptimizeGuideNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAllActivitySortNtf stGSAllActivitySortNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSActivityCanRewardNtf stGSActivityCanRewardNtf;

        /// <summary>
        /// The watch, thumbs-up and report-invalid members come as three Req and Res pairs on
        /// images. Each pair competes for the same slot as every other member in the class.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqWatchImage stGSReqWatchImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResWatchImage stGSResWatchImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqThumbsupImage stGSReqThumbsupImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResThumbsupImage stGSResThumbsupImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqReportInvalidImage stGSReqReportInvalidImage;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSResReportInvalidImage stGSResReportInvalidImage;

        /// <summary>
        /// The choose-award request and reply and the info notification overlap. A notification
        /// stored into an instance that held a pending choose request replaces it.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChooseNextDayLoginAwardReq stGSChooseNextDayLoginAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChooseNextDayLoginAwardRes stGSChooseNextDayLoginAwardRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNextDayLoginInfoNtf stGSNextDayLoginInfoNtf;

        /// <summary>
        /// CSRecommendAwardsInfo and its request CSRecommendAwardsInfoReq are declared apart, with
        /// the recommend-code pair between them. Position in the list carries no meaning for the
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecommendAwardsInfo stCSRecommendAwardsInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSActiveRecommendCodeReq stCSActiveRecommendCodeReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSActiveRecommendCodeRsp stCSActiveRecommendCodeRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecommendAwardsInfoReq stCSRecommendAwardsInfoReq;

        /// <summary>
        /// GSShopInfoNotify and GSShopInfoNotifyRewrite, declared much later, are different types
        /// under different field names. Reading one after the other was assigned does not return a
        /// converted copy.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqShopPurchase stGSReqShopPurchase;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspShopPurchase stGSRspShopPurchase;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShopInfoNotify stGSShopInfoNotify;

        /// <summary>
        /// The Achive members from here to stQueryAllLevelAwardsRsp use no GS or CS prefix, and the
        /// request types end in Req while replies end in Rsp.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public AchiveInfoReq stAchiveInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public AllAchiveSimpleInfoRsp stAllAchiveSimpleInfoRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public AchiveDetailInfoReq stAchiveDetailInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public AchiveDetailInfoRsp stAchiveDetailInfoRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetNewAchivementNotify stGetNewAchivementNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetNewAchiveLevelNotify stGetNewAchiveLevelNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetLevelAwardsReq stGetLevelAwardsReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetLevelAwardsRsp stGetLevelAwardsRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public QueryAllLevelAwardsReq stQueryAllLevelAwardsReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public QueryAllLevelAwardsRsp stQueryAllLevelAwardsRsp;

        /// <summary>
        /// The adorn configuration notification, the slice configuration notification and the
        /// change pair share offset 0 with the compose-adorn pair declared near the end.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAdornCfgInfoNtf stGSAdornCfgInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSliceCfgInfoNtf stGSSliceCfgInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeAdorn stGSReqChangeAdorn;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeAdorn stGSRspChangeAdorn;

        /// <summary>
        /// The request type ClearNewAchiveRedPoint has no Req suffix, while its reply ends in Rsp.
        /// Spell both as shown when matching a request to its reply.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public ClearNewAchiveRedPoint stClearNewAchiveRedPoint;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public ClearNewAchiveRedPointRsp stClearNewAchiveRedPointRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleQualityEndReport stBattleQualityEndReport;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqClearShopRedPoint stGSReqClearShopRedPoint;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspClearShopRedPoint stGSRspClearShopRedPoint;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqOpenQQMember stGSReqOpenQQMember;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspOpenQQMember stGSRspOpenQQMember;

        /// <summary>
        /// The force-guide award pair is a separate request from stGSSetForceGuideInfoReq above.
        /// The two pairs share the slot, so only one of them can be stored at once.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetForceGuideFinishAwdsReq stGetForceGuideFinishAwdsReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GetForceGuideFinishAwdsRsp stGetForceGuideFinishAwdsRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public NewerGuideNotify stNewerGuideNotify;

        /// <summary>
        /// These two members spell Foucus, while stFocusAllTeamFriendsReq and its reply just below
        /// spell Focus. Each name must be used exactly as declared.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BanFoucusRecommendGuideTodayTips stBanFoucusRecommendGuideTodayTips;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FoucusRecommendGuideNotify stFoucusRecommendGuideNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FocusAllTeamFriendsReq stFocusAllTeamFriendsReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FocusAllTeamFriendsRsp stFocusAllTeamFriendsRsp;

        /// <summary>
        /// The reward-mode members run from here to stCSRewardModeInfo, with the Egg members
        /// interleaved. Interleaving does not matter, because all of them overlap.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReqRewardMode stCSReqRewardMode;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRspRewardMode stCSRspRewardMode;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRewardModeMatchInfo stCSRewardModeMatchInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRewardModeBattleInfoNtf stCSRewardModeBattleInfoNtf;

        /// <summary>
        /// EggClickReq and EggClickRsp pair with EggInfoNtf a few members on. EggCheck, near the
        /// end, is yet another overlapping member of the same slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public EggClickReq stEggClickReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public EggClickRsp stEggClickRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReqReportRewardModeInfo stCSReqReportRewardModeInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public EggInfoNtf stEggInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRewardModeResultStatusReport stCSRewardModeResultStatusReport;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReqRewardInfo stCSReqRewardInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRspRewardInfo stCSRspRewardInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRewardModeInfo stCSRewardModeInfo;

        /// <summary>
        /// The flower members from here to stFlowerRoleDataNtf each carry a distinct type. A
        /// role-data notification stored after a send reply leaves only the notification readable.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerSendReq stFlowerSendReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerSendRsp stFlowerSendRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerRoleDataReq stFlowerRoleDataReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerRoleDataRsp stFlowerRoleDataRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerLogReq stFlowerLogReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerLogRsp stFlowerLogRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerConfNtf stFlowerConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerRoleDataNtf stFlowerRoleDataNtf;

        /// <summary>
        /// The request type is prefixed CS and the reply and notification GS, so the prefix does
        /// not pair a request with its reply here. Match them by the rest of the name.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReqVoipAuthInfo stCSReqVoipAuthInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspVoipAuthInfo stGSRspVoipAuthInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSVoipAuthInfoNotify stGSVoipAuthInfoNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqReportOfflineVoiceId stGSReqReportOfflineVoiceId;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspReportOfflineVoiceId stGSRspReportOfflineVoiceId;

        /// <summary>
        /// The flower-rank members are declared apart from the other flower members. They still
        /// share the one offset.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReqGetFlowerRank stCSReqGetFlowerRank;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspGetFlowerRank stGSRspGetFlowerRank;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlowerRankInfoNotify stGSFlowerRankInfoNotify;

        /// <summary>
        /// Signiture is spelled this way in both the request and response type names and the field
        /// names, so references must keep that spelling.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeSigniture stGSReqChangeSigniture;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeSigniture stGSRspChangeSigniture;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqListenOfflineVoice stGSReqListenOfflineVoice;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspListenOfflineVoice stGSRspListenOfflineVoice;

        /// <summary>
        /// The avatar-frame configuration notification and change pair are three more views of the
        /// shared slot. Assigning the configuration replaces a pending change request.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAvatarFrameCfgNtf stGSAvatarFrameCfgNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeAvatarFrame stGSReqChangeAvatarFrame;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeAvatarFrame stGSRspChangeAvatarFrame;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerFeedbackReq stFlowerFeedbackReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerFeedbackRsp stFlowerFeedbackRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FlowerFeedbackNtf stFlowerFeedbackNtf;

        /// <summary>
        /// PriorityNtf and GSOnlineInfoNtf carry different prefixes, or none, yet sit at the same
        /// offset as every other member.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public PriorityNtf stPriorityNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSOnlineInfoNtf stGSOnlineInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSetLanguageReq stCSSetLanguageReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSetLanguageRsp stCSSetLanguageRsp;

        /// <summary>
        /// The field name stAttributeChangeNtf drops the CS that its type CSAttributeChangeNtf
        /// carries, and stAttrItemReplaceNtf below does the same. Search by field name when looking
        /// for uses.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSAttributeChangeNtf stAttributeChangeNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSAttrItemReplaceNtf stAttrItemReplaceNtf;

        /// <summary>
        /// The signal and UDP connection members come as two pairs. A connection reply stored into
        /// an instance replaces any signal request held there.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleSignalReq stBattleSignalReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleSignalNtf stBattleSignalNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleUdpConnReq stBattleUdpConnReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleUdpConnRsp stBattleUdpConnRsp;

        /// <summary>
        /// The Snake and food members from here to stNormalFoodPositionInfoNew overlap.
        /// NormalFoodPositionInfo and NormalFoodPositionInfoNew are distinct types, so an object of
        /// one is not read back through the other's field as if converted.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeMoveStatusInfoElemNtf stSnakeMoveStatusInfoElemNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeBodyInfo stSnakeBodyInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeBattleRankInfoNtf stSnakeBattleRankInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public NormalFoodPositionInfo stNormalFoodPositionInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public NormalFoodPositionInfoNew stNormalFoodPositionInfoNew;

        /// <summary>
        /// The observe members run from here to stCSStartObserveNtf. Query, start, stop and
        /// terminate each replace whatever the previous assignment left in the slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSObserveQueryReq stCSObserveQueryReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSObserveQueryRsp stCSObserveQueryRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStartObserveReq stCSStartObserveReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStartObserveRsp stCSStartObserveRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStopObserveReq stCSStopObserveReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStopObserveRsp stCSStopObserveRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTermObserveNtf stCSTermObserveNtf;

        /// <summary>
        /// stCSStartObserveRsp, stSSStartObserveRsp and stCSStartObserveNtf are all typed
        /// CSStartObserveRsp at the same offset, so writing any one of them is seen unchanged
        /// through the other two. The object itself cannot tell which of the three names was used,
        /// so that distinction has to travel with the instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStartObserveRsp stSSStartObserveRsp;

        /// <summary>
        /// The field name says Ntf, while its type is the response type CSStartObserveRsp. Look at
        /// the type, not the suffix, when reading its content.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStartObserveRsp stCSStartObserveNtf;

        /// <summary>
        /// The members from here to stSnakePosNtf hold snake base data, food data, player data,
        /// move and accelerate requests, deletions and positions. Only one of them is present per
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeBaseInfo stSnakeBaseInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FoodBaseInfo stFoodBaseInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FoodPositionInfo stFoodPositionInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BtlPlayerInfo stBtlPlayerInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeMoveReq stSnakeMoveReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeAccelerateReq stSnakeAccelerateReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FoodDel stFoodDel;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeDel stSnakeDel;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakePosNtf stSnakePosNtf;

        /// <summary>
        /// BattleRoomReq and BattleRoomRsp are reused later by stSSBattleRoomReq and
        /// stSSBattleRoomRsp. A value stored through either name of a pair reads back identically
        /// through the other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleRoomReq stBattleRoomReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleRoomRsp stBattleRoomRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleStartReq stBattleStartReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleStartRsp stBattleStartRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleEndNtf stBattleEndNtf;

        /// <summary>
        /// The GM command pair here uses GSGMCmdReq and GSGMCmdRes. BattleGMCmd, near the end, is a
        /// different type under stSSBattleGMCmd.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGMCmdReq stGSGMCmdReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGMCmdRes stGSGMCmdRes;

        /// <summary>
        /// The vision-shared members include a stop request and reply and two notifications. A
        /// start notification stored afterwards removes any stop reply held in the instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStopVisionSharedReq stCSStopVisionSharedReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStopVisionSharedRes stCSStopVisionSharedRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStopVisionSharedNtf stCSStopVisionSharedNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSStartVisionSharedNtf stCSStartVisionSharedNtf;

        /// <summary>
        /// The sync request and reply overlap like every other pair. A reply stored into the
        /// instance used for the request leaves no request to read.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeSyncReq stCSSnakeSyncReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeSyncRes stCSSnakeSyncRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public ClearBattle stClearBattle;

        /// <summary>
        /// CSGetMicroReq, CSGetMicroRsp, MicroInfoNotify and VoipAccessInfoNtf are four unrelated
        /// types at one offset. The instance keeps only the last one assigned.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetMicroReq stCSGetMicroReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetMicroRsp stCSGetMicroRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public MicroInfoNotify stMicroInfoNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public VoipAccessInfoNtf stVoipAccessInfoNtf;

        /// <summary>
        /// KillReflectionArray is a member like any other, with the same offset and the same
        /// overwrite rule.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public KillReflectionArray stKillReflectionArray;

        /// <summary>
        /// The follow and fans members run from here to stGSFollowInfoNtf. Two of their types are
        /// reused later under other names, as noted at those members.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFollowReq stGSFollowReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFollowRes stGSFollowRes;

        /// <summary>
        /// GSGetFollowByTimeDescReq and GSGetFollowByTimeDescRes also type
        /// stGSGetFollowForTeamMatchReq and stGSGetFollowForTeamMatchRes further down. Each of
        /// these objects is visible through both field names at once.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByTimeDescReq stGSGetFollowByTimeDescReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByTimeDescRes stGSGetFollowByTimeDescRes;

        /// <summary>
        /// GSGetFansByTimeDescReq and GSGetFansByTimeDescRes also type stGSGetFansForChatReq and
        /// stGSGetFansForChatRes further down. An object assigned through either name reads back
        /// through the other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByTimeDescReq stGSGetFansByTimeDescReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByTimeDescRes stGSGetFansByTimeDescRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFollowInfoNtf stGSFollowInfoNtf;

        /// <summary>
        /// UIAction and BattleEndFlagNtf have no shared prefix, yet both share the one slot with
        /// every protocol member.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public UIAction stUIAction;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleEndFlagNtf stBattleEndFlagNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetOnlineStateReq stGSGetOnlineStateReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetOnlineStateRes stGSGetOnlineStateRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSBackLobbyNtf stGSBackLobbyNtf;

        /// <summary>
        /// The watch-member and flush-feed pairs are two more request and response pairs in the
        /// shared slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSWatchRelMemberReq stGSWatchRelMemberReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSWatchRelMemberRes stGSWatchRelMemberRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlushFeedReq stGSFlushFeedReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlushFeedRes stGSFlushFeedRes;

        /// <summary>
        /// SmallRoomVoipAccessInfoNtf is a separate type from VoipAccessInfoNtf above. Both
        /// overlap, so storing one removes the other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SmallRoomVoipAccessInfoNtf stSmallRoomVoipAccessInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSearchPlayerReq stGSSearchPlayerReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSearchPlayerRes stGSSearchPlayerRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeMoveElemNtf stSnakeMoveElemNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeHeadPosElemNtf stSnakeHeadPosElemNtf;

        /// <summary>
        /// The team and invite members run from here to stGSKickMemberNtf, with requests, replies
        /// and several notifications. An accept-invite reply stored later replaces an earlier
        /// invite notification in the same instance.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSInviteReq stGSInviteReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSInviteRes stGSInviteRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNewTeamReq stGSNewTeamReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNewTeamRes stGSNewTeamRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSLeaveTeamNtf stGSLeaveTeamNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSKickTeamNtf stGSKickTeamNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSJoinTeamNtf stGSJoinTeamNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlushTeamReq stGSFlushTeamReq;

        /// <summary>
        /// GSFlushTeamRes also types stGSFlushTeamNtf much later, so a flush-team reply and that
        /// notification are the same object when read through either field.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlushTeamRes stGSFlushTeamRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSInviteResultNtf stGSInviteResultNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAcceptInviteReq stGSAcceptInviteReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSAcceptInviteRes stGSAcceptInviteRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSInviteNtf stGSInviteNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSKickMemberNtf stGSKickMemberNtf;

        /// <summary>
        /// The private-chat send, get and read pairs, with GSChatNtf and BattleTeamReadyNtf
        /// declared between them, all overlap. Declaration order does not group them in storage.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatSendReq stGSPrivateChatSendReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatSendRes stGSPrivateChatSendRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatNtf stGSChatNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleTeamReadyNtf stBattleTeamReadyNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatGetReq stGSPrivateChatGetReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatGetRes stGSPrivateChatGetRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatReadReq stGSPrivateChatReadReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPrivateChatReadRes stGSPrivateChatReadRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetRecentTeamMemberReq stGSGetRecentTeamMemberReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetRecentTeamMemberRes stGSGetRecentTeamMemberRes;

        /// <summary>
        /// The field says TeamMatch, but its type is GSGetFollowByTimeDescReq, the same as
        /// stGSGetFollowByTimeDescReq. The two fields alias one value, and the reply below aliases
        /// stGSGetFollowByTimeDescRes the same way.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByTimeDescReq stGSGetFollowForTeamMatchReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByTimeDescRes stGSGetFollowForTeamMatchRes;

        /// <summary>
        /// GSBoxNtf and the GSGetBox pair overlap with the time-box and shop-box members declared
        /// later. Only the most recent of them is held.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSBoxNtf stGSBoxNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetBoxReq stGSGetBoxReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetBoxRes stGSGetBoxRes;

        /// <summary>
        /// The field says ForChat, but its type is GSGetFansByTimeDescReq, shared with
        /// stGSGetFansByTimeDescReq. Writing through one name is visible through the other, and the
        /// same holds for the reply below.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByTimeDescReq stGSGetFansForChatReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByTimeDescRes stGSGetFansForChatRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByOnlineReq stGSGetFollowByOnlineReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFollowByOnlineRes stGSGetFollowByOnlineRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByFansReq stGSGetFansByFansReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetFansByFansRes stGSGetFansByFansRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeSkillReq stSnakeSkillReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeSkillRsp stSnakeSkillRsp;

        /// <summary>
        /// The review members are two request and response pairs. The get pair and the send pair
        /// replace each other in the shared slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetIosReviewReq stGSGetIosReviewReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetIosReviewRes stGSGetIosReviewRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSendIosReviewReq stGSSendIosReviewReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSendIosReviewRes stGSSendIosReviewRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSBtlControlInfoReq stGSBtlControlInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSBtlControlInfoRes stGSBtlControlInfoRes;

        /// <summary>
        /// The chat-room members run from here to stGSChatNotify: create, send message and read, as
        /// pairs, plus one notification, all at offset 0.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSCreateChatRoomReq stGSCreateChatRoomReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSCreateChatRoomRes stGSCreateChatRoomRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSendChatMsgReq stGSSendChatMsgReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSendChatMsgRes stGSSendChatMsgRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatReadReq stGSChatReadReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatReadRes stGSChatReadRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatNotify stGSChatNotify;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetLocationReq stGSSetLocationReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetLocationRes stGSSetLocationRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGradeConfNtf stCSGradeConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSBattleProcessNtf stCSBattleProcessNtf;

        /// <summary>
        /// GSTssReq, GSTssRes and GSTssNtf use the names as given. They behave like any other trio
        /// in this union.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSTssReq stGSTssReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSTssRes stGSTssRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSTssNtf stGSTssNtf;

        /// <summary>
        /// GSFollowListNtf here and GSFollowListReq much later are not adjacent, yet both occupy
        /// the same storage.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFollowListNtf stGSFollowListNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSDebuMsgNtf stGSDebuMsgNtf;

        /// <summary>
        /// Adding and removing a buff are separate notification types. One instance carries either
        /// the add or the remove, not both.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSAddBuffNtf stCSAddBuffNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRemoveBuffNtf stCSRemoveBuffNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public FrameEndFlag stFrameEndFlag;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSBattleCountingDownNtf stCSBattleCountingDownNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPlatformFriendsReq stGSPlatformFriendsReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPlatformFriendsRes stGSPlatformFriendsRes;

        /// <summary>
        /// The snake role, zombie overview and skill-set notifications are three more overlapped
        /// members. Assigning any of them ends the previous content's visibility.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeRoleChangeNtf stCSSnakeRoleChangeNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSZombieModeOverviewNtf stCSZombieModeOverviewNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeSkillSetNtf stCSSnakeSkillSetNtf;

        /// <summary>
        /// The chat online, chat info and chat operation pairs come first here, followed later by
        /// the chat option and chat name pairs.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatOnlineReq stGSChatOnlineReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatOnlineRes stGSChatOnlineRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetChatInfoReq stGSGetChatInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetChatInfoRes stGSGetChatInfoRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatOpReq stGSChatOpReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChatOpRes stGSChatOpRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeInfoNtf stSnakeInfoNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeEmitSkillNtf stCSSnakeEmitSkillNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFollowListReq stGSFollowListReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SnakeMoveFrameNtf stSnakeMoveFrameNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSBatLostNtf stCSBatLostNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSnakeSkillStateNtf stCSSnakeSkillStateNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetChatOptionReq stGSSetChatOptionReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetChatOptionRes stGSSetChatOptionRes;

        /// <summary>
        /// GSEnterBattleOKNtf sits between the chat option and chat name pairs. Being declared
        /// there places it in the same slot as they are, not in a separate one.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSEnterBattleOKNtf stGSEnterBattleOKNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetChatNameReq stGSSetChatNameReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSetChatNameRes stGSSetChatNameRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSHiScoreReq stGSHiScoreReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSHiScoreRes stGSHiScoreRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSAddScoreTipsNtf stCSAddScoreTipsNtf;

        /// <summary>
        /// The start and open time-box pairs are different types from the shop-box members. All of
        /// them still overwrite each other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSStartTimeBoxReq stGSStartTimeBoxReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSStartTimeBoxRes stGSStartTimeBoxRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSOpenTimeBoxReq stGSOpenTimeBoxReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSOpenTimeBoxRes stGSOpenTimeBoxRes;

        /// <summary>
        /// The CSGuild members run from here to stCSGuildGetInviteListRes, interleaved with session
        /// and new-player notifications. Every one of them uses offset 0, like the rest.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildCreateReq stCSGuildCreateReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildCreateRes stCSGuildCreateRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildIconModifyReq stCSGuildIconModifyReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildIconModifyRes stCSGuildIconModifyRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildRecommendReq stCSGuildRecommendReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildRecommendRes stCSGuildRecommendRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildSearchReq stCSGuildSearchReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildSearchRes stCSGuildSearchRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetDetailReq stCSGuildGetDetailReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetDetailRes stCSGuildGetDetailRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildApplyJoinReq stCSGuildApplyJoinReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildApplyJoinRes stCSGuildApplyJoinRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildFollowReq stCSGuildFollowReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildFollowRes stCSGuildFollowRes;

        /// <summary>
        /// CSSessionCalcuPreviewNtf and CSSessionCalcuNtf are two types at the same offset. A
        /// preview stored before the final notification is gone once that notification is assigned.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSessionCalcuPreviewNtf stCSSessionCalcuPreviewNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSessionCalcuNtf stCSSessionCalcuNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildMemberReq stCSGuildMemberReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildMemberRes stCSGuildMemberRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildQuickJoinReq stCSGuildQuickJoinReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildQuickJoinRes stCSGuildQuickJoinRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSNewPlayerJoinTipsNtf stCSNewPlayerJoinTipsNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildQuitReq stCSGuildQuitReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildQuitRes stCSGuildQuitRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetLogReq stCSGuildGetLogReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetLogRes stCSGuildGetLogRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildKickReq stCSGuildKickReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildKickRes stCSGuildKickRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteReq stCSGuildInviteReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteRes stCSGuildInviteRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteAcceptReq stCSGuildInviteAcceptReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteAcceptRes stCSGuildInviteAcceptRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteRejectReq stCSGuildInviteRejectReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildInviteRejectRes stCSGuildInviteRejectRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildRejectReq stCSGuildRejectReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildRejectRes stCSGuildRejectRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildAcceptReq stCSGuildAcceptReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildAcceptRes stCSGuildAcceptRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildNtf stCSGuildNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetApplyListReq stCSGuildGetApplyListReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetApplyListRes stCSGuildGetApplyListRes;

        /// <summary>
        /// SSGuildLogin is the one SS-prefixed type among the guild members. Its prefix does not
        /// give it separate storage.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGuildLogin stSSGuildLogin;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetInviteListReq stCSGuildGetInviteListReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildGetInviteListRes stCSGuildGetInviteListRes;

        /// <summary>
        /// The zombie-candidate members include open and count notifications and a request and
        /// reply. They overlap the zombie overview notification declared earlier.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSZombieCandidateOpenNtf stCSZombieCandidateOpenNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSZombieCandidateNumNtf stCSZombieCandidateNumNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSZombieCandidateReq stCSZombieCandidateReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSZombieCandidateRsp stCSZombieCandidateRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetNewbieReq stGSGetNewbieReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetNewbieRes stGSGetNewbieRes;

        /// <summary>
        /// GSShopBuyBoxReq and GSGetShopBoxStatusReq, with their replies, are distinct from the
        /// CSShopBox members declared later. Both groups share the one slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShopBuyBoxReq stGSShopBuyBoxReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShopBuyBoxRes stGSShopBuyBoxRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetShopBoxStatusReq stGSGetShopBoxStatusReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetShopBoxStatusRes stGSGetShopBoxStatusRes;

        /// <summary>
        /// SSGuildMemberReport appears among CS and GS members, and SSGuildMemberNtf appears much
        /// later. Both overlap everything else.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGuildMemberReport stSSGuildMemberReport;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTeammatePositionNtf stCSTeammatePositionNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildActiveConfNtf stCSGuildActiveConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSessionNameNtf stCSSessionNameNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildRedPointNtf stCSGuildRedPointNtf;

        /// <summary>
        /// The change-nick-name pair uses types distinct from stGSReqChangeName and
        /// stGSRspChangeName near the top, so the two pairs are not interchangeable, only
        /// overlapping.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqChangeNickName stGSReqChangeNickName;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspChangeNickName stGSRspChangeNickName;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqBoundTips stGSReqBoundTips;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspBoundTips stGSRspBoundTips;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGachaConfInfo stGSGachaConfInfo;

        /// <summary>
        /// The push-setting request, reply and notification are three overlapping views. An
        /// instance that received the notification no longer holds an earlier request.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPushSettingReq stGSPushSettingReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPushSettingRes stGSPushSettingRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSPushSettingNtf stGSPushSettingNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetGuildAwardReq stGSGetGuildAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetGuildAwardRes stGSGetGuildAwardRes;

        /// <summary>
        /// CSLevelConfNtf and CSLevelUpNtf carry level data as separate types. The guild-award
        /// progress notification after them overlaps both.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSLevelConfNtf stCSLevelConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSLevelUpNtf stCSLevelUpNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSGetGuildAwardProgressNtf stGSGetGuildAwardProgressNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSOvertimeTipsNtf stCSOvertimeTipsNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGameItemsIconConfNtf stCSGameItemsIconConfNtf;

        /// <summary>
        /// The team goto-position pair is followed by stGSFlushTeamNtf, whose type is a flush-team
        /// reply rather than a notification type.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTeamGotoPosReq stCSTeamGotoPosReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTeamGotoPosRes stCSTeamGotoPosRes;

        /// <summary>
        /// Same type as stGSFlushTeamRes, so the two fields alias one object. Storing through this
        /// name and then reading stGSFlushTeamRes returns that same value.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFlushTeamRes stGSFlushTeamNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSkillDebugInfoNtf stCSSkillDebugInfoNtf;

        /// <summary>
        /// CSSwitchChatChannelReq and CSSwitchChatChannelRsp also type stSSSwitchChatChannelReq and
        /// stSSSwitchChatChannelRsp near the end, so each pair aliases one stored value.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSwitchChatChannelReq stCSSwitchChatChannelReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSwitchChatChannelRsp stCSSwitchChatChannelRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSChatChannelOverviewReq stCSChatChannelOverviewReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSChatChannelOverviewRsp stCSChatChannelOverviewRsp;

        /// <summary>
        /// CSConnChatChannelReq and CSConnChatChannelRsp are reused by stSSConnChatChannelReq and
        /// stSSConnChatChannelRsp. Either name reads whatever was written through the other.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSConnChatChannelReq stCSConnChatChannelReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSConnChatChannelRsp stCSConnChatChannelRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSChatChannelConnAddrReq stCSChatChannelConnAddrReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSChatChannelConnAddrRsp stCSChatChannelConnAddrRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSActivityGameModeOpenConfNtf stCSActivityGameModeOpenConfNtf;

        /// <summary>
        /// SSKeepChatChannelNtf and CSReconnChatChannelNtf mix prefixes inside the chat-channel
        /// members, but placement is the same for both.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSKeepChatChannelNtf stSSKeepChatChannelNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReconnChatChannelNtf stCSReconnChatChannelNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGradeRewardPreviewNtf stCSGradeRewardPreviewNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSSendFlowerMailNtf stGSSendFlowerMailNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSObserverCountNtf stCSObserverCountNtf;

        /// <summary>
        /// The picture-wall pairs here are reused by stSSGetPicWallReq and stSSGetPicWallRsp near
        /// the end, which have the same types.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSetShowInPicWallReq stCSSetShowInPicWallReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSetShowInPicWallRsp stCSSetShowInPicWallRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetPicWallReq stCSGetPicWallReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetPicWallRsp stCSGetPicWallRsp;

        /// <summary>
        /// GSChangeRoomTargetNtf also types stSSChangeRoomTargetNtf near the end, so both names
        /// alias a single stored value.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChangeRoomTargetNtf stGSChangeRoomTargetNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SendMatchRecordNtf stSendMatchRecordNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSMatchConfNtf stCSMatchConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSessionMatchSortNtf stCSSessionMatchSortNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSBattleTeamReadyRes stCSBattleTeamReadyRes;

        /// <summary>
        /// The secret-shop members include an items notification, then purchase and refresh pairs,
        /// all overlapping the shop-box members after them.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSecretShopItemsNtf stCSSecretShopItemsNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSecretShopPurchaseReq stCSSecretShopPurchaseReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSecretShopPurchaseRsp stCSSecretShopPurchaseRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSecretShopRefreshReq stCSSecretShopRefreshReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSecretShopRefreshRsp stCSSecretShopRefreshRsp;

        /// <summary>
        /// The CSShopBox members run from here to stCSShopBoxStatNtf: preview, configuration, a
        /// purchase pair and a status notification.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSShopBoxPreviewNtf stCSShopBoxPreviewNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSShopBoxConfNtf stCSShopBoxConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSShopBoxPurchaseReq stCSShopBoxPurchaseReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSShopBoxPurchaseRsp stCSShopBoxPurchaseRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSShopBoxStatNtf stCSShopBoxStatNtf;

        /// <summary>
        /// CSNoticeMessageNtf and SSNoticeMessageNtf, declared much later, are distinct types under
        /// distinct names.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSNoticeMessageNtf stCSNoticeMessageNtf;

        /// <summary>
        /// The monthly-card daily-award and pay-award pairs overlap, together with
        /// CSMonthlyCardAwardInfoNtf and MonthCardCloseRewardNtf declared later.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecvMonthlyCardDailyAwardReq stCSRecvMonthlyCardDailyAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecvMonthlyCardDailyAwardRes stCSRecvMonthlyCardDailyAwardRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecvMonthlyCardPayAwardReq stCSRecvMonthlyCardPayAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSRecvMonthlyCardPayAwardRes stCSRecvMonthlyCardPayAwardRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNewPlayerCarnivalNtf stGSNewPlayerCarnivalNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSNewPlayerCarnivalSubNtf stGSNewPlayerCarnivalSubNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTPayRefreshReq stCSTPayRefreshReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTPayRefreshRsp stCSTPayRefreshRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSPointsShopConfNtf stCSPointsShopConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSMonthlyCardAwardInfoNtf stCSMonthlyCardAwardInfoNtf;

        /// <summary>
        /// The first-top-up members are notifications, a sub-notification, a display notification
        /// and a click pair. Only the last one stored is readable.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFirstTopUpNtf stGSFirstTopUpNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFirstTopUpSubNtf stGSFirstTopUpSubNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFirstTopUpDisplayNtf stGSFirstTopUpDisplayNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFirstTopUpClickReq stGSFirstTopUpClickReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSFirstTopUpClickRsp stGSFirstTopUpClickRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShopAdNtf stGSShopAdNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGameMoneyExchangeReq stCSGameMoneyExchangeReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGameMoneyExchangeRsp stCSGameMoneyExchangeRsp;

        /// <summary>
        /// The hot-item-box configuration and status notifications share the slot with the
        /// get-award pair after them.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSHotItemBoxConfNtf stCSHotItemBoxConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSHotItemBoxStatNtf stCSHotItemBoxStatNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetHotItemBoxAwardReq stCSGetHotItemBoxAwardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetHotItemBoxAwardRsp stCSGetHotItemBoxAwardRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSPlayerReportReq stCSPlayerReportReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSPlayerReportRsp stCSPlayerReportRsp;

        /// <summary>
        /// The guild-wish members run from here to stCSGuildWishItemNtf. Six of their types are
        /// reused later under SS-prefixed field names.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildWishNtf stCSGuildWishNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSendGuildWishReq stCSSendGuildWishReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSendGuildWishRsp stCSSendGuildWishRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadGuildDonateNtf stCSReadGuildDonateNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSDonateGuildWishReq stCSDonateGuildWishReq;

        /// <summary>
        /// CSDonateGuildWishRsp types this field, stSSDonateGuildWishRsp and
        /// stSSReceiveGuildWishDonateRsp. Three names therefore alias one stored value.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSDonateGuildWishRsp stCSDonateGuildWishRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildWishItemNtf stCSGuildWishItemNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetMCInfoReq stCSGetMCInfoReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetMCInfoRes stCSGetMCInfoRes;

        /// <summary>
        /// The field name drops the CS that its type CSAttrItemFirstGetNtf carries, like
        /// stAttrItemReplaceNtf earlier.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSAttrItemFirstGetNtf stAttrItemFirstGetNtf;

        /// <summary>
        /// GSShopInfoNotifyRewrite is a type distinct from GSShopInfoNotify. Both fields overlap,
        /// but neither converts to the other when read.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSShopInfoNotifyRewrite stGSShopInfoNotifyRewrite;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSItemsPackageConfNtf stCSItemsPackageConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleIndexChoseNtf stBattleIndexChoseNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSOpenItemsPackageReq stCSOpenItemsPackageReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSOpenItemsPackageRsp stCSOpenItemsPackageRsp;

        /// <summary>
        /// The LockStep members run from here to stLockStepGameConfigure: frame data, client
        /// operation data, snake base data, a report and a configuration, each one more view of the
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public LockStepFrameData stLockStepFrameData;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public LockStepClientOpData stLockStepClientOpData;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public LockStepSnakeBaseInfo stLockStepSnakeBaseInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public LockStepGameDataReport stLockStepGameDataReport;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public LockStepGameConfigure stLockStepGameConfigure;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleEndByGMCommand stBattleEndByGMCommand;

        /// <summary>
        /// The field name carries CS, but its type UseBattleItemReq does not. stSSUseBattleItemReq
        /// near the end has the same type, so the two names alias one stored value.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public UseBattleItemReq stCSUseBattleItemReq;

        /// <summary>
        /// UseBattleItemRsp is shared with stSSUseBattleItemRsp at the end of the list, with the
        /// same aliasing as the request above.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public UseBattleItemRsp stCSUseBattleItemRsp;

        /// <summary>
        /// The field name stCSBattleItemConfNtf adds CS to its type BattleItemConfNtf. Search by
        /// field name when locating uses.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleItemConfNtf stCSBattleItemConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSExchangeSliceReq stCSExchangeSliceReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSExchangeSliceRsp stCSExchangeSliceRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTeamInvitePushReq stCSTeamInvitePushReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSTeamInvitePushRsp stCSTeamInvitePushRsp;

        /// <summary>
        /// The field name adds CS to its type MonthCardCloseRewardNtf, which also drops the ly that
        /// the other monthly-card types carry.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public MonthCardCloseRewardNtf stCSMonthCardCloseRewardNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqComposeAdorn stGSReqComposeAdorn;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspComposeAdorn stGSRspComposeAdorn;

        /// <summary>
        /// The read pairs for the privacy policy, parent notification, privacy terms and
        /// advertising consent run from here to stCSReadAdvertisingConsentRsp, each Req followed by
        /// its Rsp.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadPrivacyPolicyReq stCSReadPrivacyPolicyReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadPrivacyPolicyRsp stCSReadPrivacyPolicyRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadParentNotifyReq stCSReadParentNotifyReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadParentNotifyRsp stCSReadParentNotifyRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadPrivacyTermReq stCSReadPrivacyTermReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadPrivacyTermRsp stCSReadPrivacyTermRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadAdvertisingConsentReq stCSReadAdvertisingConsentReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadAdvertisingConsentRsp stCSReadAdvertisingConsentRsp;

        /// <summary>
        /// The ad-data report pair, the video-reward pair and the interstitial, video-reward,
        /// reborn-pay and pay-status notifications all overlap.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReportPlayerAdDataReq stCSReportPlayerAdDataReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReportPlayerAdDataRsp stCSReportPlayerAdDataRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReceiveProgressiveVedioRewardReq stCSReceiveProgressiveVedioRewardReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReceiveProgressiveVedioRewardRsp stCSReceiveProgressiveVedioRewardRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public InterstitialConfNtf stInterstitialConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public ProgressiveVedioRewardNtf stProgressiveVedioRewardNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public RebornPayConfNtf stRebornPayConfNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public PayStatusNtf stPayStatusNtf;

        /// <summary>
        /// Most member names from here to the end begin with stSS or name battle types. SSHeartBeat
        /// is a type distinct from CSHeartBeatReq and CSHeartBeatRes near the top.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSHeartBeat stSSHeartBeat;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public OnlineStateReport stOnlineStateReport;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSReqKickPlayer stGSReqKickPlayer;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSRspKickPlayer stGSRspKickPlayer;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleTgwReport stBattleTgwReport;

        /// <summary>
        /// The same types as stBattleRoomReq and stBattleRoomRsp, so stSSBattleRoomReq and
        /// stBattleRoomReq read back one stored value, and likewise the two replies.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleRoomReq stSSBattleRoomReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleRoomRsp stSSBattleRoomRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleCalcNtf stBattleCalcNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSNewFansNtf stSSNewFansNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleTermNtf stBattleTermNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSNewMailNtf stSSNewMailNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleTeamMemberReadyNtf stBattleTeamMemberReadyNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSBoxUpdateNotify stSSBoxUpdateNotify;

        /// <summary>
        /// The field name adds SS to its type PayInBattle, and stSSBattleGMCmd below does the same
        /// for BattleGMCmd.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public PayInBattle stSSPayInBattle;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public BattleGMCmd stSSBattleGMCmd;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSInviteNtf stSSInviteNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSPlayerReLoginToMatchsvrNtf stSSPlayerReLoginToMatchsvrNtf;

        /// <summary>
        /// The follow and fans query pairs run from here to stSSGetFollowStRes. They are separate
        /// types from the GS follow members, though all share the slot.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSSetTimeOffSetReq stSSSetTimeOffSetReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFollowReq stSSIsFollowReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFollowRes stSSIsFollowRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFansReq stSSIsFansReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFansRes stSSIsFansRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFeedReq stSSIsFeedReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSIsFeedRes stSSIsFeedRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSSetFollowReq stSSSetFollowReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSSetFollowRes stSSSetFollowRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowFansNumReq stSSGetFollowFansNumReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowFansNumRes stSSGetFollowFansNumRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowStReq stSSGetFollowStReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowStRes stSSGetFollowStRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSDeleteOrAddItem stSSDeleteOrAddItem;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public MonitorStat stMonitorStat;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSBattleNtf stSSBattleNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSBattleLoadNtf stSSBattleLoadNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGuildMemberNtf stSSGuildMemberNtf;

        /// <summary>
        /// SSGetFollowByTimeDescRes is a type distinct from GSGetFollowByTimeDescRes, so it does
        /// not alias stGSGetFollowByTimeDescRes the way the team-match field does.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowByTimeDescRes stSSGetFollowByTimeDescRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSModGuildActReq stSSModGuildActReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSModGuildActRes stSSModGuildActRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSModGuildMemActReq stSSModGuildMemActReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSModGuildMemActRes stSSModGuildMemActRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowEachReq stSSGetFollowEachReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGetFollowEachRes stSSGetFollowEachRes;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public EggCheck stEggCheck;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSChatChannelMsgNtf stSSChatChannelMsgNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSRewardModeMatchInfo stSSRewardModeMatchInfo;

        /// <summary>
        /// The SS chat-channel fields take the CS types. Each one returns exactly what was last
        /// stored through its CS-named twin declared earlier.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSConnChatChannelReq stSSConnChatChannelReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSConnChatChannelRsp stSSConnChatChannelRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSwitchChatChannelReq stSSSwitchChatChannelReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSwitchChatChannelRsp stSSSwitchChatChannelRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSReqReportRewardModeInfo stSSReqReportRewardModeInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSRewardModeRankInfo stSSRewardModeRankInfo;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSRewardResultStatusReport stSSRewardResultStatusReport;

        /// <summary>
        /// stSSGetPicWallReq, stSSGetPicWallRsp and stSSChangeRoomTargetNtf use the same types as
        /// their earlier CS and GS twins and alias them in the same way.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetPicWallReq stSSGetPicWallReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGetPicWallRsp stSSGetPicWallRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public GSChangeRoomTargetNtf stSSChangeRoomTargetNtf;

        /// <summary>
        /// The flower-rank get, reply and update members use SSZone types distinct from the GS
        /// flower-rank members above.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSZoneGetFlowerRank stSSZoneGetFlowerRank;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSZoneGetFlowerRankRsp stSSZoneGetFlowerRankRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSZoneUpdateFlowerRank stSSZoneUpdateFlowerRank;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSNewRecentNtf stSSNewRecentNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSNoticeMessageNtf stSSNoticeMessageNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSPayForMonthlyCardSuccNtf stSSPayForMonthlyCardSuccNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSGameShareNtf stSSGameShareNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public NewFansMailNtf stNewFansMailNtf;

        /// <summary>
        /// The SS guild-wish fields reuse the CS guild-wish types. Reading stSSGuildWishNtf returns
        /// what stCSGuildWishNtf last received, and the other five behave the same way.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSGuildWishNtf stSSGuildWishNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSendGuildWishReq stSSSendGuildWishReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSSendGuildWishRsp stSSSendGuildWishRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSReadGuildDonateNtf stSSReadGuildDonateNtf;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSDonateGuildWishReq stSSDonateGuildWishReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSDonateGuildWishRsp stSSDonateGuildWishRsp;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public SSOnGuildActChgNtf stSSOnGuildActChgNtf;

        /// <summary>
        /// A third name for CSDonateGuildWishRsp, next to stCSDonateGuildWishRsp and
        /// stSSDonateGuildWishRsp. Writing any of the three changes what all three read.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public CSDonateGuildWishRsp stSSReceiveGuildWishDonateRsp;

        /// <summary>
        /// The last two members reuse UseBattleItemReq and UseBattleItemRsp from
        /// stCSUseBattleItemReq and stCSUseBattleItemRsp. These are the final fields at offset 0.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public UseBattleItemReq stSSUseBattleItemReq;

        [System.Runtime.InteropServices.FieldOffset(0)]
        public UseBattleItemRsp stSSUseBattleItemRsp;

        /// <summary>
        /// Public, static and not readonly: one int shared by all instances, which any code may
        /// overwrite at any time. A change is seen process-wide by every later reader, not per
        /// instance.
        /// </summary>
        public static int usereflection;

        /// <summary>
        /// Private and static, so one table serves every ProtocolBody, mapping long keys to the
        /// nested DelegateConstruct type. readonly fixes only the dictionary reference; entries can
        /// still be added, replaced or removed. A missing key read through the indexer throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<long, ProtocolBody.DelegateConstruct> constructDict;

        /// <summary>
        /// Uses the same long key type as constructDict, so one key value can be looked up in all
        /// five tables, but nothing in the types requires a key present here to be present in the
        /// others. Add on an existing key throws ArgumentException, while the indexer setter
        /// replaces the entry.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<long, ProtocolBody.DelegatePack> packDict;

        /// <summary>
        /// Holds DelegateUnpack values under long keys. As with the other tables, each key maps to
        /// at most one delegate, and a second assignment through the indexer silently replaces the
        /// first.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<long, ProtocolBody.DelegateUnpack> unpackDict;

        /// <summary>
        /// Holds DelegateLoad values. Being static readonly like its siblings, the reference is set
        /// during type initialization, which the runtime completes before any member of the class
        /// is first used.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<long, ProtocolBody.DelegateLoad> loadDict;

        /// <summary>
        /// Holds DelegateVisualize values, the fifth of the long-keyed tables. Its key type matches
        /// the other four, so lookups across the tables can use one key variable.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<long, ProtocolBody.DelegateVisualize> visualizeDict;

        /// <summary>
        /// static readonly rather than const, so other assemblies read the value from this field at
        /// run time instead of compiling a copy into their own code. A new value takes effect there
        /// without rebuilding them.
        /// </summary>
        public static readonly uint BASEVERSION;

        /// <summary>
        /// Held in a uint like BASEVERSION, so it ranges from 0 to 4294967295 and cannot be
        /// negative. It is a separate field from BASEVERSION, so the two can hold different
        /// numbers, both fixed after type initialization.
        /// </summary>
        public static readonly uint CURRVERSION;
    }
}
