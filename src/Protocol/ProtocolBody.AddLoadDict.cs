/*
 * Fills the static loadDict table, which every ProtocolBody shares, with one DelegateLoad per
 * numeric key, each built from a static load_st method reachable from ProtocolBody. The private
 * addLoadDict is the only code here, and only code inside ProtocolBody can call it. It adds 590
 * entries in strictly ascending key order and does not check for keys that are already present.
 * The keys fall into seven numeric bands (101 to 278, 1001 to 1002, 6001 to 6010, 7001 to 7010,
 * 8001 to 8433, 20001 to 20006 and 28011 to 28159), and every band except the second skips some
 * numbers.
 */
namespace Protocol {
    using tsf4g_tdr_csharp;
    
    public partial class ProtocolBody : WTdrObject {
        /// <summary>
        /// A straight list of Add calls with no branching, so each run pairs the same keys with
        /// delegates for the same methods. The method returns nothing and keeps no state of its
        /// own; its whole effect lands in loadDict, which must already hold an object before the
        /// first Add runs. Each method group is named with no receiver inside a static method, so
        /// every load_st method listed must be a static member of ProtocolBody or a base type, or
        /// the class would not compile. Keys are checked for nothing before Add, so what a second
        /// run does depends on how loadDict.Add treats a repeated key.
        /// </summary>
        private static void addLoadDict() {
            // First band, keys 101 to 114, unbroken for 14 entries. The L suffix makes each key
            // literal a long. Each new DelegateLoad is a separate delegate object wrapping one
            // static method, the same as an implicit method-group conversion. For example, a
            // lookup by 101L reaches load_stGSReqLogin and a lookup by 102L reaches
            // load_stGSRspLogin. Each key appears once in this method, so the order of the Add
            // calls does not change which delegate a key maps to. The ascending listing just makes
            // skipped numbers easy to see.
            loadDict.Add(101L, new DelegateLoad(load_stGSReqLogin));
            loadDict.Add(102L, new DelegateLoad(load_stGSRspLogin));
            loadDict.Add(103L, new DelegateLoad(load_stGSReqCheckName));
            loadDict.Add(104L, new DelegateLoad(load_stGSRspCheckName));
            loadDict.Add(105L, new DelegateLoad(load_stGSGetBattleInfo));
            loadDict.Add(106L, new DelegateLoad(load_stGSRspGetBattleInfo));
            loadDict.Add(107L, new DelegateLoad(load_stGSNotifyBattleInfo));
            loadDict.Add(108L, new DelegateLoad(load_stGSGetRankReq));
            loadDict.Add(109L, new DelegateLoad(load_stGSGetRankRes));
            loadDict.Add(110L, new DelegateLoad(load_stGSGetRankNtf));
            loadDict.Add(111L, new DelegateLoad(load_stGSReqGetRoleData));
            loadDict.Add(112L, new DelegateLoad(load_stGSRspGetRoleData));
            loadDict.Add(113L, new DelegateLoad(load_stGSNotifyAccountInfo));
            loadDict.Add(114L, new DelegateLoad(load_stGSKickOffNtf));
            // 115 is not among the keys, so this method registers nothing for it, and the run
            // picks up again at 116. From 116 through 187 the keys are contiguous, giving 72
            // entries. A lookup by 116L reaches load_stCSHeartBeatReq, and one by 119L reaches
            // load_stCSHeartBeatRes, even though the keys between them go to other methods.
            loadDict.Add(116L, new DelegateLoad(load_stCSHeartBeatReq));
            loadDict.Add(117L, new DelegateLoad(load_stGSNotifyClientConfInfo));
            loadDict.Add(118L, new DelegateLoad(load_stGSNotifyRankConfInfo));
            loadDict.Add(119L, new DelegateLoad(load_stCSHeartBeatRes));
            loadDict.Add(120L, new DelegateLoad(load_stGSReqBindingCheck));
            loadDict.Add(121L, new DelegateLoad(load_stGSRspBindingCheck));
            loadDict.Add(122L, new DelegateLoad(load_stGSMailNtf));
            loadDict.Add(123L, new DelegateLoad(load_stGSGetMailListReq));
            loadDict.Add(124L, new DelegateLoad(load_stGSGetMailListRes));
            loadDict.Add(125L, new DelegateLoad(load_stGSReceiveMailReq));
            loadDict.Add(126L, new DelegateLoad(load_stGSReceiveMailRes));
            loadDict.Add(127L, new DelegateLoad(load_stGSMailCountNtf));
            loadDict.Add(128L, new DelegateLoad(load_stGSInBattleInfoNotify));
            loadDict.Add(129L, new DelegateLoad(load_stGSGetShareConfReq));
            loadDict.Add(130L, new DelegateLoad(load_stGSGetShareConfRes));
            loadDict.Add(131L, new DelegateLoad(load_stClientSwitchNtf));
            loadDict.Add(132L, new DelegateLoad(load_stAcitveSkinNtf));
            loadDict.Add(133L, new DelegateLoad(load_stActiveSkinEquipReq));
            loadDict.Add(134L, new DelegateLoad(load_stActiveSkinEquipRsp));
            loadDict.Add(135L, new DelegateLoad(load_stGSReqChangeName));
            loadDict.Add(136L, new DelegateLoad(load_stGSRspChangeName));
            loadDict.Add(137L, new DelegateLoad(load_stGSPVEInfoNotify));
            loadDict.Add(138L, new DelegateLoad(load_stGSSkinCfgNotify));
            loadDict.Add(139L, new DelegateLoad(load_stGSSkinSliceCfgNotify));
            loadDict.Add(140L, new DelegateLoad(load_stGSReqChangeSkin));
            loadDict.Add(141L, new DelegateLoad(load_stGSRspChangeSkin));
            loadDict.Add(142L, new DelegateLoad(load_stGSReqPurchaseSkin));
            loadDict.Add(143L, new DelegateLoad(load_stGSRspPurchaseSkin));
            loadDict.Add(144L, new DelegateLoad(load_stGSReqComposeSkin));
            loadDict.Add(145L, new DelegateLoad(load_stGSRspComposeSkin));
            loadDict.Add(146L, new DelegateLoad(load_stGSReqLevelUpSkin));
            loadDict.Add(147L, new DelegateLoad(load_stGSRspLevelUpSkin));
            loadDict.Add(148L, new DelegateLoad(load_stGSAddupSignNtf));
            loadDict.Add(149L, new DelegateLoad(load_stGSAddupSignAwardReq));
            loadDict.Add(150L, new DelegateLoad(load_stGSAddupSignAwardRes));
            loadDict.Add(151L, new DelegateLoad(load_stGSGetAddupSignInfoReq));
            loadDict.Add(152L, new DelegateLoad(load_stGSGetAddupSignInfoRes));
            loadDict.Add(153L, new DelegateLoad(load_stGSPlayerEnterPve));
            loadDict.Add(154L, new DelegateLoad(load_stGSPlayerLeavePve));
            // Inside an unbroken run, the key of any entry can be worked out from its position.
            // 155 is the fortieth key after 116, so load_stBattleQualityReport sits forty entries
            // after load_stCSHeartBeatReq. That arithmetic holds only until the next skipped
            // number.
            loadDict.Add(155L, new DelegateLoad(load_stBattleQualityReport));
            loadDict.Add(156L, new DelegateLoad(load_stSkillEffectConf));
            loadDict.Add(157L, new DelegateLoad(load_stGSShareActivityInfoNtf));
            loadDict.Add(158L, new DelegateLoad(load_stGSShareActivityInfoReq));
            loadDict.Add(159L, new DelegateLoad(load_stGSShareActivityInfoRes));
            loadDict.Add(160L, new DelegateLoad(load_stGSShareAwardReq));
            loadDict.Add(161L, new DelegateLoad(load_stGSShareAwardRes));
            loadDict.Add(162L, new DelegateLoad(load_stGSGetActivityInfoReq));
            loadDict.Add(163L, new DelegateLoad(load_stGSGetActivityInfoRes));
            loadDict.Add(164L, new DelegateLoad(load_stGSActivityInfoNtf));
            loadDict.Add(165L, new DelegateLoad(load_stGSSubActivityInfoNtf));
            loadDict.Add(166L, new DelegateLoad(load_stGSGetActivityRewardReq));
            loadDict.Add(167L, new DelegateLoad(load_stGSGetActivityRewardRes));
            loadDict.Add(168L, new DelegateLoad(load_stGSActivitySortNtf));
            loadDict.Add(169L, new DelegateLoad(load_stGSNotifyAppleViewJumpInfo));
            loadDict.Add(170L, new DelegateLoad(load_stGSReqImageSignature));
            loadDict.Add(171L, new DelegateLoad(load_stGSResImageSignature));
            loadDict.Add(172L, new DelegateLoad(load_stGSImageSignatureNotify));
            loadDict.Add(173L, new DelegateLoad(load_stGSReqAddImage));
            loadDict.Add(174L, new DelegateLoad(load_stGSResAddImage));
            loadDict.Add(175L, new DelegateLoad(load_stGSReqRemoveImage));
            loadDict.Add(176L, new DelegateLoad(load_stGSResRemoveImage));
            loadDict.Add(177L, new DelegateLoad(load_stGSImageInfoNotify));
            loadDict.Add(178L, new DelegateLoad(load_stGSReqGetImageInfo));
            loadDict.Add(179L, new DelegateLoad(load_stGSResGetImageInfo));
            loadDict.Add(180L, new DelegateLoad(load_stGSSetForceGuideInfoReq));
            loadDict.Add(181L, new DelegateLoad(load_stGSSetForceGuideInfoRes));
            loadDict.Add(182L, new DelegateLoad(load_stGSReqGetUncheckImageInfo));
            loadDict.Add(183L, new DelegateLoad(load_stGSResGetUnckeckImageInfo));
            loadDict.Add(184L, new DelegateLoad(load_stGSUnckeckImageInfoNotiry));
            loadDict.Add(185L, new DelegateLoad(load_stGSReqReportUncheckImageResult));
            loadDict.Add(186L, new DelegateLoad(load_stGSResReportUncheckImageResult));
            loadDict.Add(187L, new DelegateLoad(load_stCSOptimizeGuideNtf));
            // 188 is skipped, so key 187 (load_stCSOptimizeGuideNtf) is followed directly by 189.
            // The run from 189 through 225 is contiguous, with 37 entries.
            loadDict.Add(189L, new DelegateLoad(load_stGSAllActivitySortNtf));
            loadDict.Add(190L, new DelegateLoad(load_stGSActivityCanRewardNtf));
            loadDict.Add(191L, new DelegateLoad(load_stGSReqWatchImage));
            loadDict.Add(192L, new DelegateLoad(load_stGSResWatchImage));
            loadDict.Add(193L, new DelegateLoad(load_stGSReqThumbsupImage));
            loadDict.Add(194L, new DelegateLoad(load_stGSResThumbsupImage));
            loadDict.Add(195L, new DelegateLoad(load_stGSReqReportInvalidImage));
            loadDict.Add(196L, new DelegateLoad(load_stGSResReportInvalidImage));
            loadDict.Add(197L, new DelegateLoad(load_stGSChooseNextDayLoginAwardReq));
            loadDict.Add(198L, new DelegateLoad(load_stGSChooseNextDayLoginAwardRes));
            loadDict.Add(199L, new DelegateLoad(load_stGSNextDayLoginInfoNtf));
            loadDict.Add(200L, new DelegateLoad(load_stCSRecommendAwardsInfo));
            loadDict.Add(201L, new DelegateLoad(load_stCSActiveRecommendCodeReq));
            loadDict.Add(202L, new DelegateLoad(load_stCSActiveRecommendCodeRsp));
            loadDict.Add(203L, new DelegateLoad(load_stCSRecommendAwardsInfoReq));
            loadDict.Add(204L, new DelegateLoad(load_stGSReqShopPurchase));
            loadDict.Add(205L, new DelegateLoad(load_stGSRspShopPurchase));
            loadDict.Add(206L, new DelegateLoad(load_stGSShopInfoNotify));
            loadDict.Add(207L, new DelegateLoad(load_stAchiveInfoReq));
            loadDict.Add(208L, new DelegateLoad(load_stAllAchiveSimpleInfoRsp));
            loadDict.Add(209L, new DelegateLoad(load_stAchiveDetailInfoReq));
            loadDict.Add(210L, new DelegateLoad(load_stAchiveDetailInfoRsp));
            loadDict.Add(211L, new DelegateLoad(load_stGetNewAchivementNotify));
            loadDict.Add(212L, new DelegateLoad(load_stGetNewAchiveLevelNotify));
            loadDict.Add(213L, new DelegateLoad(load_stGetLevelAwardsReq));
            loadDict.Add(214L, new DelegateLoad(load_stGetLevelAwardsRsp));
            loadDict.Add(215L, new DelegateLoad(load_stQueryAllLevelAwardsReq));
            loadDict.Add(216L, new DelegateLoad(load_stQueryAllLevelAwardsRsp));
            loadDict.Add(217L, new DelegateLoad(load_stGSAdornCfgInfoNtf));
            loadDict.Add(218L, new DelegateLoad(load_stGSSliceCfgInfoNtf));
            loadDict.Add(219L, new DelegateLoad(load_stGSReqChangeAdorn));
            loadDict.Add(220L, new DelegateLoad(load_stGSRspChangeAdorn));
            loadDict.Add(221L, new DelegateLoad(load_stClearNewAchiveRedPoint));
            loadDict.Add(222L, new DelegateLoad(load_stClearNewAchiveRedPointRsp));
            loadDict.Add(223L, new DelegateLoad(load_stBattleQualityEndReport));
            loadDict.Add(224L, new DelegateLoad(load_stGSReqClearShopRedPoint));
            loadDict.Add(225L, new DelegateLoad(load_stGSRspClearShopRedPoint));
            // 226 is skipped. This run covers 227 through 243, with 17 entries. A lookup by 226L
            // finds nothing that this method added.
            loadDict.Add(227L, new DelegateLoad(load_stGSReqOpenQQMember));
            loadDict.Add(228L, new DelegateLoad(load_stGSRspOpenQQMember));
            loadDict.Add(229L, new DelegateLoad(load_stGetForceGuideFinishAwdsReq));
            loadDict.Add(230L, new DelegateLoad(load_stGetForceGuideFinishAwdsRsp));
            loadDict.Add(231L, new DelegateLoad(load_stNewerGuideNotify));
            loadDict.Add(232L, new DelegateLoad(load_stBanFoucusRecommendGuideTodayTips));
            loadDict.Add(233L, new DelegateLoad(load_stFoucusRecommendGuideNotify));
            loadDict.Add(234L, new DelegateLoad(load_stFocusAllTeamFriendsReq));
            loadDict.Add(235L, new DelegateLoad(load_stFocusAllTeamFriendsRsp));
            loadDict.Add(236L, new DelegateLoad(load_stCSReqRewardMode));
            loadDict.Add(237L, new DelegateLoad(load_stCSRspRewardMode));
            loadDict.Add(238L, new DelegateLoad(load_stCSRewardModeMatchInfo));
            loadDict.Add(239L, new DelegateLoad(load_stCSRewardModeBattleInfoNtf));
            loadDict.Add(240L, new DelegateLoad(load_stEggClickReq));
            loadDict.Add(241L, new DelegateLoad(load_stEggClickRsp));
            loadDict.Add(242L, new DelegateLoad(load_stCSReqReportRewardModeInfo));
            loadDict.Add(243L, new DelegateLoad(load_stEggInfoNtf));
            // 244 is skipped, and the final run of the first band goes from 245 to 278, with 34
            // entries. The first band therefore holds 174 entries: 178 numbers from 101 to 278,
            // minus the four skipped values 115, 188, 226 and 244.
            loadDict.Add(245L, new DelegateLoad(load_stCSRewardModeResultStatusReport));
            loadDict.Add(246L, new DelegateLoad(load_stCSReqRewardInfo));
            loadDict.Add(247L, new DelegateLoad(load_stCSRspRewardInfo));
            loadDict.Add(248L, new DelegateLoad(load_stCSRewardModeInfo));
            loadDict.Add(249L, new DelegateLoad(load_stFlowerSendReq));
            loadDict.Add(250L, new DelegateLoad(load_stFlowerSendRsp));
            loadDict.Add(251L, new DelegateLoad(load_stFlowerRoleDataReq));
            loadDict.Add(252L, new DelegateLoad(load_stFlowerRoleDataRsp));
            loadDict.Add(253L, new DelegateLoad(load_stFlowerLogReq));
            loadDict.Add(254L, new DelegateLoad(load_stFlowerLogRsp));
            loadDict.Add(255L, new DelegateLoad(load_stFlowerConfNtf));
            loadDict.Add(256L, new DelegateLoad(load_stFlowerRoleDataNtf));
            loadDict.Add(257L, new DelegateLoad(load_stCSReqVoipAuthInfo));
            loadDict.Add(258L, new DelegateLoad(load_stGSRspVoipAuthInfo));
            loadDict.Add(259L, new DelegateLoad(load_stGSVoipAuthInfoNotify));
            loadDict.Add(260L, new DelegateLoad(load_stGSReqReportOfflineVoiceId));
            loadDict.Add(261L, new DelegateLoad(load_stGSRspReportOfflineVoiceId));
            loadDict.Add(262L, new DelegateLoad(load_stCSReqGetFlowerRank));
            loadDict.Add(263L, new DelegateLoad(load_stGSRspGetFlowerRank));
            loadDict.Add(264L, new DelegateLoad(load_stGSFlowerRankInfoNotify));
            loadDict.Add(265L, new DelegateLoad(load_stGSReqChangeSigniture));
            loadDict.Add(266L, new DelegateLoad(load_stGSRspChangeSigniture));
            loadDict.Add(267L, new DelegateLoad(load_stGSReqListenOfflineVoice));
            loadDict.Add(268L, new DelegateLoad(load_stGSRspListenOfflineVoice));
            loadDict.Add(269L, new DelegateLoad(load_stGSAvatarFrameCfgNtf));
            loadDict.Add(270L, new DelegateLoad(load_stGSReqChangeAvatarFrame));
            loadDict.Add(271L, new DelegateLoad(load_stGSRspChangeAvatarFrame));
            loadDict.Add(272L, new DelegateLoad(load_stFlowerFeedbackReq));
            loadDict.Add(273L, new DelegateLoad(load_stFlowerFeedbackRsp));
            loadDict.Add(274L, new DelegateLoad(load_stFlowerFeedbackNtf));
            loadDict.Add(275L, new DelegateLoad(load_stPriorityNtf));
            loadDict.Add(276L, new DelegateLoad(load_stGSOnlineInfoNtf));
            loadDict.Add(277L, new DelegateLoad(load_stCSSetLanguageReq));
            // Last entry of the first band. The next key, 1001, jumps over everything from 279 to
            // 1000, none of which this method registers.
            loadDict.Add(278L, new DelegateLoad(load_stCSSetLanguageRsp));
            // Second band, only 1001 and 1002. It is the one band with no number skipped inside
            // it, and it ends well short of 6001, where the next band starts.
            loadDict.Add(1001L, new DelegateLoad(load_stAttributeChangeNtf));
            loadDict.Add(1002L, new DelegateLoad(load_stAttrItemReplaceNtf));
            // Third band, 6001 through 6007 contiguous. The delegates come from the same static
            // load_st pattern as the other bands; only the key values set this group apart.
            loadDict.Add(6001L, new DelegateLoad(load_stBattleSignalReq));
            loadDict.Add(6002L, new DelegateLoad(load_stBattleSignalNtf));
            loadDict.Add(6003L, new DelegateLoad(load_stBattleUdpConnReq));
            loadDict.Add(6004L, new DelegateLoad(load_stBattleUdpConnRsp));
            loadDict.Add(6005L, new DelegateLoad(load_stSnakeMoveStatusInfoElemNtf));
            loadDict.Add(6006L, new DelegateLoad(load_stSnakeBodyInfo));
            loadDict.Add(6007L, new DelegateLoad(load_stSnakeBattleRankInfoNtf));
            // 6008 is skipped, so the band continues at 6009 and ends at 6010. It holds 9 entries:
            // 10 numbers from 6001 to 6010, minus 6008.
            loadDict.Add(6009L, new DelegateLoad(load_stNormalFoodPositionInfo));
            loadDict.Add(6010L, new DelegateLoad(load_stNormalFoodPositionInfoNew));
            // Fourth band, 7001 through 7004 contiguous. It starts straight after the third band
            // ends at 6010, and nothing between 6011 and 7000 is registered.
            loadDict.Add(7001L, new DelegateLoad(load_stCSObserveQueryReq));
            loadDict.Add(7002L, new DelegateLoad(load_stCSObserveQueryRsp));
            loadDict.Add(7003L, new DelegateLoad(load_stCSStartObserveReq));
            loadDict.Add(7004L, new DelegateLoad(load_stCSStartObserveRsp));
            // 7005 is skipped. The band resumes at 7006 and runs unbroken to 7010, so it has 9
            // entries, the same count as the 6000 band, built in the same way.
            loadDict.Add(7006L, new DelegateLoad(load_stCSStopObserveReq));
            loadDict.Add(7007L, new DelegateLoad(load_stCSStopObserveRsp));
            loadDict.Add(7008L, new DelegateLoad(load_stCSTermObserveNtf));
            loadDict.Add(7009L, new DelegateLoad(load_stSSStartObserveRsp));
            loadDict.Add(7010L, new DelegateLoad(load_stCSStartObserveNtf));
            // Fifth and largest band, keys 8001 to 8433, with 323 entries. 110 of the 433 numbers
            // in that span are skipped, in twelve separate holes. A lookup by 8001L reaches
            // load_stSnakeBaseInfo.
            loadDict.Add(8001L, new DelegateLoad(load_stSnakeBaseInfo));
            // 8002 is skipped, so the band continues at 8003. From 8003 through 8038 the keys are
            // contiguous, giving 36 entries. For example, a lookup by 8006L reaches
            // load_stSnakeMoveReq and one by 8007L reaches load_stSnakeAccelerateReq.
            loadDict.Add(8003L, new DelegateLoad(load_stFoodBaseInfo));
            loadDict.Add(8004L, new DelegateLoad(load_stFoodPositionInfo));
            loadDict.Add(8005L, new DelegateLoad(load_stBtlPlayerInfo));
            loadDict.Add(8006L, new DelegateLoad(load_stSnakeMoveReq));
            loadDict.Add(8007L, new DelegateLoad(load_stSnakeAccelerateReq));
            loadDict.Add(8008L, new DelegateLoad(load_stFoodDel));
            loadDict.Add(8009L, new DelegateLoad(load_stSnakeDel));
            loadDict.Add(8010L, new DelegateLoad(load_stSnakePosNtf));
            loadDict.Add(8011L, new DelegateLoad(load_stBattleRoomReq));
            loadDict.Add(8012L, new DelegateLoad(load_stBattleRoomRsp));
            loadDict.Add(8013L, new DelegateLoad(load_stBattleStartReq));
            loadDict.Add(8014L, new DelegateLoad(load_stBattleStartRsp));
            loadDict.Add(8015L, new DelegateLoad(load_stBattleEndNtf));
            loadDict.Add(8016L, new DelegateLoad(load_stGSGMCmdReq));
            loadDict.Add(8017L, new DelegateLoad(load_stGSGMCmdRes));
            loadDict.Add(8018L, new DelegateLoad(load_stCSStopVisionSharedReq));
            loadDict.Add(8019L, new DelegateLoad(load_stCSStopVisionSharedRes));
            loadDict.Add(8020L, new DelegateLoad(load_stCSStopVisionSharedNtf));
            loadDict.Add(8021L, new DelegateLoad(load_stCSStartVisionSharedNtf));
            loadDict.Add(8022L, new DelegateLoad(load_stCSSnakeSyncReq));
            loadDict.Add(8023L, new DelegateLoad(load_stCSSnakeSyncRes));
            loadDict.Add(8024L, new DelegateLoad(load_stClearBattle));
            loadDict.Add(8025L, new DelegateLoad(load_stCSGetMicroReq));
            loadDict.Add(8026L, new DelegateLoad(load_stCSGetMicroRsp));
            loadDict.Add(8027L, new DelegateLoad(load_stMicroInfoNotify));
            loadDict.Add(8028L, new DelegateLoad(load_stVoipAccessInfoNtf));
            loadDict.Add(8029L, new DelegateLoad(load_stKillReflectionArray));
            loadDict.Add(8030L, new DelegateLoad(load_stGSFollowReq));
            loadDict.Add(8031L, new DelegateLoad(load_stGSFollowRes));
            loadDict.Add(8032L, new DelegateLoad(load_stGSGetFollowByTimeDescReq));
            loadDict.Add(8033L, new DelegateLoad(load_stGSGetFollowByTimeDescRes));
            loadDict.Add(8034L, new DelegateLoad(load_stGSGetFansByTimeDescReq));
            loadDict.Add(8035L, new DelegateLoad(load_stGSGetFansByTimeDescRes));
            loadDict.Add(8036L, new DelegateLoad(load_stGSFollowInfoNtf));
            loadDict.Add(8037L, new DelegateLoad(load_stUIAction));
            loadDict.Add(8038L, new DelegateLoad(load_stBattleEndFlagNtf));
            // 8039, 8040 and 8041 are skipped, and the run restarts at 8042. From 8042 to 8053
            // there are 12 contiguous entries.
            loadDict.Add(8042L, new DelegateLoad(load_stGSGetOnlineStateReq));
            loadDict.Add(8043L, new DelegateLoad(load_stGSGetOnlineStateRes));
            loadDict.Add(8044L, new DelegateLoad(load_stGSBackLobbyNtf));
            loadDict.Add(8045L, new DelegateLoad(load_stGSWatchRelMemberReq));
            loadDict.Add(8046L, new DelegateLoad(load_stGSWatchRelMemberRes));
            loadDict.Add(8047L, new DelegateLoad(load_stGSFlushFeedReq));
            loadDict.Add(8048L, new DelegateLoad(load_stGSFlushFeedRes));
            loadDict.Add(8049L, new DelegateLoad(load_stSmallRoomVoipAccessInfoNtf));
            loadDict.Add(8050L, new DelegateLoad(load_stGSSearchPlayerReq));
            loadDict.Add(8051L, new DelegateLoad(load_stGSSearchPlayerRes));
            loadDict.Add(8052L, new DelegateLoad(load_stSnakeMoveElemNtf));
            loadDict.Add(8053L, new DelegateLoad(load_stSnakeHeadPosElemNtf));
            // The seven numbers 8054 through 8060 are skipped. The run from 8061 to 8103 is
            // contiguous, with 43 entries, the longest unbroken stretch so far in this band.
            loadDict.Add(8061L, new DelegateLoad(load_stGSInviteReq));
            loadDict.Add(8062L, new DelegateLoad(load_stGSInviteRes));
            loadDict.Add(8063L, new DelegateLoad(load_stGSNewTeamReq));
            loadDict.Add(8064L, new DelegateLoad(load_stGSNewTeamRes));
            loadDict.Add(8065L, new DelegateLoad(load_stGSLeaveTeamNtf));
            loadDict.Add(8066L, new DelegateLoad(load_stGSKickTeamNtf));
            loadDict.Add(8067L, new DelegateLoad(load_stGSJoinTeamNtf));
            loadDict.Add(8068L, new DelegateLoad(load_stGSFlushTeamReq));
            loadDict.Add(8069L, new DelegateLoad(load_stGSFlushTeamRes));
            loadDict.Add(8070L, new DelegateLoad(load_stGSInviteResultNtf));
            loadDict.Add(8071L, new DelegateLoad(load_stGSAcceptInviteReq));
            loadDict.Add(8072L, new DelegateLoad(load_stGSAcceptInviteRes));
            loadDict.Add(8073L, new DelegateLoad(load_stGSInviteNtf));
            loadDict.Add(8074L, new DelegateLoad(load_stGSKickMemberNtf));
            loadDict.Add(8075L, new DelegateLoad(load_stGSPrivateChatSendReq));
            loadDict.Add(8076L, new DelegateLoad(load_stGSPrivateChatSendRes));
            loadDict.Add(8077L, new DelegateLoad(load_stGSChatNtf));
            loadDict.Add(8078L, new DelegateLoad(load_stBattleTeamReadyNtf));
            loadDict.Add(8079L, new DelegateLoad(load_stGSPrivateChatGetReq));
            loadDict.Add(8080L, new DelegateLoad(load_stGSPrivateChatGetRes));
            loadDict.Add(8081L, new DelegateLoad(load_stGSPrivateChatReadReq));
            loadDict.Add(8082L, new DelegateLoad(load_stGSPrivateChatReadRes));
            loadDict.Add(8083L, new DelegateLoad(load_stGSGetRecentTeamMemberReq));
            loadDict.Add(8084L, new DelegateLoad(load_stGSGetRecentTeamMemberRes));
            loadDict.Add(8085L, new DelegateLoad(load_stGSGetFollowForTeamMatchReq));
            loadDict.Add(8086L, new DelegateLoad(load_stGSGetFollowForTeamMatchRes));
            // Still inside the 8061 to 8103 run, so positions and keys still line up. 8087 is the
            // twenty-sixth key after 8061, which places load_stGSBoxNtf twenty-six entries after
            // load_stGSInviteReq.
            loadDict.Add(8087L, new DelegateLoad(load_stGSBoxNtf));
            loadDict.Add(8088L, new DelegateLoad(load_stGSGetBoxReq));
            loadDict.Add(8089L, new DelegateLoad(load_stGSGetBoxRes));
            loadDict.Add(8090L, new DelegateLoad(load_stGSGetFansForChatReq));
            loadDict.Add(8091L, new DelegateLoad(load_stGSGetFansForChatRes));
            loadDict.Add(8092L, new DelegateLoad(load_stGSGetFollowByOnlineReq));
            loadDict.Add(8093L, new DelegateLoad(load_stGSGetFollowByOnlineRes));
            loadDict.Add(8094L, new DelegateLoad(load_stGSGetFansByFansReq));
            loadDict.Add(8095L, new DelegateLoad(load_stGSGetFansByFansRes));
            loadDict.Add(8096L, new DelegateLoad(load_stSnakeSkillReq));
            loadDict.Add(8097L, new DelegateLoad(load_stSnakeSkillRsp));
            loadDict.Add(8098L, new DelegateLoad(load_stGSGetIosReviewReq));
            loadDict.Add(8099L, new DelegateLoad(load_stGSGetIosReviewRes));
            loadDict.Add(8100L, new DelegateLoad(load_stGSSendIosReviewReq));
            loadDict.Add(8101L, new DelegateLoad(load_stGSSendIosReviewRes));
            loadDict.Add(8102L, new DelegateLoad(load_stGSBtlControlInfoReq));
            loadDict.Add(8103L, new DelegateLoad(load_stGSBtlControlInfoRes));
            // 8104 is skipped, so key 8103 (load_stGSBtlControlInfoRes) is followed by 8105. From
            // 8105 through 8128 there are 24 contiguous entries.
            loadDict.Add(8105L, new DelegateLoad(load_stGSCreateChatRoomReq));
            loadDict.Add(8106L, new DelegateLoad(load_stGSCreateChatRoomRes));
            loadDict.Add(8107L, new DelegateLoad(load_stGSSendChatMsgReq));
            loadDict.Add(8108L, new DelegateLoad(load_stGSSendChatMsgRes));
            loadDict.Add(8109L, new DelegateLoad(load_stGSChatReadReq));
            loadDict.Add(8110L, new DelegateLoad(load_stGSChatReadRes));
            loadDict.Add(8111L, new DelegateLoad(load_stGSChatNotify));
            loadDict.Add(8112L, new DelegateLoad(load_stGSSetLocationReq));
            loadDict.Add(8113L, new DelegateLoad(load_stGSSetLocationRes));
            loadDict.Add(8114L, new DelegateLoad(load_stCSGradeConfNtf));
            loadDict.Add(8115L, new DelegateLoad(load_stCSBattleProcessNtf));
            loadDict.Add(8116L, new DelegateLoad(load_stGSTssReq));
            loadDict.Add(8117L, new DelegateLoad(load_stGSTssRes));
            loadDict.Add(8118L, new DelegateLoad(load_stGSTssNtf));
            loadDict.Add(8119L, new DelegateLoad(load_stGSFollowListNtf));
            loadDict.Add(8120L, new DelegateLoad(load_stGSDebuMsgNtf));
            loadDict.Add(8121L, new DelegateLoad(load_stCSAddBuffNtf));
            loadDict.Add(8122L, new DelegateLoad(load_stCSRemoveBuffNtf));
            loadDict.Add(8123L, new DelegateLoad(load_stFrameEndFlag));
            loadDict.Add(8124L, new DelegateLoad(load_stCSBattleCountingDownNtf));
            loadDict.Add(8125L, new DelegateLoad(load_stGSPlatformFriendsReq));
            loadDict.Add(8126L, new DelegateLoad(load_stGSPlatformFriendsRes));
            loadDict.Add(8127L, new DelegateLoad(load_stCSSnakeRoleChangeNtf));
            loadDict.Add(8128L, new DelegateLoad(load_stCSZombieModeOverviewNtf));
            // 8129 and 8130 are skipped. The run from 8131 to 8155 holds 25 entries. A lookup by
            // 8129L or 8130L finds nothing that this method added.
            loadDict.Add(8131L, new DelegateLoad(load_stCSSnakeSkillSetNtf));
            loadDict.Add(8132L, new DelegateLoad(load_stGSChatOnlineReq));
            loadDict.Add(8133L, new DelegateLoad(load_stGSChatOnlineRes));
            loadDict.Add(8134L, new DelegateLoad(load_stGSGetChatInfoReq));
            loadDict.Add(8135L, new DelegateLoad(load_stGSGetChatInfoRes));
            loadDict.Add(8136L, new DelegateLoad(load_stGSChatOpReq));
            loadDict.Add(8137L, new DelegateLoad(load_stGSChatOpRes));
            loadDict.Add(8138L, new DelegateLoad(load_stSnakeInfoNtf));
            loadDict.Add(8139L, new DelegateLoad(load_stCSSnakeEmitSkillNtf));
            loadDict.Add(8140L, new DelegateLoad(load_stGSFollowListReq));
            loadDict.Add(8141L, new DelegateLoad(load_stSnakeMoveFrameNtf));
            loadDict.Add(8142L, new DelegateLoad(load_stCSBatLostNtf));
            loadDict.Add(8143L, new DelegateLoad(load_stCSSnakeSkillStateNtf));
            loadDict.Add(8144L, new DelegateLoad(load_stGSSetChatOptionReq));
            loadDict.Add(8145L, new DelegateLoad(load_stGSSetChatOptionRes));
            loadDict.Add(8146L, new DelegateLoad(load_stGSEnterBattleOKNtf));
            loadDict.Add(8147L, new DelegateLoad(load_stGSSetChatNameReq));
            loadDict.Add(8148L, new DelegateLoad(load_stGSSetChatNameRes));
            loadDict.Add(8149L, new DelegateLoad(load_stGSHiScoreReq));
            loadDict.Add(8150L, new DelegateLoad(load_stGSHiScoreRes));
            loadDict.Add(8151L, new DelegateLoad(load_stCSAddScoreTipsNtf));
            loadDict.Add(8152L, new DelegateLoad(load_stGSStartTimeBoxReq));
            loadDict.Add(8153L, new DelegateLoad(load_stGSStartTimeBoxRes));
            loadDict.Add(8154L, new DelegateLoad(load_stGSOpenTimeBoxReq));
            loadDict.Add(8155L, new DelegateLoad(load_stGSOpenTimeBoxRes));
            // 8156 through 8159 are skipped, four numbers in all. From 8160 to 8186 the keys are
            // contiguous, giving 27 entries.
            loadDict.Add(8160L, new DelegateLoad(load_stCSGuildCreateReq));
            loadDict.Add(8161L, new DelegateLoad(load_stCSGuildCreateRes));
            loadDict.Add(8162L, new DelegateLoad(load_stCSGuildIconModifyReq));
            loadDict.Add(8163L, new DelegateLoad(load_stCSGuildIconModifyRes));
            loadDict.Add(8164L, new DelegateLoad(load_stCSGuildRecommendReq));
            loadDict.Add(8165L, new DelegateLoad(load_stCSGuildRecommendRes));
            loadDict.Add(8166L, new DelegateLoad(load_stCSGuildSearchReq));
            loadDict.Add(8167L, new DelegateLoad(load_stCSGuildSearchRes));
            loadDict.Add(8168L, new DelegateLoad(load_stCSGuildGetDetailReq));
            loadDict.Add(8169L, new DelegateLoad(load_stCSGuildGetDetailRes));
            loadDict.Add(8170L, new DelegateLoad(load_stCSGuildApplyJoinReq));
            loadDict.Add(8171L, new DelegateLoad(load_stCSGuildApplyJoinRes));
            loadDict.Add(8172L, new DelegateLoad(load_stCSGuildFollowReq));
            loadDict.Add(8173L, new DelegateLoad(load_stCSGuildFollowRes));
            loadDict.Add(8174L, new DelegateLoad(load_stCSSessionCalcuPreviewNtf));
            loadDict.Add(8175L, new DelegateLoad(load_stCSSessionCalcuNtf));
            loadDict.Add(8176L, new DelegateLoad(load_stCSGuildMemberReq));
            loadDict.Add(8177L, new DelegateLoad(load_stCSGuildMemberRes));
            loadDict.Add(8178L, new DelegateLoad(load_stCSGuildQuickJoinReq));
            loadDict.Add(8179L, new DelegateLoad(load_stCSGuildQuickJoinRes));
            loadDict.Add(8180L, new DelegateLoad(load_stCSNewPlayerJoinTipsNtf));
            loadDict.Add(8181L, new DelegateLoad(load_stCSGuildQuitReq));
            loadDict.Add(8182L, new DelegateLoad(load_stCSGuildQuitRes));
            loadDict.Add(8183L, new DelegateLoad(load_stCSGuildGetLogReq));
            loadDict.Add(8184L, new DelegateLoad(load_stCSGuildGetLogRes));
            loadDict.Add(8185L, new DelegateLoad(load_stCSGuildKickReq));
            loadDict.Add(8186L, new DelegateLoad(load_stCSGuildKickRes));
            // 8187 is skipped, and only 8188 and 8189 follow before the next skipped number. This
            // is the shortest run in the band.
            loadDict.Add(8188L, new DelegateLoad(load_stCSGuildInviteReq));
            loadDict.Add(8189L, new DelegateLoad(load_stCSGuildInviteRes));
            // 8190 is skipped. The run from 8191 to 8229 is contiguous, with 39 entries, and it
            // ends just before the widest hole in this band.
            loadDict.Add(8191L, new DelegateLoad(load_stCSGuildInviteAcceptReq));
            loadDict.Add(8192L, new DelegateLoad(load_stCSGuildInviteAcceptRes));
            loadDict.Add(8193L, new DelegateLoad(load_stCSGuildInviteRejectReq));
            loadDict.Add(8194L, new DelegateLoad(load_stCSGuildInviteRejectRes));
            loadDict.Add(8195L, new DelegateLoad(load_stCSGuildRejectReq));
            loadDict.Add(8196L, new DelegateLoad(load_stCSGuildRejectRes));
            loadDict.Add(8197L, new DelegateLoad(load_stCSGuildAcceptReq));
            loadDict.Add(8198L, new DelegateLoad(load_stCSGuildAcceptRes));
            loadDict.Add(8199L, new DelegateLoad(load_stCSGuildNtf));
            loadDict.Add(8200L, new DelegateLoad(load_stCSGuildGetApplyListReq));
            loadDict.Add(8201L, new DelegateLoad(load_stCSGuildGetApplyListRes));
            loadDict.Add(8202L, new DelegateLoad(load_stSSGuildLogin));
            loadDict.Add(8203L, new DelegateLoad(load_stCSGuildGetInviteListReq));
            loadDict.Add(8204L, new DelegateLoad(load_stCSGuildGetInviteListRes));
            loadDict.Add(8205L, new DelegateLoad(load_stCSZombieCandidateOpenNtf));
            loadDict.Add(8206L, new DelegateLoad(load_stCSZombieCandidateNumNtf));
            loadDict.Add(8207L, new DelegateLoad(load_stCSZombieCandidateReq));
            loadDict.Add(8208L, new DelegateLoad(load_stCSZombieCandidateRsp));
            loadDict.Add(8209L, new DelegateLoad(load_stGSGetNewbieReq));
            loadDict.Add(8210L, new DelegateLoad(load_stGSGetNewbieRes));
            loadDict.Add(8211L, new DelegateLoad(load_stGSShopBuyBoxReq));
            loadDict.Add(8212L, new DelegateLoad(load_stGSShopBuyBoxRes));
            loadDict.Add(8213L, new DelegateLoad(load_stGSGetShopBoxStatusReq));
            loadDict.Add(8214L, new DelegateLoad(load_stGSGetShopBoxStatusRes));
            loadDict.Add(8215L, new DelegateLoad(load_stSSGuildMemberReport));
            loadDict.Add(8216L, new DelegateLoad(load_stCSTeammatePositionNtf));
            loadDict.Add(8217L, new DelegateLoad(load_stCSGuildActiveConfNtf));
            loadDict.Add(8218L, new DelegateLoad(load_stCSSessionNameNtf));
            loadDict.Add(8219L, new DelegateLoad(load_stCSGuildRedPointNtf));
            loadDict.Add(8220L, new DelegateLoad(load_stGSReqChangeNickName));
            loadDict.Add(8221L, new DelegateLoad(load_stGSRspChangeNickName));
            loadDict.Add(8222L, new DelegateLoad(load_stGSReqBoundTips));
            loadDict.Add(8223L, new DelegateLoad(load_stGSRspBoundTips));
            loadDict.Add(8224L, new DelegateLoad(load_stGSGachaConfInfo));
            loadDict.Add(8225L, new DelegateLoad(load_stGSPushSettingReq));
            loadDict.Add(8226L, new DelegateLoad(load_stGSPushSettingRes));
            loadDict.Add(8227L, new DelegateLoad(load_stGSPushSettingNtf));
            loadDict.Add(8228L, new DelegateLoad(load_stGSGetGuildAwardReq));
            loadDict.Add(8229L, new DelegateLoad(load_stGSGetGuildAwardRes));
            // The sixty numbers 8230 through 8289 are skipped, the widest hole inside any band.
            // The run from 8290 to 8316 holds 27 entries. A lookup by 8290L reaches
            // load_stCSLevelConfNtf.
            loadDict.Add(8290L, new DelegateLoad(load_stCSLevelConfNtf));
            loadDict.Add(8291L, new DelegateLoad(load_stCSLevelUpNtf));
            loadDict.Add(8292L, new DelegateLoad(load_stGSGetGuildAwardProgressNtf));
            loadDict.Add(8293L, new DelegateLoad(load_stCSOvertimeTipsNtf));
            loadDict.Add(8294L, new DelegateLoad(load_stCSGameItemsIconConfNtf));
            loadDict.Add(8295L, new DelegateLoad(load_stCSTeamGotoPosReq));
            loadDict.Add(8296L, new DelegateLoad(load_stCSTeamGotoPosRes));
            loadDict.Add(8297L, new DelegateLoad(load_stGSFlushTeamNtf));
            loadDict.Add(8298L, new DelegateLoad(load_stCSSkillDebugInfoNtf));
            loadDict.Add(8299L, new DelegateLoad(load_stCSSwitchChatChannelReq));
            loadDict.Add(8300L, new DelegateLoad(load_stCSSwitchChatChannelRsp));
            loadDict.Add(8301L, new DelegateLoad(load_stCSChatChannelOverviewReq));
            loadDict.Add(8302L, new DelegateLoad(load_stCSChatChannelOverviewRsp));
            loadDict.Add(8303L, new DelegateLoad(load_stCSConnChatChannelReq));
            loadDict.Add(8304L, new DelegateLoad(load_stCSConnChatChannelRsp));
            loadDict.Add(8305L, new DelegateLoad(load_stCSChatChannelConnAddrReq));
            loadDict.Add(8306L, new DelegateLoad(load_stCSChatChannelConnAddrRsp));
            loadDict.Add(8307L, new DelegateLoad(load_stCSActivityGameModeOpenConfNtf));
            loadDict.Add(8308L, new DelegateLoad(load_stSSKeepChatChannelNtf));
            loadDict.Add(8309L, new DelegateLoad(load_stCSReconnChatChannelNtf));
            loadDict.Add(8310L, new DelegateLoad(load_stCSGradeRewardPreviewNtf));
            loadDict.Add(8311L, new DelegateLoad(load_stGSSendFlowerMailNtf));
            loadDict.Add(8312L, new DelegateLoad(load_stCSObserverCountNtf));
            loadDict.Add(8313L, new DelegateLoad(load_stCSSetShowInPicWallReq));
            loadDict.Add(8314L, new DelegateLoad(load_stCSSetShowInPicWallRsp));
            loadDict.Add(8315L, new DelegateLoad(load_stCSGetPicWallReq));
            loadDict.Add(8316L, new DelegateLoad(load_stCSGetPicWallRsp));
            // 8317 and 8318 are skipped. From 8319 through 8373 the keys are unbroken, giving 55
            // entries, the longest contiguous run in the whole method.
            loadDict.Add(8319L, new DelegateLoad(load_stGSChangeRoomTargetNtf));
            loadDict.Add(8320L, new DelegateLoad(load_stSendMatchRecordNtf));
            loadDict.Add(8321L, new DelegateLoad(load_stCSMatchConfNtf));
            loadDict.Add(8322L, new DelegateLoad(load_stCSSessionMatchSortNtf));
            loadDict.Add(8323L, new DelegateLoad(load_stCSBattleTeamReadyRes));
            loadDict.Add(8324L, new DelegateLoad(load_stCSSecretShopItemsNtf));
            loadDict.Add(8325L, new DelegateLoad(load_stCSSecretShopPurchaseReq));
            loadDict.Add(8326L, new DelegateLoad(load_stCSSecretShopPurchaseRsp));
            loadDict.Add(8327L, new DelegateLoad(load_stCSSecretShopRefreshReq));
            loadDict.Add(8328L, new DelegateLoad(load_stCSSecretShopRefreshRsp));
            loadDict.Add(8329L, new DelegateLoad(load_stCSShopBoxPreviewNtf));
            loadDict.Add(8330L, new DelegateLoad(load_stCSShopBoxConfNtf));
            loadDict.Add(8331L, new DelegateLoad(load_stCSShopBoxPurchaseReq));
            loadDict.Add(8332L, new DelegateLoad(load_stCSShopBoxPurchaseRsp));
            loadDict.Add(8333L, new DelegateLoad(load_stCSShopBoxStatNtf));
            loadDict.Add(8334L, new DelegateLoad(load_stCSNoticeMessageNtf));
            loadDict.Add(8335L, new DelegateLoad(load_stCSRecvMonthlyCardDailyAwardReq));
            loadDict.Add(8336L, new DelegateLoad(load_stCSRecvMonthlyCardDailyAwardRes));
            loadDict.Add(8337L, new DelegateLoad(load_stCSRecvMonthlyCardPayAwardReq));
            loadDict.Add(8338L, new DelegateLoad(load_stCSRecvMonthlyCardPayAwardRes));
            loadDict.Add(8339L, new DelegateLoad(load_stGSNewPlayerCarnivalNtf));
            loadDict.Add(8340L, new DelegateLoad(load_stGSNewPlayerCarnivalSubNtf));
            loadDict.Add(8341L, new DelegateLoad(load_stCSTPayRefreshReq));
            loadDict.Add(8342L, new DelegateLoad(load_stCSTPayRefreshRsp));
            loadDict.Add(8343L, new DelegateLoad(load_stCSPointsShopConfNtf));
            loadDict.Add(8344L, new DelegateLoad(load_stCSMonthlyCardAwardInfoNtf));
            loadDict.Add(8345L, new DelegateLoad(load_stGSFirstTopUpNtf));
            // Still in the 8319 to 8373 run. 8346 is the twenty-seventh key after 8319, so
            // load_stGSFirstTopUpSubNtf sits twenty-seven entries after
            // load_stGSChangeRoomTargetNtf.
            loadDict.Add(8346L, new DelegateLoad(load_stGSFirstTopUpSubNtf));
            loadDict.Add(8347L, new DelegateLoad(load_stGSFirstTopUpDisplayNtf));
            loadDict.Add(8348L, new DelegateLoad(load_stGSFirstTopUpClickReq));
            loadDict.Add(8349L, new DelegateLoad(load_stGSFirstTopUpClickRsp));
            loadDict.Add(8350L, new DelegateLoad(load_stGSShopAdNtf));
            loadDict.Add(8351L, new DelegateLoad(load_stCSGameMoneyExchangeReq));
            loadDict.Add(8352L, new DelegateLoad(load_stCSGameMoneyExchangeRsp));
            loadDict.Add(8353L, new DelegateLoad(load_stCSHotItemBoxConfNtf));
            loadDict.Add(8354L, new DelegateLoad(load_stCSHotItemBoxStatNtf));
            loadDict.Add(8355L, new DelegateLoad(load_stCSGetHotItemBoxAwardReq));
            loadDict.Add(8356L, new DelegateLoad(load_stCSGetHotItemBoxAwardRsp));
            loadDict.Add(8357L, new DelegateLoad(load_stCSPlayerReportReq));
            loadDict.Add(8358L, new DelegateLoad(load_stCSPlayerReportRsp));
            loadDict.Add(8359L, new DelegateLoad(load_stCSGuildWishNtf));
            loadDict.Add(8360L, new DelegateLoad(load_stCSSendGuildWishReq));
            loadDict.Add(8361L, new DelegateLoad(load_stCSSendGuildWishRsp));
            loadDict.Add(8362L, new DelegateLoad(load_stCSReadGuildDonateNtf));
            loadDict.Add(8363L, new DelegateLoad(load_stCSDonateGuildWishReq));
            loadDict.Add(8364L, new DelegateLoad(load_stCSDonateGuildWishRsp));
            loadDict.Add(8365L, new DelegateLoad(load_stCSGuildWishItemNtf));
            loadDict.Add(8366L, new DelegateLoad(load_stCSGetMCInfoReq));
            loadDict.Add(8367L, new DelegateLoad(load_stCSGetMCInfoRes));
            loadDict.Add(8368L, new DelegateLoad(load_stAttrItemFirstGetNtf));
            loadDict.Add(8369L, new DelegateLoad(load_stGSShopInfoNotifyRewrite));
            loadDict.Add(8370L, new DelegateLoad(load_stCSItemsPackageConfNtf));
            loadDict.Add(8371L, new DelegateLoad(load_stBattleIndexChoseNtf));
            loadDict.Add(8372L, new DelegateLoad(load_stCSOpenItemsPackageReq));
            loadDict.Add(8373L, new DelegateLoad(load_stCSOpenItemsPackageRsp));
            // The twenty-six numbers 8374 through 8399 are skipped. The run from 8400 to 8405 is
            // contiguous, with 6 entries.
            loadDict.Add(8400L, new DelegateLoad(load_stLockStepFrameData));
            loadDict.Add(8401L, new DelegateLoad(load_stLockStepClientOpData));
            loadDict.Add(8402L, new DelegateLoad(load_stLockStepSnakeBaseInfo));
            loadDict.Add(8403L, new DelegateLoad(load_stLockStepGameDataReport));
            loadDict.Add(8404L, new DelegateLoad(load_stLockStepGameConfigure));
            loadDict.Add(8405L, new DelegateLoad(load_stBattleEndByGMCommand));
            // 8406 and 8407 are skipped. The final run of this band goes from 8408 to 8433, with
            // 26 entries. Adding the twelve runs (1, 36, 12, 43, 24, 25, 27, 2, 39, 27, 55, 6 and
            // 26) gives the band's 323 entries.
            loadDict.Add(8408L, new DelegateLoad(load_stCSUseBattleItemReq));
            loadDict.Add(8409L, new DelegateLoad(load_stCSUseBattleItemRsp));
            loadDict.Add(8410L, new DelegateLoad(load_stCSBattleItemConfNtf));
            loadDict.Add(8411L, new DelegateLoad(load_stCSExchangeSliceReq));
            loadDict.Add(8412L, new DelegateLoad(load_stCSExchangeSliceRsp));
            loadDict.Add(8413L, new DelegateLoad(load_stCSTeamInvitePushReq));
            loadDict.Add(8414L, new DelegateLoad(load_stCSTeamInvitePushRsp));
            loadDict.Add(8415L, new DelegateLoad(load_stCSMonthCardCloseRewardNtf));
            loadDict.Add(8416L, new DelegateLoad(load_stGSReqComposeAdorn));
            loadDict.Add(8417L, new DelegateLoad(load_stGSRspComposeAdorn));
            loadDict.Add(8418L, new DelegateLoad(load_stCSReadPrivacyPolicyReq));
            loadDict.Add(8419L, new DelegateLoad(load_stCSReadPrivacyPolicyRsp));
            loadDict.Add(8420L, new DelegateLoad(load_stCSReadParentNotifyReq));
            loadDict.Add(8421L, new DelegateLoad(load_stCSReadParentNotifyRsp));
            loadDict.Add(8422L, new DelegateLoad(load_stCSReadPrivacyTermReq));
            loadDict.Add(8423L, new DelegateLoad(load_stCSReadPrivacyTermRsp));
            loadDict.Add(8424L, new DelegateLoad(load_stCSReadAdvertisingConsentReq));
            loadDict.Add(8425L, new DelegateLoad(load_stCSReadAdvertisingConsentRsp));
            loadDict.Add(8426L, new DelegateLoad(load_stCSReportPlayerAdDataReq));
            loadDict.Add(8427L, new DelegateLoad(load_stCSReportPlayerAdDataRsp));
            loadDict.Add(8428L, new DelegateLoad(load_stCSReceiveProgressiveVedioRewardReq));
            loadDict.Add(8429L, new DelegateLoad(load_stCSReceiveProgressiveVedioRewardRsp));
            loadDict.Add(8430L, new DelegateLoad(load_stInterstitialConfNtf));
            loadDict.Add(8431L, new DelegateLoad(load_stProgressiveVedioRewardNtf));
            loadDict.Add(8432L, new DelegateLoad(load_stRebornPayConfNtf));
            // Last key of the fifth band. Nothing from 8434 to 20000 is registered, so the next
            // band begins at 20001.
            loadDict.Add(8433L, new DelegateLoad(load_stPayStatusNtf));
            // Sixth band, keys 20001 to 20006, holding 5 entries. A lookup by 20001L reaches
            // load_stSSHeartBeat.
            loadDict.Add(20001L, new DelegateLoad(load_stSSHeartBeat));
            loadDict.Add(20002L, new DelegateLoad(load_stOnlineStateReport));
            // 20003 is skipped, so the band continues at 20004 and runs unbroken to 20006.
            loadDict.Add(20004L, new DelegateLoad(load_stGSReqKickPlayer));
            loadDict.Add(20005L, new DelegateLoad(load_stGSRspKickPlayer));
            loadDict.Add(20006L, new DelegateLoad(load_stBattleTgwReport));
            // Seventh band, keys 28011 to 28159, with 68 entries. 81 of its 149 numbers are
            // skipped. The first run, 28011 through 28014, holds 4 entries.
            loadDict.Add(28011L, new DelegateLoad(load_stSSBattleRoomReq));
            loadDict.Add(28012L, new DelegateLoad(load_stSSBattleRoomRsp));
            loadDict.Add(28013L, new DelegateLoad(load_stBattleCalcNtf));
            loadDict.Add(28014L, new DelegateLoad(load_stSSNewFansNtf));
            // 28015 is skipped. The run from 28016 to 28024 is contiguous, with 9 entries.
            loadDict.Add(28016L, new DelegateLoad(load_stBattleTermNtf));
            loadDict.Add(28017L, new DelegateLoad(load_stSSNewMailNtf));
            loadDict.Add(28018L, new DelegateLoad(load_stBattleTeamMemberReadyNtf));
            loadDict.Add(28019L, new DelegateLoad(load_stSSBoxUpdateNotify));
            loadDict.Add(28020L, new DelegateLoad(load_stSSPayInBattle));
            loadDict.Add(28021L, new DelegateLoad(load_stSSBattleGMCmd));
            loadDict.Add(28022L, new DelegateLoad(load_stSSInviteNtf));
            loadDict.Add(28023L, new DelegateLoad(load_stSSPlayerReLoginToMatchsvrNtf));
            loadDict.Add(28024L, new DelegateLoad(load_stSSSetTimeOffSetReq));
            // The seventy-five numbers 28025 through 28099 are skipped, and the band resumes at
            // 28100. From 28100 through 28112 there are 13 contiguous entries.
            loadDict.Add(28100L, new DelegateLoad(load_stSSIsFollowReq));
            loadDict.Add(28101L, new DelegateLoad(load_stSSIsFollowRes));
            loadDict.Add(28102L, new DelegateLoad(load_stSSIsFansReq));
            loadDict.Add(28103L, new DelegateLoad(load_stSSIsFansRes));
            loadDict.Add(28104L, new DelegateLoad(load_stSSIsFeedReq));
            loadDict.Add(28105L, new DelegateLoad(load_stSSIsFeedRes));
            loadDict.Add(28106L, new DelegateLoad(load_stSSSetFollowReq));
            loadDict.Add(28107L, new DelegateLoad(load_stSSSetFollowRes));
            loadDict.Add(28108L, new DelegateLoad(load_stSSGetFollowFansNumReq));
            loadDict.Add(28109L, new DelegateLoad(load_stSSGetFollowFansNumRes));
            loadDict.Add(28110L, new DelegateLoad(load_stSSGetFollowStReq));
            loadDict.Add(28111L, new DelegateLoad(load_stSSGetFollowStRes));
            loadDict.Add(28112L, new DelegateLoad(load_stSSDeleteOrAddItem));
            // 28113 through 28117 are skipped, five numbers in all. The final run, from 28118 to
            // 28159, holds 42 entries. The band's four runs (4, 9, 13 and 42) add up to its 68
            // entries.
            loadDict.Add(28118L, new DelegateLoad(load_stMonitorStat));
            loadDict.Add(28119L, new DelegateLoad(load_stSSBattleNtf));
            loadDict.Add(28120L, new DelegateLoad(load_stSSBattleLoadNtf));
            loadDict.Add(28121L, new DelegateLoad(load_stSSGuildMemberNtf));
            loadDict.Add(28122L, new DelegateLoad(load_stSSGetFollowByTimeDescRes));
            loadDict.Add(28123L, new DelegateLoad(load_stSSModGuildActReq));
            loadDict.Add(28124L, new DelegateLoad(load_stSSModGuildActRes));
            loadDict.Add(28125L, new DelegateLoad(load_stSSModGuildMemActReq));
            loadDict.Add(28126L, new DelegateLoad(load_stSSModGuildMemActRes));
            loadDict.Add(28127L, new DelegateLoad(load_stSSGetFollowEachReq));
            loadDict.Add(28128L, new DelegateLoad(load_stSSGetFollowEachRes));
            loadDict.Add(28129L, new DelegateLoad(load_stEggCheck));
            loadDict.Add(28130L, new DelegateLoad(load_stSSChatChannelMsgNtf));
            loadDict.Add(28131L, new DelegateLoad(load_stSSRewardModeMatchInfo));
            loadDict.Add(28132L, new DelegateLoad(load_stSSConnChatChannelReq));
            loadDict.Add(28133L, new DelegateLoad(load_stSSConnChatChannelRsp));
            loadDict.Add(28134L, new DelegateLoad(load_stSSSwitchChatChannelReq));
            loadDict.Add(28135L, new DelegateLoad(load_stSSSwitchChatChannelRsp));
            loadDict.Add(28136L, new DelegateLoad(load_stSSReqReportRewardModeInfo));
            loadDict.Add(28137L, new DelegateLoad(load_stSSRewardModeRankInfo));
            loadDict.Add(28138L, new DelegateLoad(load_stSSRewardResultStatusReport));
            loadDict.Add(28139L, new DelegateLoad(load_stSSGetPicWallReq));
            loadDict.Add(28140L, new DelegateLoad(load_stSSGetPicWallRsp));
            loadDict.Add(28141L, new DelegateLoad(load_stSSChangeRoomTargetNtf));
            loadDict.Add(28142L, new DelegateLoad(load_stSSZoneGetFlowerRank));
            loadDict.Add(28143L, new DelegateLoad(load_stSSZoneGetFlowerRankRsp));
            loadDict.Add(28144L, new DelegateLoad(load_stSSZoneUpdateFlowerRank));
            loadDict.Add(28145L, new DelegateLoad(load_stSSNewRecentNtf));
            loadDict.Add(28146L, new DelegateLoad(load_stSSNoticeMessageNtf));
            loadDict.Add(28147L, new DelegateLoad(load_stSSPayForMonthlyCardSuccNtf));
            loadDict.Add(28148L, new DelegateLoad(load_stSSGameShareNtf));
            loadDict.Add(28149L, new DelegateLoad(load_stNewFansMailNtf));
            loadDict.Add(28150L, new DelegateLoad(load_stSSGuildWishNtf));
            loadDict.Add(28151L, new DelegateLoad(load_stSSSendGuildWishReq));
            loadDict.Add(28152L, new DelegateLoad(load_stSSSendGuildWishRsp));
            loadDict.Add(28153L, new DelegateLoad(load_stSSReadGuildDonateNtf));
            loadDict.Add(28154L, new DelegateLoad(load_stSSDonateGuildWishReq));
            loadDict.Add(28155L, new DelegateLoad(load_stSSDonateGuildWishRsp));
            loadDict.Add(28156L, new DelegateLoad(load_stSSOnGuildActChgNtf));
            loadDict.Add(28157L, new DelegateLoad(load_stSSReceiveGuildWishDonateRsp));
            loadDict.Add(28158L, new DelegateLoad(load_stSSUseBattleItemReq));
            // Last Add call, which sets the largest key this method registers, 28159. Once it
            // returns, loadDict holds all 590 pairs added here: 174, 2, 9, 9, 323, 5 and 68 across
            // the seven bands. A lookup by any key above 28159, or by any skipped number, finds
            // nothing that this method added.
            loadDict.Add(28159L, new DelegateLoad(load_stSSUseBattleItemRsp));
        }
    }
}
