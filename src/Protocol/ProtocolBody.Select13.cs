/*
 * Maps a numeric selector to the payload object held in one field of a ProtocolBody, creating that
 * object from TPool the first time it is needed. The selector is tested against two ranges, 8369
 * to 8433 and 20001 to 20004. Inside a range, the selector's offset from the lower bound picks a
 * switch case. Each case reads one field of obj, fills it when it is null, and returns it. Because
 * the filled object is written back into obj, later calls with the same selector on the same obj
 * return that same instance. Offsets with no case, and selectors outside both ranges, return null
 * without touching obj.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Returns the payload object for selector, created on demand, or null when no case here
        /// handles the selector. The obj argument is changed as a side effect: a matched case that
        /// finds its field null stores the pooled object there before returning it. A null obj
        /// throws NullReferenceException only in a matched case, because unmatched selectors never
        /// dereference obj.
        /// </summary>
        private static tsf4g_csharp_interface select13(ProtocolBody obj, long selector)
        {
            // The range test runs on the long value before it is narrowed, so the later (int) cast
            // only ever sees 0 to 64. A selector such as 8368, 8434 or any negative value skips
            // this whole block and goes on to the second range test.
            if (selector >= 8369 && selector <= 8433)
            {
            // The offset is the selector minus 8369: selector 8369 gives case 0 and 8433 gives
            // case 64. Offsets 5 to 30, 37 and 38 have no case. For example, selector 8380 (offset
            // 11) leaves the switch, fails the 20001 to 20004 test and ends at the final return
            // null.
            switch ((int)((selector) - 8369))
            {
                case 0:
                {
                    // The type descriptor is used only by the IsInstanceOfType test below. It is
                    // recomputed on every call and keeps no state between calls.
                    Type tmp_desc_3 = typeof(GSShopInfoNotifyRewrite);
                    // The outer test admits the block when the field is null or holds an object
                    // that is not a GSShopInfoNotifyRewrite. Only the inner null test leads to an
                    // assignment, so an existing non-null value is kept and returned as it stands.
                    if (obj.stGSShopInfoNotifyRewrite == null || !tmp_desc_3.IsInstanceOfType(obj.stGSShopInfoNotifyRewrite))
                    {
                        // Fetching only when the field is null means the first call with selector
                        // 8369 fills the field and every later call returns that same object.
                        if (obj.stGSShopInfoNotifyRewrite == null)
                        {
                            // TPool.Get is keyed by the payload's CLASS_ID, and casts the result
                            // to the field's type. If the pool ever returned a different type for
                            // that id, that cast would throw InvalidCastException here and not
                            // later.
                            obj.stGSShopInfoNotifyRewrite = TPool.Get<GSShopInfoNotifyRewrite>(GSShopInfoNotifyRewrite.CLASS_ID);
                        }
                    }

                    // The returned reference is the one now stored in obj, so any change the
                    // caller makes to it is also seen through obj.stGSShopInfoNotifyRewrite.
                    return obj.stGSShopInfoNotifyRewrite;
                }

                // Selector 8370 (8369 + 1). This case fills and returns stCSItemsPackageConfNtf
                // with the same pattern as case 0.
                case 1:
                {
                    Type tmp_desc_4 = typeof(CSItemsPackageConfNtf);
                    // The generic argument and the CLASS_ID passed to TPool.Get name the same
                    // type. If one is changed without the other, the pool key no longer matches
                    // the field's type.
                    if (obj.stCSItemsPackageConfNtf == null || !tmp_desc_4.IsInstanceOfType(obj.stCSItemsPackageConfNtf))
                    {
                        if (obj.stCSItemsPackageConfNtf == null)
                        {
                            obj.stCSItemsPackageConfNtf = TPool.Get<CSItemsPackageConfNtf>(CSItemsPackageConfNtf.CLASS_ID);
                        }
                    }

                    return obj.stCSItemsPackageConfNtf;
                }

                // Selector 8371. This is the last of the first run of cases (0 to 4) that sit
                // directly above the range's lower bound.
                case 2:
                {
                    Type tmp_desc_5 = typeof(BattleIndexChoseNtf);
                    if (obj.stBattleIndexChoseNtf == null || !tmp_desc_5.IsInstanceOfType(obj.stBattleIndexChoseNtf))
                    {
                        if (obj.stBattleIndexChoseNtf == null)
                        {
                            obj.stBattleIndexChoseNtf = TPool.Get<BattleIndexChoseNtf>(BattleIndexChoseNtf.CLASS_ID);
                        }
                    }

                    return obj.stBattleIndexChoseNtf;
                }

                // Selector 8372. The object comes from the pool under
                // CSOpenItemsPackageReq.CLASS_ID and stays on obj after this call.
                case 3:
                {
                    Type tmp_desc_6 = typeof(CSOpenItemsPackageReq);
                    if (obj.stCSOpenItemsPackageReq == null || !tmp_desc_6.IsInstanceOfType(obj.stCSOpenItemsPackageReq))
                    {
                        if (obj.stCSOpenItemsPackageReq == null)
                        {
                            obj.stCSOpenItemsPackageReq = TPool.Get<CSOpenItemsPackageReq>(CSOpenItemsPackageReq.CLASS_ID);
                        }
                    }

                    return obj.stCSOpenItemsPackageReq;
                }

                // Selector 8373. Case 4 is the last contiguous case; selectors 8374 to 8399 have
                // no case here.
                case 4:
                {
                    Type tmp_desc_7 = typeof(CSOpenItemsPackageRsp);
                    if (obj.stCSOpenItemsPackageRsp == null || !tmp_desc_7.IsInstanceOfType(obj.stCSOpenItemsPackageRsp))
                    {
                        if (obj.stCSOpenItemsPackageRsp == null)
                        {
                            obj.stCSOpenItemsPackageRsp = TPool.Get<CSOpenItemsPackageRsp>(CSOpenItemsPackageRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSOpenItemsPackageRsp;
                }

                // Case 31 is selector 8400 (8369 + 31). The offsets 5 through 30 before it have no
                // case and produce null.
                case 31:
                {
                    Type tmp_desc_17 = typeof(LockStepFrameData);
                    if (obj.stLockStepFrameData == null || !tmp_desc_17.IsInstanceOfType(obj.stLockStepFrameData))
                    {
                        if (obj.stLockStepFrameData == null)
                        {
                            obj.stLockStepFrameData = TPool.Get<LockStepFrameData>(LockStepFrameData.CLASS_ID);
                        }
                    }

                    // The frame data object stays on obj after return, so repeated calls with
                    // selector 8400 on the same obj share one instance.
                    return obj.stLockStepFrameData;
                }

                // Selector 8401. This case fills and returns stLockStepClientOpData.
                case 32:
                {
                    Type tmp_desc_18 = typeof(LockStepClientOpData);
                    if (obj.stLockStepClientOpData == null || !tmp_desc_18.IsInstanceOfType(obj.stLockStepClientOpData))
                    {
                        if (obj.stLockStepClientOpData == null)
                        {
                            obj.stLockStepClientOpData = TPool.Get<LockStepClientOpData>(LockStepClientOpData.CLASS_ID);
                        }
                    }

                    return obj.stLockStepClientOpData;
                }

                // Selector 8402. This case fills and returns stLockStepSnakeBaseInfo.
                case 33:
                {
                    Type tmp_desc_19 = typeof(LockStepSnakeBaseInfo);
                    if (obj.stLockStepSnakeBaseInfo == null || !tmp_desc_19.IsInstanceOfType(obj.stLockStepSnakeBaseInfo))
                    {
                        if (obj.stLockStepSnakeBaseInfo == null)
                        {
                            obj.stLockStepSnakeBaseInfo = TPool.Get<LockStepSnakeBaseInfo>(LockStepSnakeBaseInfo.CLASS_ID);
                        }
                    }

                    return obj.stLockStepSnakeBaseInfo;
                }

                // Selector 8403. This case fills and returns stLockStepGameDataReport.
                case 34:
                {
                    Type tmp_desc_20 = typeof(LockStepGameDataReport);
                    if (obj.stLockStepGameDataReport == null || !tmp_desc_20.IsInstanceOfType(obj.stLockStepGameDataReport))
                    {
                        if (obj.stLockStepGameDataReport == null)
                        {
                            obj.stLockStepGameDataReport = TPool.Get<LockStepGameDataReport>(LockStepGameDataReport.CLASS_ID);
                        }
                    }

                    return obj.stLockStepGameDataReport;
                }

                // Selector 8404. This case fills and returns stLockStepGameConfigure.
                case 35:
                {
                    Type tmp_desc_21 = typeof(LockStepGameConfigure);
                    if (obj.stLockStepGameConfigure == null || !tmp_desc_21.IsInstanceOfType(obj.stLockStepGameConfigure))
                    {
                        if (obj.stLockStepGameConfigure == null)
                        {
                            obj.stLockStepGameConfigure = TPool.Get<LockStepGameConfigure>(LockStepGameConfigure.CLASS_ID);
                        }
                    }

                    return obj.stLockStepGameConfigure;
                }

                // Selector 8405. Case 36 ends the run of cases that starts at 31.
                case 36:
                {
                    Type tmp_desc_22 = typeof(BattleEndByGMCommand);
                    if (obj.stBattleEndByGMCommand == null || !tmp_desc_22.IsInstanceOfType(obj.stBattleEndByGMCommand))
                    {
                        if (obj.stBattleEndByGMCommand == null)
                        {
                            obj.stBattleEndByGMCommand = TPool.Get<BattleEndByGMCommand>(BattleEndByGMCommand.CLASS_ID);
                        }
                    }

                    return obj.stBattleEndByGMCommand;
                }

                // Case 39 is selector 8408. Offsets 37 and 38 (selectors 8406 and 8407) have no
                // case and fall through to null.
                case 39:
                {
                    // The field name and the type differ here: the object is a UseBattleItemReq
                    // fetched with that type's CLASS_ID but stored in stCSUseBattleItemReq. The
                    // same split between field name and type appears in cases 40, 41 and 46.
                    Type tmp_desc_23 = typeof(UseBattleItemReq);
                    if (obj.stCSUseBattleItemReq == null || !tmp_desc_23.IsInstanceOfType(obj.stCSUseBattleItemReq))
                    {
                        if (obj.stCSUseBattleItemReq == null)
                        {
                            obj.stCSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
                        }
                    }

                    return obj.stCSUseBattleItemReq;
                }

                // Selector 8409. The UseBattleItemRsp object is kept in stCSUseBattleItemRsp.
                case 40:
                {
                    Type tmp_desc_24 = typeof(UseBattleItemRsp);
                    if (obj.stCSUseBattleItemRsp == null || !tmp_desc_24.IsInstanceOfType(obj.stCSUseBattleItemRsp))
                    {
                        if (obj.stCSUseBattleItemRsp == null)
                        {
                            obj.stCSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSUseBattleItemRsp;
                }

                // Selector 8410. The BattleItemConfNtf object is kept in stCSBattleItemConfNtf.
                case 41:
                {
                    Type tmp_desc_25 = typeof(BattleItemConfNtf);
                    if (obj.stCSBattleItemConfNtf == null || !tmp_desc_25.IsInstanceOfType(obj.stCSBattleItemConfNtf))
                    {
                        if (obj.stCSBattleItemConfNtf == null)
                        {
                            obj.stCSBattleItemConfNtf = TPool.Get<BattleItemConfNtf>(BattleItemConfNtf.CLASS_ID);
                        }
                    }

                    return obj.stCSBattleItemConfNtf;
                }

                // Selector 8411. From case 39 onward the cases run without gaps up to 64.
                case 42:
                {
                    Type tmp_desc_26 = typeof(CSExchangeSliceReq);
                    if (obj.stCSExchangeSliceReq == null || !tmp_desc_26.IsInstanceOfType(obj.stCSExchangeSliceReq))
                    {
                        if (obj.stCSExchangeSliceReq == null)
                        {
                            obj.stCSExchangeSliceReq = TPool.Get<CSExchangeSliceReq>(CSExchangeSliceReq.CLASS_ID);
                        }
                    }

                    return obj.stCSExchangeSliceReq;
                }

                // Selector 8412. This case fills and returns stCSExchangeSliceRsp.
                case 43:
                {
                    Type tmp_desc_27 = typeof(CSExchangeSliceRsp);
                    if (obj.stCSExchangeSliceRsp == null || !tmp_desc_27.IsInstanceOfType(obj.stCSExchangeSliceRsp))
                    {
                        if (obj.stCSExchangeSliceRsp == null)
                        {
                            obj.stCSExchangeSliceRsp = TPool.Get<CSExchangeSliceRsp>(CSExchangeSliceRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSExchangeSliceRsp;
                }

                // Selector 8413. This case fills and returns stCSTeamInvitePushReq.
                case 44:
                {
                    Type tmp_desc_28 = typeof(CSTeamInvitePushReq);
                    if (obj.stCSTeamInvitePushReq == null || !tmp_desc_28.IsInstanceOfType(obj.stCSTeamInvitePushReq))
                    {
                        if (obj.stCSTeamInvitePushReq == null)
                        {
                            obj.stCSTeamInvitePushReq = TPool.Get<CSTeamInvitePushReq>(CSTeamInvitePushReq.CLASS_ID);
                        }
                    }

                    return obj.stCSTeamInvitePushReq;
                }

                // Selector 8414. This case fills and returns stCSTeamInvitePushRsp.
                case 45:
                {
                    Type tmp_desc_29 = typeof(CSTeamInvitePushRsp);
                    if (obj.stCSTeamInvitePushRsp == null || !tmp_desc_29.IsInstanceOfType(obj.stCSTeamInvitePushRsp))
                    {
                        if (obj.stCSTeamInvitePushRsp == null)
                        {
                            obj.stCSTeamInvitePushRsp = TPool.Get<CSTeamInvitePushRsp>(CSTeamInvitePushRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSTeamInvitePushRsp;
                }

                // Selector 8415. The MonthCardCloseRewardNtf object is kept in
                // stCSMonthCardCloseRewardNtf.
                case 46:
                {
                    Type tmp_desc_30 = typeof(MonthCardCloseRewardNtf);
                    if (obj.stCSMonthCardCloseRewardNtf == null || !tmp_desc_30.IsInstanceOfType(obj.stCSMonthCardCloseRewardNtf))
                    {
                        if (obj.stCSMonthCardCloseRewardNtf == null)
                        {
                            obj.stCSMonthCardCloseRewardNtf = TPool.Get<MonthCardCloseRewardNtf>(MonthCardCloseRewardNtf.CLASS_ID);
                        }
                    }

                    return obj.stCSMonthCardCloseRewardNtf;
                }

                // Selector 8416. This case fills and returns stGSReqComposeAdorn.
                case 47:
                {
                    Type tmp_desc_31 = typeof(GSReqComposeAdorn);
                    if (obj.stGSReqComposeAdorn == null || !tmp_desc_31.IsInstanceOfType(obj.stGSReqComposeAdorn))
                    {
                        if (obj.stGSReqComposeAdorn == null)
                        {
                            obj.stGSReqComposeAdorn = TPool.Get<GSReqComposeAdorn>(GSReqComposeAdorn.CLASS_ID);
                        }
                    }

                    return obj.stGSReqComposeAdorn;
                }

                // Selector 8417. This case fills and returns stGSRspComposeAdorn.
                case 48:
                {
                    Type tmp_desc_32 = typeof(GSRspComposeAdorn);
                    if (obj.stGSRspComposeAdorn == null || !tmp_desc_32.IsInstanceOfType(obj.stGSRspComposeAdorn))
                    {
                        if (obj.stGSRspComposeAdorn == null)
                        {
                            obj.stGSRspComposeAdorn = TPool.Get<GSRspComposeAdorn>(GSRspComposeAdorn.CLASS_ID);
                        }
                    }

                    return obj.stGSRspComposeAdorn;
                }

                // Selector 8418. This case fills and returns stCSReadPrivacyPolicyReq.
                case 49:
                {
                    Type tmp_desc_33 = typeof(CSReadPrivacyPolicyReq);
                    if (obj.stCSReadPrivacyPolicyReq == null || !tmp_desc_33.IsInstanceOfType(obj.stCSReadPrivacyPolicyReq))
                    {
                        if (obj.stCSReadPrivacyPolicyReq == null)
                        {
                            obj.stCSReadPrivacyPolicyReq = TPool.Get<CSReadPrivacyPolicyReq>(CSReadPrivacyPolicyReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReadPrivacyPolicyReq;
                }

                // Selector 8419. This case fills and returns stCSReadPrivacyPolicyRsp.
                case 50:
                {
                    Type tmp_desc_34 = typeof(CSReadPrivacyPolicyRsp);
                    if (obj.stCSReadPrivacyPolicyRsp == null || !tmp_desc_34.IsInstanceOfType(obj.stCSReadPrivacyPolicyRsp))
                    {
                        if (obj.stCSReadPrivacyPolicyRsp == null)
                        {
                            obj.stCSReadPrivacyPolicyRsp = TPool.Get<CSReadPrivacyPolicyRsp>(CSReadPrivacyPolicyRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReadPrivacyPolicyRsp;
                }

                // Selector 8420. This case fills and returns stCSReadParentNotifyReq.
                case 51:
                {
                    Type tmp_desc_35 = typeof(CSReadParentNotifyReq);
                    if (obj.stCSReadParentNotifyReq == null || !tmp_desc_35.IsInstanceOfType(obj.stCSReadParentNotifyReq))
                    {
                        if (obj.stCSReadParentNotifyReq == null)
                        {
                            obj.stCSReadParentNotifyReq = TPool.Get<CSReadParentNotifyReq>(CSReadParentNotifyReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReadParentNotifyReq;
                }

                // Selector 8421. This case fills and returns stCSReadParentNotifyRsp.
                case 52:
                {
                    Type tmp_desc_36 = typeof(CSReadParentNotifyRsp);
                    if (obj.stCSReadParentNotifyRsp == null || !tmp_desc_36.IsInstanceOfType(obj.stCSReadParentNotifyRsp))
                    {
                        if (obj.stCSReadParentNotifyRsp == null)
                        {
                            obj.stCSReadParentNotifyRsp = TPool.Get<CSReadParentNotifyRsp>(CSReadParentNotifyRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReadParentNotifyRsp;
                }

                // Selector 8422. This case fills and returns stCSReadPrivacyTermReq.
                case 53:
                {
                    Type tmp_desc_37 = typeof(CSReadPrivacyTermReq);
                    if (obj.stCSReadPrivacyTermReq == null || !tmp_desc_37.IsInstanceOfType(obj.stCSReadPrivacyTermReq))
                    {
                        if (obj.stCSReadPrivacyTermReq == null)
                        {
                            obj.stCSReadPrivacyTermReq = TPool.Get<CSReadPrivacyTermReq>(CSReadPrivacyTermReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReadPrivacyTermReq;
                }

                // Selector 8423. This case fills and returns stCSReadPrivacyTermRsp.
                case 54:
                {
                    Type tmp_desc_38 = typeof(CSReadPrivacyTermRsp);
                    if (obj.stCSReadPrivacyTermRsp == null || !tmp_desc_38.IsInstanceOfType(obj.stCSReadPrivacyTermRsp))
                    {
                        if (obj.stCSReadPrivacyTermRsp == null)
                        {
                            obj.stCSReadPrivacyTermRsp = TPool.Get<CSReadPrivacyTermRsp>(CSReadPrivacyTermRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReadPrivacyTermRsp;
                }

                // Selector 8424. This case fills and returns stCSReadAdvertisingConsentReq.
                case 55:
                {
                    Type tmp_desc_39 = typeof(CSReadAdvertisingConsentReq);
                    if (obj.stCSReadAdvertisingConsentReq == null || !tmp_desc_39.IsInstanceOfType(obj.stCSReadAdvertisingConsentReq))
                    {
                        if (obj.stCSReadAdvertisingConsentReq == null)
                        {
                            obj.stCSReadAdvertisingConsentReq = TPool.Get<CSReadAdvertisingConsentReq>(CSReadAdvertisingConsentReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReadAdvertisingConsentReq;
                }

                // Selector 8425. This case fills and returns stCSReadAdvertisingConsentRsp.
                case 56:
                {
                    Type tmp_desc_40 = typeof(CSReadAdvertisingConsentRsp);
                    if (obj.stCSReadAdvertisingConsentRsp == null || !tmp_desc_40.IsInstanceOfType(obj.stCSReadAdvertisingConsentRsp))
                    {
                        if (obj.stCSReadAdvertisingConsentRsp == null)
                        {
                            obj.stCSReadAdvertisingConsentRsp = TPool.Get<CSReadAdvertisingConsentRsp>(CSReadAdvertisingConsentRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReadAdvertisingConsentRsp;
                }

                // Selector 8426. This case fills and returns stCSReportPlayerAdDataReq.
                case 57:
                {
                    Type tmp_desc_41 = typeof(CSReportPlayerAdDataReq);
                    if (obj.stCSReportPlayerAdDataReq == null || !tmp_desc_41.IsInstanceOfType(obj.stCSReportPlayerAdDataReq))
                    {
                        if (obj.stCSReportPlayerAdDataReq == null)
                        {
                            obj.stCSReportPlayerAdDataReq = TPool.Get<CSReportPlayerAdDataReq>(CSReportPlayerAdDataReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReportPlayerAdDataReq;
                }

                // Selector 8427. This case fills and returns stCSReportPlayerAdDataRsp.
                case 58:
                {
                    Type tmp_desc_42 = typeof(CSReportPlayerAdDataRsp);
                    if (obj.stCSReportPlayerAdDataRsp == null || !tmp_desc_42.IsInstanceOfType(obj.stCSReportPlayerAdDataRsp))
                    {
                        if (obj.stCSReportPlayerAdDataRsp == null)
                        {
                            obj.stCSReportPlayerAdDataRsp = TPool.Get<CSReportPlayerAdDataRsp>(CSReportPlayerAdDataRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReportPlayerAdDataRsp;
                }

                // Selector 8428. This case fills and returns stCSReceiveProgressiveVedioRewardReq.
                case 59:
                {
                    Type tmp_desc_43 = typeof(CSReceiveProgressiveVedioRewardReq);
                    if (obj.stCSReceiveProgressiveVedioRewardReq == null || !tmp_desc_43.IsInstanceOfType(obj.stCSReceiveProgressiveVedioRewardReq))
                    {
                        if (obj.stCSReceiveProgressiveVedioRewardReq == null)
                        {
                            obj.stCSReceiveProgressiveVedioRewardReq = TPool.Get<CSReceiveProgressiveVedioRewardReq>(CSReceiveProgressiveVedioRewardReq.CLASS_ID);
                        }
                    }

                    return obj.stCSReceiveProgressiveVedioRewardReq;
                }

                // Selector 8429. This case fills and returns stCSReceiveProgressiveVedioRewardRsp.
                case 60:
                {
                    Type tmp_desc_44 = typeof(CSReceiveProgressiveVedioRewardRsp);
                    if (obj.stCSReceiveProgressiveVedioRewardRsp == null || !tmp_desc_44.IsInstanceOfType(obj.stCSReceiveProgressiveVedioRewardRsp))
                    {
                        if (obj.stCSReceiveProgressiveVedioRewardRsp == null)
                        {
                            obj.stCSReceiveProgressiveVedioRewardRsp = TPool.Get<CSReceiveProgressiveVedioRewardRsp>(CSReceiveProgressiveVedioRewardRsp.CLASS_ID);
                        }
                    }

                    return obj.stCSReceiveProgressiveVedioRewardRsp;
                }

                // Selector 8430. This case fills and returns stInterstitialConfNtf.
                case 61:
                {
                    Type tmp_desc_45 = typeof(InterstitialConfNtf);
                    if (obj.stInterstitialConfNtf == null || !tmp_desc_45.IsInstanceOfType(obj.stInterstitialConfNtf))
                    {
                        if (obj.stInterstitialConfNtf == null)
                        {
                            obj.stInterstitialConfNtf = TPool.Get<InterstitialConfNtf>(InterstitialConfNtf.CLASS_ID);
                        }
                    }

                    return obj.stInterstitialConfNtf;
                }

                // Selector 8431. This case fills and returns stProgressiveVedioRewardNtf.
                case 62:
                {
                    Type tmp_desc_46 = typeof(ProgressiveVedioRewardNtf);
                    if (obj.stProgressiveVedioRewardNtf == null || !tmp_desc_46.IsInstanceOfType(obj.stProgressiveVedioRewardNtf))
                    {
                        if (obj.stProgressiveVedioRewardNtf == null)
                        {
                            obj.stProgressiveVedioRewardNtf = TPool.Get<ProgressiveVedioRewardNtf>(ProgressiveVedioRewardNtf.CLASS_ID);
                        }
                    }

                    return obj.stProgressiveVedioRewardNtf;
                }

                // Selector 8432. This case fills and returns stRebornPayConfNtf.
                case 63:
                {
                    Type tmp_desc_47 = typeof(RebornPayConfNtf);
                    if (obj.stRebornPayConfNtf == null || !tmp_desc_47.IsInstanceOfType(obj.stRebornPayConfNtf))
                    {
                        if (obj.stRebornPayConfNtf == null)
                        {
                            obj.stRebornPayConfNtf = TPool.Get<RebornPayConfNtf>(RebornPayConfNtf.CLASS_ID);
                        }
                    }

                    return obj.stRebornPayConfNtf;
                }

                // Case 64 is selector 8433, the upper bound of the range test, so it is the last
                // payload the first block can reach.
                case 64:
                {
                    Type tmp_desc_48 = typeof(PayStatusNtf);
                    if (obj.stPayStatusNtf == null || !tmp_desc_48.IsInstanceOfType(obj.stPayStatusNtf))
                    {
                        if (obj.stPayStatusNtf == null)
                        {
                            obj.stPayStatusNtf = TPool.Get<PayStatusNtf>(PayStatusNtf.CLASS_ID);
                        }
                    }

                    return obj.stPayStatusNtf;
                }
            }
            }

            // Control gets here in two ways: when the selector is outside 8369 to 8433, and when
            // it lies inside that range but matched no case, because the first block then ends
            // without returning. The two ranges do not overlap, so no selector can match a case in
            // both blocks.
            if (selector >= 20001 && selector <= 20004)
            {
            // The offset is the selector minus 20001, bounded to 0 through 3 by the test above.
            // Selector 20004 gives case 3.
            switch ((int)((selector) - 20001))
            {
                // Selector 20001. This case fills and returns stSSHeartBeat with the same
                // fill-if-null pattern as the first block.
                case 0:
                {
                    Type tmp_desc_54 = typeof(SSHeartBeat);
                    if (obj.stSSHeartBeat == null || !tmp_desc_54.IsInstanceOfType(obj.stSSHeartBeat))
                    {
                        if (obj.stSSHeartBeat == null)
                        {
                            obj.stSSHeartBeat = TPool.Get<SSHeartBeat>(SSHeartBeat.CLASS_ID);
                        }
                    }

                    return obj.stSSHeartBeat;
                }

                // Selector 20002. This case fills and returns stOnlineStateReport.
                case 1:
                {
                    Type tmp_desc_55 = typeof(OnlineStateReport);
                    if (obj.stOnlineStateReport == null || !tmp_desc_55.IsInstanceOfType(obj.stOnlineStateReport))
                    {
                        if (obj.stOnlineStateReport == null)
                        {
                            obj.stOnlineStateReport = TPool.Get<OnlineStateReport>(OnlineStateReport.CLASS_ID);
                        }
                    }

                    return obj.stOnlineStateReport;
                }

                // Case 3 is selector 20004. Offset 2 (selector 20003) has no case and reaches the
                // final return null.
                case 3:
                {
                    Type tmp_desc_57 = typeof(GSReqKickPlayer);
                    if (obj.stGSReqKickPlayer == null || !tmp_desc_57.IsInstanceOfType(obj.stGSReqKickPlayer))
                    {
                        if (obj.stGSReqKickPlayer == null)
                        {
                            obj.stGSReqKickPlayer = TPool.Get<GSReqKickPlayer>(GSReqKickPlayer.CLASS_ID);
                        }
                    }

                    return obj.stGSReqKickPlayer;
                }
            }
            }

            // Null is the only result for a selector with no case, whether it is inside a range or
            // outside both. Callers must handle a null return, because an unknown selector raises
            // no exception.
            return null;
        }
    }
}
